/*
 * Builds a complete offline configuration in the shared `system` object from the choices made on
 * this control: locale, control unit, extension cards, expansion modules, configuration mode and
 * quick-start flags. SaveData first applies LAN and locale defaults. It then creates unit records,
 * lines, WAN units and service units for the chosen hardware, sets the operating mode, and creates
 * users and the default objects. When PartnerConfigApplies() is true it adds the emulation hunt
 * groups, auto attendant, time profiles and DSS keys. It finishes with locale, busy-tone, template
 * and gold-pack settings. Many steps overwrite values written by earlier ones, so the order of the
 * blocks matters.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;
using Microsoft.VisualBasic.ApplicationServices;
using UpgdWiz;
using WindowsControlLibrary;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
	public partial class OfflineConfig : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fills `system` from the control's fields and combo boxes in one pass. Each ManagedCfg
		/// record is created with system.NewItem and only joins the configuration when its Update()
		/// is called. The hardware section runs only when a control unit is chosen, but the
		/// emulation, locale, busy-tone and template sections run in every case.
		/// </summary>
		private void SaveData() //Sets the user selections in the ManagedCfgLan object
		{
			// The LAN 1 defaults are applied first, so the DHCP settings assigned just below are
			// written over whatever those defaults set.
			this.DefaultSystemLanSettings(1);
			system.Lan1.DHCPAddressNumber = 200;
			DHCPModeInfo dHCPModeInfo = new DHCPModeInfo();
            // The DHCP mode is set through a DHCPModeInfo wrapper and not as a bare enum, because
            // the LAN record takes the wrapper type.
            dHCPModeInfo.SetValue(DHCPModeEnum.Server);
			system.Lan1.DHCPmode = dHCPModeInfo;
			system.Telephony.Locale = Locale;

            // These values for the locale "ita" can be overwritten at the end of the method when
            // the busy-tone table gives an on or off width of 10 or more.
            if(Locale == "ita")
            {
                system.Telephony.InhibitOffSwitchCalls = true;
                system.Telephony.BusyToneOnWidth = 20;
                system.Telephony.BusyToneOffWidth = 20;
            }


            system.ForcedIPPhoneRestart = false;
			// Starts at None, so any locale that matches no case below keeps no currency.
			ManagedAOCCurrencyId managedAOCCurrencyId = new ManagedAOCCurrencyId();
			managedAOCCurrencyId.SetValue(AOCCurrency.None);

			// Case labels are exact, case-sensitive strings. "frs", "des" and "its" fall through
			// to the same EUR assignment.
			switch (system.Telephony.Locale)
			{
				case "eng":
					managedAOCCurrencyId.SetValue(AOCCurrency.GBP);
					break;
				case "enu":
					managedAOCCurrencyId.SetValue(AOCCurrency.USD);
					break;
				case "frs":
                case "des":
                case "its":
					managedAOCCurrencyId.SetValue(AOCCurrency.EUR);
					break;
				case "ess":
					managedAOCCurrencyId.SetValue(AOCCurrency.ARS);
					break;
				case "ena":
                
					managedAOCCurrencyId.SetValue(AOCCurrency.AUS);
					break;
				case "frc":
					managedAOCCurrencyId.SetValue(AOCCurrency.CAN);
					break;
				case "ptb":
					managedAOCCurrencyId.SetValue(AOCCurrency.BRL);
					break;
				case "esl":
					managedAOCCurrencyId.SetValue(AOCCurrency.CHL);
					break;
				case "chs":
					managedAOCCurrencyId.SetValue(AOCCurrency.CNY);
					break;
				case "eso":
					managedAOCCurrencyId.SetValue(AOCCurrency.COP);
					break;
				case "dan":
					managedAOCCurrencyId.SetValue(AOCCurrency.DKK);
					break;
				case "hun":
					managedAOCCurrencyId.SetValue(AOCCurrency.HUF);
					break;
				case "isl":
					managedAOCCurrencyId.SetValue(AOCCurrency.ISK);
					break;
				case "ind":
					managedAOCCurrencyId.SetValue(AOCCurrency.INR);
					break;
				case "kor":
					managedAOCCurrencyId.SetValue(AOCCurrency.KRW);
					break;
				case "esm":
					managedAOCCurrencyId.SetValue(AOCCurrency.MXN);
					break;
				case "enz":
					managedAOCCurrencyId.SetValue(AOCCurrency.NZD);
					break;
				case "nor":
					managedAOCCurrencyId.SetValue(AOCCurrency.NOK);
					break;
				case "esr":
					managedAOCCurrencyId.SetValue(AOCCurrency.PEN);
					break;
				case "plk":
					managedAOCCurrencyId.SetValue(AOCCurrency.PLN);
					break;
				case "rus":
					managedAOCCurrencyId.SetValue(AOCCurrency.RUR);
					break;
				case "ara":
					managedAOCCurrencyId.SetValue(AOCCurrency.SAR);
					break;
				case "sve":
					managedAOCCurrencyId.SetValue(AOCCurrency.SEK);
					break;
				case "cht":
					managedAOCCurrencyId.SetValue(AOCCurrency.TWD);
					break;
				case "esv":
					managedAOCCurrencyId.SetValue(AOCCurrency.VEF);
					break;
				case "trk":
					managedAOCCurrencyId.SetValue(AOCCurrency.TRY);
					break;
			}
			system.Telephony.DefaultCurrency = managedAOCCurrencyId;

			//Selecting International Reason Codes by default based on the country
			system.SetDefaultBNAReasonCodes(system.Telephony.Locale);

			//Setting default values in call barring features
			if (system.Version9p1AndHigher && !PartnerConfigApplies() && system.Telephony.Locale == "ind")
			{
				// Applies only when all three conditions hold: the configuration is version 9.1 or
				// higher, the emulation configuration does not apply, and the locale is "ind".
				system.Telephony.RestrictInterconnect = true;
				system.Telephony.IncludeLocationSpecInfo = true;
			}

			//Set the extension to local number
			system.Telephony.LocalNumberLength = fixedNumberLength;
            #region "Create the control unit.  Create expansion modules."
			// For this variant the module list and card array are emptied, so the later module and
			// card loops find nothing to create. Array.Clear sets each element to null and keeps
			// the array length, and Clear keeps the list object.
			if (Hardware.IsGaldeviaInsideVariant(controlUnit))
			{
				if (expModuleList != null)
				{
					expModuleList.Clear();
				}
				if (extnCard != null)
				{
					Array.Clear(extnCard, 0, extnCard.Length);
				}
			}

			//Set the default extension type based on the hardware model
			ManagedCfgLine.SetDefaultLineAppearanceId();

			// With no control unit chosen, the whole hardware, line, operating-mode and user
			// section is skipped. The later blocks still run.
			if (controlUnit != Hardware.ControlUnitEnum.None)
			{
				if (Hardware.IsControlUnitSmallOffice(controlUnit))
				{
					this.SaveSmallOfficeData();
				}
				else
				{
					// Both values stay 0 when the executable's file version does not match the
					// pattern. They are read only when branch versions are stamped in the ABG mode
					// blocks below.
					int curMajor = 0;
					int curMinor = 0;
					FileVersionInfo fileInfo = null;
					fileInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
					// The major and minor numbers are read from the named groups "major" and
					// "minor" of the match and parsed with the invariant culture, so the result
					// does not depend on the user's number format.
					Match match = UpgdWiz.WISystems.VersionMatch10Plus(fileInfo.FileVersion);
					if (match.Success)
					{
						curMajor = Convert.ToInt32(match.Groups["major"].Value, CultureInfo.InvariantCulture);
						curMinor = Convert.ToInt32(match.Groups["minor"].Value, CultureInfo.InvariantCulture);
					}

					// The control unit record is always device number 1. Built-in modules and
					// extension cards are numbered from 2 upward below.
					ManagedCfgUnit managedCfgUnit = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);

					// A UCM selection takes a fixed device type string. Every other unit takes the
					// string that Hardware maps from the enum.
					if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.UCM)
					{
						managedCfgUnit.DevType = "IPO-UCM";
					}
					else 
					{
						managedCfgUnit.DevType = Hardware.ControlUnitToString(controlUnit);
					}

					UnitClassTypeInfo unitClass = new UnitClassTypeInfo();
					unitClass.SetValue(UnitClassType.ControlUnit);
					managedCfgUnit.IClass = unitClass;

					managedCfgUnit.DevNo = 1;
					managedCfgUnit.InterconnectNumber = 0;
					// The control unit takes its version fields from the system fingerprint.
					// Extension cards and expansion modules further down use system.MajorVersion
					// and its sibling properties.
					managedCfgUnit.Major = system.GetFingerPrintMajor();
					managedCfgUnit.Minor = system.GetFingerPrintMinor();
					managedCfgUnit.Maint = system.GetFingerPrintMaint();
					managedCfgUnit.Feature = system.GetFingerPrintFeature();
					managedCfgUnit.Special = system.GetFingerPrintSpecial();
					managedCfgUnit.Build = system.GetFingerPrintBuild();

					//Set Branch version in Options>Preferences>Advanced option is selected
					if (system.Version8AndHigher &&
						cmbConfiguration.SelectedItem != null &&
						cmbConfiguration.SelectedItem.ToString() == Localise.LocalisedString.GetString("ABG_MODE"))
					{
						// Branch versions are stamped only on CPU, internal or service units, and
						// only when the configuration combo shows the localised ABG_MODE text.
						if (managedCfgUnit.IsCPU || managedCfgUnit.IsInternal || managedCfgUnit.IsService)
						{
							managedCfgUnit.Branch_Major = curMajor;
							managedCfgUnit.Branch_Minor = curMinor;
						}
					}

					// The record becomes part of the configuration here. The WAN port and module
					// records are created after it.
					managedCfgUnit.Update();

					//WAN port for units other than IP500
					if (controlUnit != Hardware.ControlUnitEnum.IP500 &&
                        !Hardware.IsControlUnit500V2(controlUnit) &&
                        controlUnit != Hardware.ControlUnitEnum.IP500_V3 &&
						controlUnit != Hardware.ControlUnitEnum.ABG_B5800 &&
						controlUnit != Hardware.ControlUnitEnum.ABG_B5800L &&
						!Hardware.IsGaldeviaInsideVariant(controlUnit))
					{
						// Every control unit outside the five 500-family and B5800 checks and the
						// inside variant gets one WAN port named "WAN1".
						ManagedCfgWANPort managedCfgWANPort = (ManagedCfgWANPort)system.NewItem(ManagedRecord.ManagedRecordType.cfgWANPort);
						managedCfgWANPort.Name = "WAN1";
						managedCfgWANPort.Update();
					}

					// This else-if chain picks at most one branch. The IP412 unit gets a second
					// WAN port, the 403 and OCR units get built-in modules, and the 500 family
					// gets extension cards.
					if (controlUnit == Hardware.ControlUnitEnum.IP412)
					{
						ManagedCfgWANPort managedCfgWANPort = (ManagedCfgWANPort)system.NewItem(ManagedRecord.ManagedRecordType.cfgWANPort);
						managedCfgWANPort.Name = "WAN2";
						managedCfgWANPort.Update();
					}
					#region "Create the expansion modules when applicable"
					//ATM expansion module
					else if (Hardware.IsControlUnit403(controlUnit) || Hardware.IsControlUnitOCRModule(controlUnit))
					{
						// The ATM module is device 2 and the BST module is device 3. The expansion
						// module numbering below therefore starts after them for the 403 and OCR
						// units.
						ManagedCfgUnit managedCfgUnitATM = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
						managedCfgUnitATM.DevType = Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.ATM2);
						managedCfgUnitATM.IClass.Native = UnitClassType.Expansion; // Note: Native wont be defined while creating the new record, as it is obtained from online config.Hence IClass and Native are same.
						managedCfgUnitATM.DevNo = 2;
						managedCfgUnitATM.InterconnectNumber = 0;
						managedCfgUnitATM.Major = system.GetFingerPrintMajor();
						managedCfgUnitATM.Minor = system.GetFingerPrintMinor();
						managedCfgUnitATM.Maint = system.GetFingerPrintMaint();
						managedCfgUnitATM.Feature = system.GetFingerPrintFeature();
						managedCfgUnitATM.Special = system.GetFingerPrintSpecial();
						managedCfgUnitATM.Build = system.GetFingerPrintBuild();
						managedCfgUnitATM.Update();

						//BST expansion module
						ManagedCfgUnit managedCfgUnitBST = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
						// Only the two DS variants take the DS8 module type. Every other 403 or
						// OCR unit takes DT8.
						if (controlUnit == Hardware.ControlUnitEnum.IP403_DS || controlUnit == Hardware.ControlUnitEnum.IP406_DS)
						{
							managedCfgUnitBST.DevType = Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.DS8);
						}
						else
						{
							managedCfgUnitBST.DevType = Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.DT8);
						}
						UnitClassTypeInfo unitClassBst = new UnitClassTypeInfo();
						unitClassBst.SetValue(UnitClassType.Expansion);
						managedCfgUnitBST.IClass = unitClassBst;

						managedCfgUnitBST.DevNo = 3;
						managedCfgUnitBST.InterconnectNumber = 0;
						managedCfgUnitBST.Major = system.GetFingerPrintMajor();
						managedCfgUnitBST.Minor = system.GetFingerPrintMinor();
						managedCfgUnitBST.Maint = system.GetFingerPrintMaint();
						managedCfgUnitBST.Feature = system.GetFingerPrintFeature();
						managedCfgUnitBST.Special = system.GetFingerPrintSpecial();
						managedCfgUnitBST.Build = system.GetFingerPrintBuild();
						managedCfgUnitBST.Update();
					}

					else if (controlUnit == Hardware.ControlUnitEnum.IP500 ||
                            Hardware.IsControlUnit500V2(controlUnit) ||
                            controlUnit == Hardware.ControlUnitEnum.IP500_V3 ||
							controlUnit == Hardware.ControlUnitEnum.ABG_B5800 ||
							controlUnit == Hardware.ControlUnitEnum.ABG_B5800L)
					{
						// `curSlotNum` indexes both `extnCard` and `upperCard`, so the two arrays
						// must be at least the same length.
						int curSlotNum = 0;
						foreach (string strExtrCard in extnCard)
						{
							// Each slot entry is replaced in place with the internal string for
							// its display string. The line-creation loop further down reads the
							// converted value from the same array. Writing to array elements
							// inside a foreach over that array is allowed in C#.
							extnCard[curSlotNum] = Hardware.ExtnCardDisplayStringToString(strExtrCard);
							string selectedExtnCardString = extnCard[curSlotNum];
							Hardware.ExtnCardEnum extnCardEnum = Hardware.StringToExtnCardEnum(selectedExtnCardString);

							// A slot gets a unit record when its card is not None and is either
							// not a carrier card, or is a carrier card with something fitted on
							// top. For example, a TrunkCarrier with an upper card of "None" is
							// skipped, but the slot number still advances.
							if (extnCardEnum != Hardware.ExtnCardEnum.None &&
								(extnCardEnum != Hardware.ExtnCardEnum.LegacyCarrier && extnCardEnum != Hardware.ExtnCardEnum.TrunkCarrier ||
								upperCard[curSlotNum] != Localise.LocalisedString.GetString("None")))
							{
								ManagedCfgUnit managedCfgUnitExtr = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);

								managedCfgUnitExtr.DevType = selectedExtnCardString;
								// A legacy carrier's device type gets "/" and the daughter-card
								// carrier string appended. Any other card gets "/" and the
								// mezzanine carrier string appended, but only when the upper card
								// parses to a mezzanine card.
								if (extnCardEnum == Hardware.ExtnCardEnum.LegacyCarrier)
								{
									managedCfgUnitExtr.DevType += "/" + Hardware.DaughterCardStringToCarrierString(upperCard[curSlotNum]);
								}
								else if (Hardware.StringToMezzCardEnum(upperCard[curSlotNum]) != Hardware.MezzCardEnum.None)
								{
									managedCfgUnitExtr.DevType += "/" + Hardware.MezzCardStringToCarrierString(upperCard[curSlotNum]);
								}
								UnitClassTypeInfo unitClassExtrCard = new UnitClassTypeInfo();
								unitClassExtrCard.SetValue(UnitClassType.ExtensionCard);
								managedCfgUnitExtr.IClass = unitClassExtrCard;

								// Slot 0 becomes device 2 and slot 1 becomes device 3, continuing
								// after the control unit's device 1.
								managedCfgUnitExtr.DevNo = (curSlotNum + 2);
								managedCfgUnitExtr.InterconnectNumber = 0;

								managedCfgUnitExtr.Major = system.MajorVersion;
								managedCfgUnitExtr.Minor = system.MinorVersion;
								managedCfgUnitExtr.Build = system.BuildVersion;
								managedCfgUnitExtr.Maint = system.MaintVersion;
								managedCfgUnitExtr.Special = system.SpecialVersion;
								managedCfgUnitExtr.Feature = system.FeatureVersion;

								//Set Branch version
								//Set Branch version in Options>Preferences>Advanced option is selected
								if (system.Version8AndHigher &&
									cmbConfiguration.SelectedItem != null &&
									cmbConfiguration.SelectedItem.ToString() == Localise.LocalisedString.GetString("ABG_MODE"))
								{
									if (managedCfgUnitExtr.IsCPU || managedCfgUnitExtr.IsInternal || managedCfgUnitExtr.IsService)
									{
										managedCfgUnitExtr.Branch_Major = curMajor;
										managedCfgUnitExtr.Branch_Minor = curMinor;
									}
								}

								managedCfgUnitExtr.Update();
							}

							curSlotNum++;
						}
					}
				}
                #endregion
                #region "Create the lines using the format X-Y-Z.  X=Device Number.  Y=Interconnect Number (0).  Z=Line.  Start at 1 on the control unit and carry onto expansion modules when necessary."
                // The outer condition mirrors the unit checks used for the WAN port. Units outside
                // those checks take lines from slot A and B daughter cards, and the rest take
                // lines from each extension card slot.
                if (controlUnit != Hardware.ControlUnitEnum.IP500 &&
                    !Hardware.IsControlUnit500V2(controlUnit) &&
                    controlUnit != Hardware.ControlUnitEnum.IP500_V3 &&
					controlUnit != Hardware.ControlUnitEnum.ABG_B5800 &&
					controlUnit != Hardware.ControlUnitEnum.ABG_B5800L &&
					!Hardware.IsGaldeviaInsideVariant(controlUnit))
				{
					// A slot whose combo value equals the localised "None" text creates no lines.
					if (slotACard != Galdevia.IPOffice.Localise.LocalisedString.GetString("None"))
					{
						this.CreateDaughterCardLines(slotACard, Hardware.SlotEnum.SlotA);
					}

					if (slotBCard != Galdevia.IPOffice.Localise.LocalisedString.GetString("None"))
					{
						this.CreateDaughterCardLines(slotBCard, Hardware.SlotEnum.SlotB);
					}
				}
				else
				{ 
					// `iSlot` has to advance for every entry, including empty ones, so that the
					// starting line number from StartingLineNumForSlot matches the physical slot.
					int iSlot = 0;
					foreach (string strExtrCard in extnCard)
					{
						// For IP 500 Universal box, there is no support for Legacy/Base Daughter cards
						if (strExtrCard != Galdevia.IPOffice.Localise.LocalisedString.GetString("None"))
						{
							Hardware.ExtnCardEnum extnCardEnum = Hardware.StringToExtnCardEnum(strExtrCard);

							if (extnCardEnum != Hardware.ExtnCardEnum.None)
							{
								// A legacy carrier reads its upper card as a daughter card. Any
								// other card reads it as a mezzanine card, and the line count and
								// line type come from the matching Hardware lookup.
								if (extnCardEnum == Hardware.ExtnCardEnum.LegacyCarrier)
								{
									//Only PRI(A) T1 card and PRIe Euro cards are supported as legacy carrier cards, when there is no trunk carrier card in IP500 Universal mode
									Hardware.DaughterCardEnum daughterCard = Hardware.StringToDaughterCardEnum(upperCard[iSlot]);
									int iNoOfLines = Hardware.NumLinesForDaughterCard(daughterCard);
									int iSlotStartLineNum = Hardware.StartingLineNumForSlot(iSlot);
									LineTypeInfo lineType = Hardware.GetLineType(daughterCard, Locale);
									CreateLines(iNoOfLines, iSlotStartLineNum, lineType, false, false);
								}
								else
								{
									Hardware.MezzCardEnum mezzCard = Hardware.StringToMezzCardEnum(upperCard[iSlot]);
									int iNoOfLines = Hardware.NumLinesForMezzCard(mezzCard);
									int iSlotStartLineNum = Hardware.StartingLineNumForSlot(iSlot);
									LineTypeInfo lineType = Hardware.GetLineType(mezzCard, Locale);
									// Only the four PRI mezzanine types pass true for the first
									// flag, and only PRI2J passes true for the second. Every other
									// mezzanine card passes false for both.
									bool isCreateLinesNeeded = mezzCard == Hardware.MezzCardEnum.PRI1 || mezzCard == Hardware.MezzCardEnum.PRI2 || mezzCard == Hardware.MezzCardEnum.PRI1V2UNI || mezzCard == Hardware.MezzCardEnum.PRI2V2UNI;
									bool isReverseCallsNeeded = mezzCard == Hardware.MezzCardEnum.PRI2J;
									CreateLines(iNoOfLines, iSlotStartLineNum, lineType, isCreateLinesNeeded, isReverseCallsNeeded);
								}
							}
						}

						iSlot++;
					}
				}

				#endregion
                #region "Create the extension range after the control unit.  Users and Extensions will be created later based on the number of extensions input by the user."
                // Set inside the module loop when, in quick, partner or norstar mode, the physical
                // extension count exceeds QUICKMODE_NO_OF_USERS_LIMIT. The warning after the loop
                // reads it.
                bool isMaximumUserConfigured = false; //T343036,T343038
				bool shortLocalExtensionLength = false;
				// Reads the extension-length choice before the loop changes it. The warning text
				// after the loop therefore reflects what the user picked, not the "3" that may be
				// forced inside the loop.
				if (cmbExtLength.SelectedItem != null && cmbExtLength.SelectedItem.ToString() == "3")
					shortLocalExtensionLength = true;
				else
					shortLocalExtensionLength = false;

				// `i` starts at 2, so module index i-2 maps the first list entry to i = 2. Null
				// entries are skipped but still use up a value of `i`.
				for (ushort i = 2; i < (expModuleList.Count + 2); i++)
				{
					ExpansionModule expModule = (ExpansionModule)expModuleList[i-2];
					if (expModule != null)
					{

						ManagedCfgUnit managedCfgUnitExp = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
						managedCfgUnitExp.DevType = expModule.ExpansionModuleString;

						// Device numbers for the first module: 403 gives 2+3 = 5 (after devices 1
						// to 3), OCR gives 2+2 = 4, the 500 family gives 2+4 = 6, and any other
						// unit gives 2.
						if (Hardware.IsControlUnit403(controlUnit))
						{
							managedCfgUnitExp.DevNo = (i+3);
						}
						else if (Hardware.IsControlUnitOCRModule(controlUnit))
						{
							managedCfgUnitExp.DevNo = (i+2);
						}
						else if (controlUnit == Hardware.ControlUnitEnum.IP500 ||
                                Hardware.IsControlUnit500V2(controlUnit) ||
                                controlUnit == Hardware.ControlUnitEnum.IP500_V3 ||
								controlUnit == Hardware.ControlUnitEnum.ABG_B5800 ||
								controlUnit == Hardware.ControlUnitEnum.ABG_B5800L)
						{
							managedCfgUnitExp.DevNo = (i+4);		//Devno is 4,for the first expansion module.
						}
						else
							managedCfgUnitExp.DevNo = i;

						//Create the lines
						int iSlotStartLineNum;
						if (controlUnit == Hardware.ControlUnitEnum.IP500 ||
                            Hardware.IsControlUnit500V2(controlUnit) ||
						    controlUnit == Hardware.ControlUnitEnum.IP500_V3 ||
							controlUnit == Hardware.ControlUnitEnum.ABG_B5800 ||
							controlUnit == Hardware.ControlUnitEnum.ABG_B5800L)
						{
							// For the 500 family the first module (i = 2) starts at
							// QUICKMODE_NO_OF_USERS_LIMIT + 1. For other units the start is the
							// module's device number times that limit plus 1, so the device number
							// must be set before this point.
							iSlotStartLineNum = ((i-1) * QUICKMODE_NO_OF_USERS_LIMIT) + 1;
						}
						else
						{
							iSlotStartLineNum = ((managedCfgUnitExp.DevNo) * QUICKMODE_NO_OF_USERS_LIMIT) + 1;
						}

						// Only ATM16 and S08 modules create trunk lines here. Any other module
						// type gets a unit record with no lines.
						if (managedCfgUnitExp.DevType == Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.ATM16))
						{
							int noOfLines = 16; //ATM16 has 16 analog trunks
							CreateLines(noOfLines, iSlotStartLineNum, LineTypeInfo.AnalogTrunk, false, false);
						}
						else if (managedCfgUnitExp.DevType == Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.S08))
						{
							//8 Analog trunks
							int noOfLines = 8;
							CreateLines(noOfLines, iSlotStartLineNum, LineTypeInfo.AnalogTrunk, false, false);
						}

						// Every record built in this loop is marked Expansion and takes the
						// version fields from system.MajorVersion and its sibling properties.
						UnitClassTypeInfo unitClass = new UnitClassTypeInfo();
						unitClass.SetValue(UnitClassType.Expansion);
						managedCfgUnitExp.IClass = unitClass;

						managedCfgUnitExp.Major = system.MajorVersion;
						managedCfgUnitExp.Minor = system.MinorVersion;
						managedCfgUnitExp.Build = system.BuildVersion;
						managedCfgUnitExp.Maint = system.MaintVersion;
						managedCfgUnitExp.Special = system.SpecialVersion;
						managedCfgUnitExp.Feature = system.FeatureVersion;

						managedCfgUnitExp.Update();

                        //T343036,T343038 - Inform the customer if there are more than 48 users configured, when the office is setup using 
                        //quick start mode. Configure 3 digit extension by default when the maximum users configured is > 48.
                        ArrayList extIds = Hardware.GetPhysicalExtIds(system);
						// The physical extension list is read again after each module's Update(),
						// so the check sees the extensions that module adds.
						if (isQuickMode || isPartner || isNorstar) 
						{
							if (extIds.Count > 48)
							{
								// More than 48 physical extensions forces a 3-digit extension
								// length. The local number length is then copied again from
								// fixedNumberLength.
								cmbExtLength.SelectedItem = "3";
								system.Telephony.LocalNumberLength = fixedNumberLength;
								
								// The user-limit flag needs both the more-than-48 count and a
								// count above QUICKMODE_NO_OF_USERS_LIMIT. Once set, the flag is
								// never cleared.
								if (extIds.Count > QUICKMODE_NO_OF_USERS_LIMIT)
								{
									isMaximumUserConfigured = true;
								}
							}
						}
					}
				} 

				// Shows at most one warning. The limit message is shown alone when 3 digits were
				// already chosen and is prefixed with the extension-length warning otherwise. With
				// no limit reached, the more-than-48 case warns and then switches to 3 digits.
				if (isQuickMode || isPartner || isNorstar) 
				{
					if (isMaximumUserConfigured)
					{
						if (shortLocalExtensionLength)
						{
							UpgdWiz.UpgradeWiz.ShowMessageBox(this,Localise.LocalisedString.GetString("SM_QUICKMODE_USERS_LIMIT"),string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Warning);								
						}
						else
						{
							UpgdWiz.UpgradeWiz.ShowMessageBox(this,Properties.Resources.SM_QUICKMODE_NO_OF_EXTNS_WARNING + "\n\n" + Localise.LocalisedString.GetString("SM_QUICKMODE_USERS_LIMIT"),string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Warning);								
						}
					}
					else
					{	
						ArrayList physicalExtns = Hardware.GetPhysicalExtIds(system);

						if (physicalExtns.Count > 48 && shortLocalExtensionLength == false)
						{
							UpgdWiz.UpgradeWiz.ShowMessageBox(this,Properties.Resources.SM_QUICKMODE_NO_OF_EXTNS_WARNING,string.Empty,MessageBoxButtons.OK,MessageBoxIcon.Warning);
							cmbExtLength.SelectedItem = "3";
							system.Telephony.LocalNumberLength = fixedNumberLength;
						}					
					}
				}

				//Create the WAN port unit when applicable
				if (controlUnit != Hardware.ControlUnitEnum.IP500 &&
                    !Hardware.IsControlUnit500V2(controlUnit) &&
                    controlUnit != Hardware.ControlUnitEnum.IP500_V3 &&
					controlUnit != Hardware.ControlUnitEnum.ABG_B5800 &&
					controlUnit != Hardware.ControlUnitEnum.ABG_B5800L &&
					!Hardware.IsGaldeviaInsideVariant(controlUnit))
				{
					// The WAN unit is created only when a WAN unit address was given, that is,
					// when the address is not IPAddress.Any.
					if (!wanUnitIPAddress.Equals(IPAddress.Any))
					{
						ManagedCfgUnit unit = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
						unit.DevType = Hardware.ExpModuleEnumToString(Hardware.ExpModuleEnum.WAN3);
						UnitClassTypeInfo unitClassWan = new UnitClassTypeInfo();
						unitClassWan.SetValue(UnitClassType.WanUnit);
						unit.IClass = unitClassWan;
						// The WAN unit becomes device 12 on IP412 and device 21 on every other
						// unit that reaches this point.
						if (controlUnit == Hardware.ControlUnitEnum.IP412)
						{
							unit.DevNo = 12;
						}
						else
						{
							unit.DevNo = 21;
						}

						unit.IPAddress = wanUnitIPAddress;
						unit.Update();

						//Create the wan ports as well
						for (int i = 1; i < 4; i++)
						{
							// The loop runs for i = 1, 2 and 3, creating the ports "WAN201",
							// "WAN202" and "WAN203".
							ManagedCfgWANPort wanPort = (ManagedCfgWANPort)system.NewItem(ManagedRecord.ManagedRecordType.cfgWANPort);
							wanPort.Name = "WAN20" + Convert.ToString(i);
							wanPort.Update();
						}
					}
				}

				//Create the Unified Messaging (MSvcInternal) for IP500 V2.
				if (system.IP500V2Platform || system.PlatformType == "IP 500 V3" || system.PlatformType == "ABG B5800" || system.PlatformType== "ABG B5800L")
				{
					//Create voicemail (service) unit on IP 500 V3
					if (system.PlatformType == "IP 500 V3")
					{
						// Only the "IP 500 V3" platform gets a separate voicemail service unit, as
						// device 20. Every platform in the outer condition gets the voicemail type
						// set below it.
						ManagedCfgUnit managedCfgUnitUnifiedMsg = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
						managedCfgUnitUnifiedMsg.DevType = "Voicemail";
						UnitClassTypeInfo unitClassUnifiedMsg = new UnitClassTypeInfo();
						unitClassUnifiedMsg.SetValue(UnitClassType.CPUService);
						managedCfgUnitUnifiedMsg.IClass = unitClassUnifiedMsg;

						managedCfgUnitUnifiedMsg.DevNo = 20;
						managedCfgUnitUnifiedMsg.InterconnectNumber = 0;

						managedCfgUnitUnifiedMsg.Major = system.GetFingerPrintMajor();
						managedCfgUnitUnifiedMsg.Minor = system.GetFingerPrintMinor();
						managedCfgUnitUnifiedMsg.Feature = system.GetFingerPrintFeature();
						managedCfgUnitUnifiedMsg.Maint = system.GetFingerPrintMaint();
						managedCfgUnitUnifiedMsg.Special = system.GetFingerPrintSpecial();
						managedCfgUnitUnifiedMsg.Build = system.GetFingerPrintBuild();

						managedCfgUnitUnifiedMsg.Update();
					}

					// For these platforms the voicemail type is set to the automated-attendant
					// variant.
					VoicemailTypeInfo voicemailType = new VoicemailTypeInfo();
					voicemailType.SetValue(mVoicemailType.VoiceMail_Automated_Attendant);
					system.Voice.VoicemailType = voicemailType;
				}

				//Create embedded file server for IP500 V2 and UCM 6.0
				if (system.IP500V2Platform || system.PlatformType == "IP 500 V3" || system.PlatformType == "ABG B5800" ||
					Hardware.IsGaldeviaInsideVariant(controlUnit))
				{
					// This condition differs from the one above: it includes the inside variant
					// and leaves out "ABG B5800L".
					ManagedPhoneFileServerType_Enum phoneFileServerVal = new ManagedPhoneFileServerType_Enum();
					phoneFileServerVal.SetValue(PhoneFileServerType_Enum.EmbeddedFileServer);
					system.Network.PhoneFileServerType = phoneFileServerVal;
					system.Network.HTTPServerGaldeviaClientsOnly = false;

				}
				#endregion

				#region "Setup the common equipment."
				//Operating Mode
				if (cmbConfiguration.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("IPOFFICE_MODE"))           //IP OFFICE MODE
				{
					// In IP Office mode the ENU locale selects the primaryVM mode. Every other
					// locale, or no locale, selects ipoffice and also clears the branch-office
					// flag.
					if (cmbLocale.SelectedItem != null && cmbLocale.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("ENU"))
					{
						system.OperatingMode = (uint)OperatingMode.primaryVM;           //IPOffice North America    Operating mode is PrimaryVM
					}
					else
					{
						system.OperatingMode = (uint)OperatingMode.ipoffice;       //IPOffice            Operating mode is IPOffice
						system.SetBranchOffice(false);
					}
				}
				else if (cmbConfiguration.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("BUSINESS_EDITION"))     // BUSINESS EDITION MODE
				{
					// In business edition mode only IP1000 and IP1000E set a mode. Any other
					// control unit leaves OperatingMode at its earlier value.
					if (cmbLocale.SelectedItem != null && cmbLocale.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("ENU"))
					{
						if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.IP1000)   // IP 1000	
						{
							system.OperatingMode = (uint)OperatingMode.reserved;     //Until IPSideVM support implemented
						}
						else if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.IP1000E)   // IP 1000 E
						{
							system.OperatingMode = (uint)OperatingMode.haStandAlone;      //IPOfficeBasic NA        Operating mode is HAStandAlone
						}
					}
					else
					{
						if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.IP1000)   // IP 1000
						{
							system.OperatingMode = (uint)OperatingMode.ipoffice2;     //IPOffice2   Operating mode is IPOffice2
						}
						else if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.IP1000E)   // IP 1000 E
						{
							system.OperatingMode = (uint)OperatingMode.haClient;     //IPOfficeBasic WE    Operating mode is IPOfficeBasic
						}
					}
				}

				//ABG MODE
				if (cmbConfiguration.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("ABG_MODE"))  //ABG MODE
				{
					// ABG mode also marks the system as a branch office, disables SIP media
					// security and turns on TLS for the SIP registrar on both gatekeepers.
					system.OperatingMode = (uint)OperatingMode.ABG;  // IP Office ABG   Operating mode is ABG
					system.SetBranchOffice(true);

					//SIP media security
					MEDIASecurityTypeId mediaSecurityVal = new MEDIASecurityTypeId();
					mediaSecurityVal.SetValue(MEDIASecurityVal.Disabled);
					system.Telephony.MediaSecurityForSIP = mediaSecurityVal;

					//SIP registrar
					system.H323GateKeeper.SIPRegistrarTLS = true;
					system.H323GateKeeperLan2.SIPRegistrarTLS = true;
				}

				//PARTNER MODE
				if (cmbConfiguration.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("PARTNER_MODE")) 
					system.OperatingMode = 4;//Operating mode is Partner for both IP412 and IP403

				//NORSTAR MODE
				if(cmbConfiguration.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("NORSTAR_MODE")) 
                    system.OperatingMode = 5;//Operating mode is Norstar

                //APP SERVER
                if (cmbConfiguration.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("APP_SERVER"))
                {
                    // In app server mode only Linux_PC and UCM set a mode. Other control units
                    // leave the earlier value.
                    if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.Linux_PC)   // Server Edition
                        system.OperatingMode = (uint)OperatingMode.Select_PC;//Operating mode is 15(Unknown)
                    else if (((ControlUnitInfo)ControlUnitComboBox.SelectedItem).controlUnitEnum == Hardware.ControlUnitEnum.UCM)  // Select Appliance
                        system.OperatingMode = (uint)OperatingMode.Select;	//Operating mode is Select
                }


                // Quick mode runs last in this chain and overrides every mode chosen above. The
                // choice depends on whether the selected locale is a partner locale, and falls
                // back to ipoffice when no locale is selected.
                if (isQuickMode)
				{
					//Configure partner default settings
					if (cmbLocale.SelectedItem != null)
					{
						if (Hardware.IsPartnerLocale(cmbLocale.SelectedItem.ToString()))
						{
							system.OperatingMode = (uint)OperatingMode.partner;//Operating mode is Partner
						}
						else
						{
							system.OperatingMode = (uint)OperatingMode.norstar;//Operating mode is Norstar
						}
					}
					else
						system.OperatingMode = (uint)OperatingMode.ipoffice;
				}

				//K Gold - includes BERs
				if (chkGold.Checked)
				{
					// The gold setting is applied only when the checkbox is ticked. The return
					// value is not used here.
					system.SetGold();
				}
                #endregion

                // Users are created first, then the default objects are built, and then main hunt
                // group members are added. The membership step runs last, so the users and default
                // objects created here already exist when it adds members.
                CreatePhysicalUsers();

				system.CreateOfflineDefaultConfigObjects(true, TemplateType.NONE);

				//Add members to the main hunt group
				AddMembersToMainHuntGroup();

				// LAN 2 defaults are applied only when the configuration reports that a second LAN
				// applies. LAN 1 was defaulted at the start of the method.
				if (system.IsLan2Applicable)
				{
					DefaultSystemLanSettings(2);
				}

				// The analog defaults are applied last in the hardware section, after every line
				// above has been created.
				system.UpdateAnalogDefaults(Locale);
			}
            #endregion
            // This block runs whether or not a control unit was chosen, and it writes over the
            // voicemail type and several telephony values set earlier.
            if (PartnerConfigApplies())
			{
				// The PBX radio button selects MSystemMode.PBX. Any other selection selects
				// Keyphone.
				system.PartnerEmulation.SystemModeProp.Native = radioBtnPBXSystem.Checked ? MSystemMode.PBX : MSystemMode.Keyphone;
				system.PartnerEmulation.AutomaticDayLightSaving = true;

				//Configure the partner telephony system settings for the office :
				system.PartnerEmulation.NumberOfLines = 5;

				//Enable voicemail
				VoicemailTypeInfo voicemail = new VoicemailTypeInfo();
				// The same voicemail type as the 500-family block is set again here, so the
				// emulation configuration gets it on every platform.
				voicemail.SetValue(mVoicemailType.VoiceMail_Automated_Attendant);
				system.Voice.VoicemailType = voicemail;

				//Hold/transfer timer to match valid range of required PARTNER timers
				system.Telephony.HoldTimeout = 60;
				// HoldTimeout is set to 60 and ParkTimeout to 180.
				system.Telephony.ParkTimeout = 180;
				IPAddress temp;
				IPAddress.TryParse("192.168.1.1", out temp);
				system.Lan1.PrimaryTranslationIPAddr = temp;
				system.PartnerEmulation.NetworkTimeSynchronize = true; //Defaulting to enable network time synchronization over ethernet
				//Configure Meridian Menu Key settings for lines and extensions
				system.PartnerEmulation.NorstarMode = isNorstar;

				//Partner add the default lines here
				system.SetDefaultLocaleSettings(system.Telephony.Locale);

                // The dial plan is set only when fixedNumberLength is non-empty and differs from
                // the localised "None" text. The value is parsed with Convert.ToUInt32.
                if (!String.IsNullOrEmpty(fixedNumberLength) && (fixedNumberLength != Localise.LocalisedString.GetString("None")))
				{
					system.PartnerEmulation.DialPlan = Convert.ToUInt32(fixedNumberLength);
				}

				//Update the hunt groups with Partner names
				system.DeleteItem((ManagedRecord)system.HuntGroups()[0]); // delete the default announcement huntgroup

				// Each value from 771 to 776 gives a group. For example, i = 773 gives
				// Substring(2, 1) = "3", so the name is "Hunt Group 3" and the extension is "773".
				for (int i = 771; i <= 776; i++) //771 = A
				{
					ManagedCfgHuntGroup huntGroup = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.cfgHuntGroup);
					huntGroup.Name = "Hunt Group " + i.ToString().Substring(2, 1);
					huntGroup.Extn = i.ToString();
					huntGroup.VoicemailOn = false;
					huntGroup.Update();		
				}

				// Each value from 71 to 74 gives a group. For example, i = 72 gives Substring(1,
				// 1) = "2", so the name is "Calling Group 2" and the extension is "72".
				for (int i = 71; i <= 74; i++) //071 = A
				{
					ManagedCfgHuntGroup huntGroup = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.cfgHuntGroup);
					huntGroup.Name = "Calling Group " + i.ToString().Substring(1, 1);
					huntGroup.Extn = i.ToString();
					huntGroup.VoicemailOn = false;
					ComboRingModeInfo comboring = new ComboRingModeInfo();
					// The ring mode comes from Translate2(0) on a fresh ComboRingModeInfo and is
					// cast back to that type.
					huntGroup.ComboGroupRingMode = (ComboRingModeInfo)comboring.Translate2(0);
					huntGroup.Update();		
				}

				// Creates pickup groups "P01" to "P04". Each loop value is appended after a
				// literal "0", so the pattern holds only for single-digit values.
				for (int i = 1; i <= 4; i++)  //P01
				{
					ManagedCfgHuntGroup huntGroup = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.cfgHuntGroup);
					huntGroup.Extn = "P0" + i.ToString();
					huntGroup.Name = "Pickup Group " + i.ToString();
					huntGroup.VoicemailOn = false;
					huntGroup.Update();		
				}

				// Creates one night service group, "N01", and, in the loop below, door groups
				// "D01" and "D02". As with the groups above, none of them has voicemail.
				ManagedCfgHuntGroup huntGroup2 = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.cfgHuntGroup);
				huntGroup2.Name = "Night Service Group";
				huntGroup2.VoicemailOn = false;
				huntGroup2.Extn = "N01";
				huntGroup2.Update();		

				for (int i = 1; i <= 2; i++)  //D01
				{
					ManagedCfgHuntGroup huntGroup = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.cfgHuntGroup);
					huntGroup.Name = "Door 0" + i.ToString();
					huntGroup.VoicemailOn = false;
					huntGroup.Extn = "D0" + i.ToString();
					huntGroup.Update();		
				}

				//Update the autoattendants with Partner AA settings
				ManagedCfgAutoAttendant aa = (ManagedCfgAutoAttendant)system.NewItem(ManagedRecord.ManagedRecordType.cfgAutoAttendant);
				//Timeprofiles
				aa.AMTimeProfile = "PEMorning1";
				// These names must match the time profiles created after the auto attendant, which
				// use the same three names.
				aa.PMTimeProfile = "PEAfternoon1";
				aa.EVTimeProfile = "PEEvening1";

				//Shortcodes
				aa.AMShortCode = "7811";
				// Together with the menu shortcodes below, these strings form one fixed set of
				// codes for the emulated attendant.
				aa.PMShortCode = "7821";
				aa.EVShortCode = "7831"; 
				aa.GreetingShortCode = "7841";
				aa.NightShortCode = "7851";
					
				aa.Name = "PEAA1";
				aa.AANumber = "01";
				aa.AccessCode = "7801";
				// The language and menu settings are applied only when the auto attendant has a
				// PartnerAttendant object.
				if (aa.PartnerAttendant != null)
				{
					// The language comes from the Windows culture's three-letter name in lower
					// case. It is used only when the locale combo contains the localised string
					// for that name.
					string ncLanguage = System.Globalization.CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToLower();
										                
					// In the first two branches the empty block leaves AAPrimaryLanguage unchanged
					// for version 7 and higher in norstar or partner mode. Otherwise the first
					// branch uses the culture name and the second uses the telephony locale.
					// Norstar without a matching culture uses the switch below.
					if (this.cmbLocale.Items.Contains(Localise.LocalisedString.GetString(ncLanguage)))
					{
						//T346151 - set prompts language. For IP412 and IP403 in Quick Mode, Greeting shortcodes are not set correctly.
						//Setting below shortcodes for IP403 in Quickstart mode will set 7841 as default and play GreetingMainMenuPlayList - which has shortcode 788 to each callers.
						//To solve this issue, only when Quickmode is set, dont change the AM shortcode for AAPrimaryLanguage to 7841.
						if (system.Version7AndHigher && (system.OperatingMode == (uint)OperatingMode.norstar || system.OperatingMode == (uint)OperatingMode.partner))
						{
						}
						else
						{
							//Set the UCM attendant language
							aa.PartnerAttendant.AAPrimaryLanguage = ncLanguage;
						}
					}
					else if (!isNorstar)
					{
						//Set the UCM attendant language
						if (system.Version7AndHigher && (system.OperatingMode == (uint)OperatingMode.norstar || system.OperatingMode == (uint)OperatingMode.partner))
						{
						}
						else
						{
							//Set the UCM attendant language
							aa.PartnerAttendant.AAPrimaryLanguage = system.Telephony.Locale;
						}
					}
					else
					{
						//Use defaults as per Emulator
						switch (system.Telephony.Locale) 
						{
							// The locale "arm" gives "fra". Every other locale gives "eng".
							case "arm":
								//Set the Partner attendant language
								aa.PartnerAttendant.AAPrimaryLanguage = "fra";
								break;
							default:
								//Set the Partner attendant language
                                aa.PartnerAttendant.AAPrimaryLanguage = "eng";
								break;
						}
					}
					//Set the UCM attendant shortcodes
					aa.PartnerAttendant.AMMenuShortcode =  "7841";
					// Each menu and the emergency function gets its own access code, kept apart
					// from the auto attendant shortcodes set above.
					aa.PartnerAttendant.EmergencyShortcode = "7861";
					aa.PartnerAttendant.PMMenuShortcode =  "7871";
					aa.PartnerAttendant.EVMenuShortcode =  "7881";
					aa.PartnerAttendant.NightMenuShortcode = "7891";

                    // The list is read into a local so it can be passed by ref. Changes to the
                    // list object reach the attendant, but a new list assigned through the ref
                    // parameter stays in the local.
                    ArrayList partnerKeyACtions = aa.PartnerAttendant.KeyActions;
                    PopulateDefaultKeyActions(ref partnerKeyACtions);

				}
				aa.Update();
				//Update the time profiles with Partner settings
				ManagedCfgTimeProfile timeProfile = (ManagedCfgTimeProfile)system.NewItem(ManagedRecord.ManagedRecordType.cfgTimeProfile);
				// Each of the three profiles holds a single start-to-end entry. The times are
				// parsed with DateTime.TryParse using the current culture, and a failed parse
				// leaves `time` at default(DateTime).
				timeProfile.Name = "PEMorning1";
				ArrayList timeEntries = new ArrayList();
				ManagedCfgTimeEntry timeEntry = new ManagedCfgTimeEntry(timeProfile);
				timeEntry.TimeEntryFormat = ManagedTimeEntryFormat.StartEnd_Times;
				DateTime time;
				// `time` is reused for every entry. Each start and end value is assigned right
				// after its own parse, before the next parse overwrites it.
				DateTime.TryParse("8:00 AM", out time);
				timeEntry.StartTime = time;
				DateTime.TryParse("11:59 AM", out time);
				timeEntry.EndTime = time;
				timeEntries.Add(timeEntry);
				timeProfile.TimeEntries = timeEntries;
                // As with the attendant, each profile's key actions list is filled through a local
                // passed by ref before the profile's Update().
                ArrayList partnerKeyACtions2 = timeProfile.PartnerTimeProfile.KeyActions;
                PopulateDefaultKeyActions(ref partnerKeyACtions2);

                timeProfile.Update();

				// `timeEntries` and `timeEntry` are assigned new objects for each profile, so no
				// entry is shared between profiles.
				timeProfile = (ManagedCfgTimeProfile)system.NewItem(ManagedRecord.ManagedRecordType.cfgTimeProfile);
				timeProfile.Name = "PEAfternoon1";
				timeEntries = new ArrayList();
				timeEntry = new ManagedCfgTimeEntry(timeProfile);
				timeEntry.TimeEntryFormat = ManagedTimeEntryFormat.StartEnd_Times;
				DateTime.TryParse("12:00 PM", out time);
				timeEntry.StartTime = time;
				DateTime.TryParse("5:59 PM", out time);
				timeEntry.EndTime = time;
				timeEntries.Add(timeEntry);
				timeProfile.TimeEntries = timeEntries;

                ArrayList partnerKeyACtions3 = timeProfile.PartnerTimeProfile.KeyActions;
                PopulateDefaultKeyActions(ref partnerKeyACtions3);

                timeProfile.Update();

				timeProfile = (ManagedCfgTimeProfile)system.NewItem(ManagedRecord.ManagedRecordType.cfgTimeProfile);
				timeProfile.Name = "PEEvening1";
				timeEntries = new ArrayList();
				timeEntry = new ManagedCfgTimeEntry(timeProfile);
				timeEntry.TimeEntryFormat = ManagedTimeEntryFormat.StartEnd_Times;
				DateTime.TryParse("6:00 PM", out time);
				timeEntry.StartTime = time;
				DateTime.TryParse("9:00 PM", out time);
				timeEntry.EndTime = time;
				timeEntries.Add(timeEntry);
				timeProfile.TimeEntries = timeEntries;

                ArrayList partnerKeyACtions4 = timeProfile.PartnerTimeProfile.KeyActions;
                PopulateDefaultKeyActions(ref partnerKeyACtions4);

	            timeProfile.Update();

				//Update users with Partner DSS keys (can only do this after all lines have been created
				ArrayList newUserDSSKeys;
				ManagedDSSKey newUserPartnerKey;
				ManagedEmulationFunction emulationFunction;
				// Every user's DSS keys are rebuilt from scratch, so any keys the user already had
				// are replaced.
				foreach(ManagedCfgUser user in system.Users())
				{
					newUserDSSKeys = new ArrayList();
                    // Whatever the extension type, line appearance keys start at key 3. For
                    // softphone users, keys 1 and 2 are therefore left empty.
                    if (this.GetExtensionType(user) != ExtnType.SOFTPHONE)
                    {
                        // Keys 1 and 2 are call appearances with data "a=" and "b=". Softphone
                        // users do not get them.
                        newUserPartnerKey = new ManagedDSSKey(system, user, 1, string.Empty, new ManagedFeatureId(ShortCodeFeature.Privacy), string.Empty, false);
						emulationFunction = new ManagedEmulationFunction(EmulationFunction.CallAppearance);
						newUserPartnerKey.ActionObject = emulationFunction;
						newUserPartnerKey.Data = "a=";
						newUserDSSKeys.Add(newUserPartnerKey);

						newUserPartnerKey = new ManagedDSSKey(system, user, 2, string.Empty, new ManagedFeatureId(ShortCodeFeature.Privacy), string.Empty, false);
						emulationFunction = new ManagedEmulationFunction(EmulationFunction.CallAppearance);
						newUserPartnerKey.ActionObject = emulationFunction;
						newUserPartnerKey.Data = "b=";
						newUserDSSKeys.Add(newUserPartnerKey);
					}
					// `exitLoop` carries the inner break out to the loop over lines, so the key
					// limit stops both loops.
					int keyNum = 3;
					bool exitLoop;
					//Add digital lines, private and public trunks
					foreach(ManagedCfgLine line in system.Lines())
					{
						exitLoop = false;
						//Check line types
						//Add digital lines to DSS
						if (line.line_type.line_type != LineTypeInfo.Analog)
						{
							// Only non-analog lines add keys, one for each channel whose
							// appearance id is non-empty and parses to a number greater than 0.
							for (int i = 1; i <= line.number_of_channels; i++)
							{
								//T180536 - Galdevia DS16B extensions does not register on IPO - occurred when configuring using quick mod. Digital extensions having appearance id '0' are not created. Hence added below validation <line.GetLineAppearanceId(i) != string.Empty>. 
								if (line.GetLineAppearanceId(i) != string.Empty)
								{
									if (Convert.ToInt32(line.GetLineAppearanceId(i)) > 0)
									{
										newUserPartnerKey = new ManagedDSSKey(system, user, keyNum, string.Empty, new ManagedFeatureId(ShortCodeFeature.Privacy), string.Empty, false);
										emulationFunction = new ManagedEmulationFunction(EmulationFunction.LineAppearance);
										newUserPartnerKey.ActionObject = emulationFunction;
										newUserPartnerKey.Data = line.GetLineAppearanceId(i);
										// With NumberOfLines set to 5 above, keys are added from 3
										// up to 7. At keyNum 7 the check 7 - 2 >= 5 is true, so
										// key 7 is the last one added and the loops stop.
										newUserDSSKeys.Add(newUserPartnerKey);

										//No longer limit lines to visible partner lines only
										//Break at max required keys
										if (keyNum-2>= system.PartnerEmulation.NumberOfLines)
										{
											//shouldn't be necessary, but just in case
											exitLoop = true;
											break;
										}
										keyNum++;
									}
								}
							}
						}
						if (exitLoop)
						{
							break;
						}
					}
					// Assigning the new list before Update() commits the rebuilt keys for this
					// user.
					user.DSSKeys = newUserDSSKeys;
					user.Update();
				}

				// The system record is updated once, after every hunt group, attendant, profile
				// and user change above.
				system.Update();

			}

			// The locale defaults and the shortcode filter run on every path, after the hardware
			// and emulation sections.
			this.SetDefaultLocaleSettingsForOfflineCfg(system.Telephony.Locale);
			this.FilterShortCodesForGaldeviaInside();

			// When the locale has no busy-tone entry, GetBusyToneFrequency returns null and the
			// tone settings written earlier, including the "ita" widths, stay as they were.
			BusyToneFrequencyTypeInfo busyToneFrequency = system.Telephony.GetBusyToneFrequency(system.Telephony.Locale);
			if (busyToneFrequency != null)
			{
				system.Telephony.BusyToneDetection = busyToneFrequency.BusyToneDetection;
				system.Telephony.BusyToneDetectionType = busyToneFrequency.Mode;

				// Every frequency and width is stored divided by 10, so 400 becomes 40. A value
				// below 10 leaves the existing setting unchanged, and Convert.ToByte throws if the
				// result is above 255.
				if (busyToneFrequency.FirstFrequency >= System.Convert.ToInt32(10))
				{
					system.Telephony.SingleBusyToneFrequency = System.Convert.ToByte(busyToneFrequency.FirstFrequency / 10);
					system.Telephony.DualBusyToneFrequency1 = System.Convert.ToByte(busyToneFrequency.FirstFrequency / 10);
				}

				if (busyToneFrequency.SecondFrequency >= System.Convert.ToInt32(10))
				{
					system.Telephony.DualBusyToneFrequency2 = System.Convert.ToByte(busyToneFrequency.SecondFrequency / 10);
				}

				if (busyToneFrequency.OnWidth >= System.Convert.ToInt32(10))
				{
					system.Telephony.BusyToneOnWidth = System.Convert.ToByte(busyToneFrequency.OnWidth / 10);
				}

				if (busyToneFrequency.OffWidth >= System.Convert.ToInt32(10))
				{
					system.Telephony.BusyToneOffWidth = System.Convert.ToByte(busyToneFrequency.OffWidth / 10);
				}
			}

			// Both conditions must hold: the manager was launched from a template, and the
			// template type is APPLIANCE_TELEPHONE_SYSTEM.
			if ((MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE) &&
				(MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.APPLIANCE_TELEPHONE_SYSTEM))
			{
				// Turns off every auto-create setting on both gatekeepers and on each ADMM line,
				// so no extension or user is created automatically.
				system.Telephony.AutoCreateUserDigitalAnalogue = false;
				system.H323GateKeeper.AutoCreateExtnEnabled = false;
				system.H323GateKeeper.AutoCreateUserEnabled = false;
				system.H323GateKeeper.SIPRegistrarAutoCreate = false;

				//Lan2
				system.H323GateKeeperLan2.AutoCreateExtnEnabled = false;
				system.H323GateKeeperLan2.AutoCreateUserEnabled = false;
				system.H323GateKeeperLan2.SIPRegistrarAutoCreate = false;

				// auto create feature for ADMM card will be disabled while building the configuration offline.
				foreach (ManagedCfgADMMLine Admmline in system.ADMMLines())
				{
					Admmline.auto_create = false;
					Admmline.AutoCreateUser = false;
				}

				//T341007 - System configured through Quickmode should not have any extension even if Auto-create extn/user settings are disabled. 
				if (MainForm.Instance.CurrentManagerMode.TemplateType == TemplateType.APPLIANCE_TELEPHONE_SYSTEM &&
					MainForm.Instance.CurrentManagerMode.ActionType == ActionType.NEW)
				{
					// remove unwanted extensions which are created internally by UCM.
					foreach (ManagedCfgExtn extn in system.Extensions())
					{
						// When a new configuration is built from this template, every extension
						// and every user created earlier, including those from
						// CreatePhysicalUsers, is deleted.
						system.DeleteItem(extn);
					}

					//remove unwanted users which are created internally by UCM.
					foreach (ManagedCfgUser user in system.Users())
					{
						system.DeleteItem(user);
					}
				}
			}

            //Fixed PCBU-31
            if (MainForm.Instance.CurrentManagerMode.CommandLine.IsSelect)
            {
                // SetGold returns whether the gold pack was granted. The configuration is
                // converted to gold only when it returns true.
                bool IsGoldPackGranted = system.SetGold();//check gold pack
                if (IsGoldPackGranted)
                    system.ConvertToGold();
            }
        }
    }
}
