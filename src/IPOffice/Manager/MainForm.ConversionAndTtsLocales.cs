/*
 * Menu handlers here convert an SD card between two sector layouts, convert a configuration file,
 * open the system template editor, and build the text-to-speech locale table for the UI. The SD
 * conversion first identifies the card and passes the result through ValidateOperation. It then
 * copies sector pairs with CopyAndMoveSectors, patches single bytes through DirectWriteDriveNT,
 * and rebuilds the card. ReadTTSLocaleInfoXML parses an embedded XML resource into a name-keyed
 * dictionary, localising each name through GetLocalisedLangaugeString.
 * GetTTSLocaleInfoWithAddtionalData wraps that result with an "off" entry and lettered voice
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class MainForm : Form, Galdevia.IPOffice.Help.IMainFormHelp
    {
        /// <summary>
        /// Converts the card in whichever direction its detected type calls for: cards flagged
        /// isLawNorstarCard go to the V3 layout, and cards flagged isSystemCard go back to the
        /// earlier layout. When neither flag is set, the handler returns after validation without
        /// writing anything.
        /// </summary>
        private void convertSDToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            String sdCardIPOffice;
            bool isLawNorstarCard;
            bool isPartnerCard;
            bool isSystemCard;
            String sdCardIPOfficeV3;
            String sdCardType;
            Double sdCardCapacity;

            sdCardIPOffice = string.Empty;

            // IdentifySDCardType fills all the out flags, the capacity and the type text used
            // below; AbortOperation stops here before any validation or write.
            var ret = IdentifySDCardType(sdCardIPOffice, out isLawNorstarCard, out isPartnerCard, out isSystemCard, out sdCardCapacity, out sdCardType);
            if (ret == Galdevia.IPOffice.Manager.MainForm.SDCardType.AbortOperation) return;

            // Builds the target type name that ValidateOperation checks against by swapping the
            // prefix and removing spaces and hyphens; for example "IPO A-LAW" becomes "V3ALAW",
            // and "V3 MU-LAW" becomes "IPOMULAW".
            sdCardIPOfficeV3 = isLawNorstarCard ? sdCardType.Replace("IPO", "V3").Replace(" ", "").Replace("-", "") :
                                            sdCardType.Replace("V3", "IPO").Replace(" ", "").Replace("-", "");

            // Nothing is written to the card unless validation of this SD_CONVERT request passes.
            if (!(ValidateOperation(this.DriveNameV3, ret, OperationType.SD_CONVERT, sdCardIPOfficeV3, isLawNorstarCard, isPartnerCard, isSystemCard, sdCardCapacity))) return;

            if (isLawNorstarCard)
            {
                // If sdCardType matches none of the four cases, cardMode stays empty and an empty
                // mode string reaches RecreateSDCard.
                String cardMode = string.Empty;

                // Change the SD Card Type from SD View to v3 SD View
                switch (sdCardType)
                {
                    case "IPO A-LAW": cardMode = "V3 A-LAW"; break;
                    case "IPO MU-LAW": cardMode = "V3 MU-LAW"; break;
                    case "IPO PARTNER": cardMode = "V3 PARTNER"; break;
                    case "IPO NORSTAR": cardMode = "V3 NORSTAR"; break;
                }

                // The prompt shows the card type with its prefix widened, so "IPO A-LAW" is shown
                // as "IP500 V2 A-LAW"; any answer other than Yes leaves the card untouched.
                var result = UpgdWiz.UpgradeWiz.ShowMessageBox(this, String.Format(Galdevia.IPOffice.Localise.LocalisedString.GetString("SD_CONV_V2_TO_V3_CONFRM_MSG"), sdCardType.Replace("IPO", "IP500 V2")),
                                                                    Galdevia.IPOffice.Localise.LocalisedString.GetString("SD_CONV_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    MainForm.Instance.UpdateStatusArea(Galdevia.IPOffice.Manager.Properties.Resources.SD_CONV_IN_PROGRESS);

                    // Sector 17 is copied into sector 7 first, and only then is the single byte at
                    // offset 40 of the destination overwritten, so the patch lands on the copied
                    // data.
                    int sourceSector = 17;
                    int destSector = 7;

                    // Copy and move sectors
                    CopyAndMoveSectors(DriveID, DriveNameV3, sourceSector, destSector);

                    // Update sector 7 for v2 sd card format
                    byte[] writeBytes = new byte[1];
                    writeBytes[0] = 0xBD;
                    DirectWriteDriveNT(DriveID, destSector, 40, writeBytes);

                    // The second pair, 18 into 6, is copied after the patch; RecreateSDCard runs
                    // last so the rebuilt view reads the moved sectors.
                    sourceSector = 18;
                    destSector = 6;

                    // Copy and move sectors
                    CopyAndMoveSectors(DriveID, DriveNameV3, sourceSector, destSector);

                    // Recreate SD Card for new layout to be loaded
                    RecreateSDCard(cardMode.Replace(" ", "").Replace("-", ""), true);

                    MainForm.Instance.UpdateStatusArea(Galdevia.IPOffice.Manager.Properties.Resources.READY);
                }
            }
            else if (isSystemCard)
            {
                // If no case matches, defaultAudio stays empty and is passed as such to
                // RecreateSystemCard.
                String defaultAudio = string.Empty;

                // Change the SD Card Type from v3 SD View to SD View
                switch (sdCardType)
                {
                    case "V3 A-LAW": defaultAudio = "IPOALaw"; break;
                    case "V3 MU-LAW": defaultAudio = "IPOMULaw"; break;
                    case "V3 PARTNER": defaultAudio = "IPOPartner"; break;
                    case "V3 NORSTAR": defaultAudio = "IPONorstar"; break;
                }

                // Here the prompt text replaces "V3" with "IP500 V3" in the card type.
                var result = UpgdWiz.UpgradeWiz.ShowMessageBox(this, String.Format(Galdevia.IPOffice.Localise.LocalisedString.GetString("SD_CONV_V3_TO_V2_CONFRM_MSG"), sdCardType.Replace("V3", "IP500 V3")),
                                                                    Galdevia.IPOffice.Localise.LocalisedString.GetString("SD_CONV_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    MainForm.Instance.UpdateStatusArea(Galdevia.IPOffice.Manager.Properties.Resources.SD_CONV_IN_PROGRESS);

                    // Recreate System SD Card sectors
                    byte[] ClearBytes = new byte[BytesPerSector];

                    // Clear everthing
                    for (int sectorNo = 8; sectorNo < 1741; sectorNo++)
                    {
                        DirectWriteDriveNT(DriveID, sectorNo, 0, ClearBytes);
                    }
                    for (int sectorNo = 4104; sectorNo < 4172; sectorNo++)
                    {
                        DirectWriteDriveNT(DriveID, sectorNo, 0, ClearBytes);
                    }
                    for (int sectorNo = 4360; sectorNo < 4387; sectorNo++)
                    {
                        DirectWriteDriveNT(DriveID, sectorNo, 0, ClearBytes);
                    }

                    // This mirrors the forward path: 7 is copied into 17, byte 40 of 17 is then
                    // overwritten, and 6 is copied into 18, before the system card is rebuilt.
                    int sourceSector = 7;
                    int destSector = 17;

                    // Copy and move sectors
                    CopyAndMoveSectors(DriveID, DriveNameV3, sourceSector, destSector);

                    byte[] writeBytes = new byte[1];
                    writeBytes[0] = 0xFF;
                    DirectWriteDriveNT(DriveID, destSector, 40, writeBytes);

                    sourceSector = 6;
                    destSector = 18;

                    // Copy and move sectors
                    CopyAndMoveSectors(DriveID, DriveNameV3, sourceSector, destSector);

                    // Recreate SD Card for new layout to be loaded
                    RecreateSystemCard(true, defaultAudio, true);

                    MainForm.Instance.UpdateStatusArea(Galdevia.IPOffice.Manager.Properties.Resources.READY);
                }
            }
        }

        /// <summary>
        /// Resets the manager mode before the open dialog, then converts only when a file was
        /// chosen, its name is non-empty and CheckConfigTypeAndVersion accepts it for CFG_CONVERT.
        /// </summary>
        private void convertCfgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ensure manager mode.
            CurrentManagerMode.resetToDefault();

            string fileName = string.Empty;
            if (openConfigFileDialog(ref fileName, Galdevia.IPOffice.Manager.Properties.Resources.FILE_CONV_OPEN_TITLE, true) == true)
            {
                if (fileName.Length > 0)
                {
                    if (CheckConfigTypeAndVersion(fileName, OperationType.CFG_CONVERT, false, false))
                    {
                        ConvertConfig(fileName, false);
                    }
                }
            }
        }

        /// <summary>
        /// The constructor flag is false for a new template and true for editing one; Show opens
        /// the form without blocking this one.
        /// </summary>
        private void newSystemTemplateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            TemplateForm f = new TemplateForm(false);
            f.Show();
        }

        private void editSystemTemplateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            TemplateForm f = new TemplateForm(true);
            f.Show();
        }

        /// <summary>
        /// Returns the parsed locales plus an extra first entry, keyed by the Speech_Langauge_OFF
        /// resource, whose languageCode is "off" and whose voice and locale collections are empty.
        /// </summary>
        public Dictionary<String, TTSLocale> GetTTSLocaleInfoWithAddtionalData()
        {
            Dictionary<String, TTSLocale> ttsLocaleInfoV2 = new Dictionary<string, TTSLocale>();
            TTSLocale tts = new TTSLocale();
            tts.languageCode = "off";
            tts.voices = new Voices();
            tts.systemLocale = new List<string>();
            ttsLocaleInfoV2.Add(Properties.Resources.Speech_Langauge_OFF, tts);
            Dictionary<String, TTSLocale> ttsLocaleInfo = ReadTTSLocaleInfoXML();
            foreach (KeyValuePair<String, TTSLocale> keyvalue in ttsLocaleInfo)
            {
                // Each voice dictionary starts with a header entry whose key and value are both
                // the header resource text. Each label then gets a lettered key; for example,
                // female labels "x" and "y" give "<Female_Voice>-A" mapped to "x" and
                // "<Female_Voice>-B" mapped to "y".
                Dictionary<String, String> femaleVoicesDictionary = new Dictionary<string, string>();
                // A locale with no female labels gets an empty dictionary, not one holding only
                // the header.
                if (keyvalue.Value.voices.female != null && keyvalue.Value.voices.female.Count > 0)
                {
                    femaleVoicesDictionary.Add(Properties.Resources.Speech_Voices_Female, Properties.Resources.Speech_Voices_Female);
                    // The char is incremented after each label, so successive keys end in A, B, C
                    // and so on in enumeration order.
                    char femaleNameDecimal = (char)65; //ASCII value for big alphabet A
                    foreach (KeyValuePair<String, String> fval in keyvalue.Value.voices.female)
                    {
                        femaleVoicesDictionary.Add(Properties.Resources.Female_Voice + "-" + femaleNameDecimal, fval.Value);
                        femaleNameDecimal++;
                    }
                }

                Dictionary<String, String> maleVoicesDictionary = new Dictionary<string, string>();
                if (keyvalue.Value.voices.male != null && keyvalue.Value.voices.male.Count > 0)
                {
                    maleVoicesDictionary.Add(Properties.Resources.Speech_Voices_Male, Properties.Resources.Speech_Voices_Male);
                    char maleNameInDecimal = (char)65; //ASCII value for big alphabet A
                    foreach (KeyValuePair<String, String> mVal in keyvalue.Value.voices.male)
                    {
                        maleVoicesDictionary.Add(Properties.Resources.Male_Voice + "-" + maleNameInDecimal, mVal.Value);
                        maleNameInDecimal++;
                    }
                }

                // A new TTSLocale is built so the parsed entry's voice dictionaries are not
                // replaced; systemLocale, however, is assigned the same list instance as the
                // parsed entry.
                TTSLocale ttsLocalObj = new TTSLocale();
                ttsLocalObj.voices = new Voices();
                ttsLocalObj.voices.female = femaleVoicesDictionary;
                ttsLocalObj.voices.male = maleVoicesDictionary;
                ttsLocalObj.defaultAudio = keyvalue.Value.defaultAudio;
                ttsLocalObj.languageCode = keyvalue.Value.languageCode;
                ttsLocalObj.name = keyvalue.Value.name;
                ttsLocalObj.systemLocale = keyvalue.Value.systemLocale;

                ttsLocaleInfoV2.Add(keyvalue.Key, ttsLocalObj);
            }

            return ttsLocaleInfoV2;
        }

        /// <summary>
        /// Looks up the localised text for a resource key. Null or empty input gives an empty
        /// string, and a failed lookup shows a message box and returns the key itself.
        /// </summary>
        public string GetLocalisedLangaugeString(string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    return Galdevia.IPOffice.Localise.LocalisedString.GetString(value);
                }

                return string.Empty;
            }
            catch (Exception)
            {
                MessageBox.Show("TTS Locale data error while finding localised text for langauge name - " + value);
                return value;
            }
        }

        /// <summary>
        /// Read the TTS Lcoale language and voices xml file to parse the data into reversible to use 
        /// </summary>
        public Dictionary<String, TTSLocale> ReadTTSLocaleInfoXML()
        {
            // Any parse or insert failure in this block, including a duplicate or missing locale
            // name, ends in the catch, which returns null instead of a partial table.
            try
            {
                Dictionary<String, TTSLocale> ttsLocaleInfo = new Dictionary<string, TTSLocale>();
                //Read TTSLocale information text resource from the manager
                string ttsLocaleInfoStr = (string)Properties.Resources.ResourceManager.GetObject("TTSLocaleInfo");
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(ttsLocaleInfoStr);
                // Only element nodes at the top level are walked, which skips the XML declaration
                // and comments there. The nested foreach loops cast every child to XmlElement, so
                // a comment or text node at those levels throws and lands in the catch.
                foreach (XmlNode node in xmlDoc.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        foreach (XmlElement locales in node.ChildNodes)
                        {
                            TTSLocale ttsLocaleValue = new TTSLocale();
                            // Children are matched by name and unknown names are ignored; when an
                            // element repeats, the later value overwrites the earlier one.
                            foreach (XmlElement currElement in locales.ChildNodes)
                            {
                                if (currElement.Name == "defaultAudio") { ttsLocaleValue.defaultAudio = currElement.InnerText; }
                                if (currElement.Name == "languageCode") { ttsLocaleValue.languageCode = currElement.InnerText; }
                                if (currElement.Name == "name")
                                {
                                    // The name is trimmed and its spaces removed before the
                                    // resource prefix is added, so "New Zealand" is looked up as
                                    // the prefix followed by "NewZealand"; an empty name stays
                                    // empty.
                                    if (!string.IsNullOrEmpty(currElement.InnerText))
                                    {
                                        var langString = currElement.InnerText.Trim().Replace(" ", string.Empty);
                                        ttsLocaleValue.name = GetLocalisedLangaugeString("GOOGLE_LANG_" + langString);
                                    }
                                    else
                                    {
                                        ttsLocaleValue.name = string.Empty;
                                    }
                                }
                                if (currElement.Name == "systemLocale")
                                {
                                    List<string> sysLocales = new List<string>();
                                    foreach (XmlElement locale in currElement.ChildNodes)
                                    {
                                        if (locale.Name == "locale")
                                        {
                                            sysLocales.Add(locale.InnerText);
                                        }
                                    }
                                    // The systemLocale list is created only when that element is
                                    // present; otherwise it stays at its default.
                                    ttsLocaleValue.systemLocale = new List<string>();
                                    ttsLocaleValue.systemLocale.AddRange(sysLocales);
                                }
                                if (currElement.Name == "voices")
                                {
                                    ttsLocaleValue.voices = new Voices();
                                    foreach (XmlElement voice in currElement.ChildNodes)
                                    {
                                        if (voice.Name == "female")
                                        {
                                            ttsLocaleValue.voices.female = new Dictionary<string, string>();
                                            foreach (XmlElement audioLabels in voice.ChildNodes)
                                            {
                                                if (audioLabels.Name == "audioLabel")
                                                {
                                                    // Key and value are both the label text, so a label
                                                    // repeated within one gender throws on Add.
                                                    ttsLocaleValue.voices.female.Add(audioLabels.InnerText, audioLabels.InnerText);
                                                }
                                            }
                                        }
                                        if (voice.Name == "male")
                                        {
                                            ttsLocaleValue.voices.male = new Dictionary<string, string>();
                                            foreach (XmlElement audioLabels in voice.ChildNodes)
                                            {
                                                if (audioLabels.Name == "audioLabel")
                                                {
                                                    ttsLocaleValue.voices.male.Add(audioLabels.InnerText, audioLabels.InnerText);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //Add the values into table
                            ttsLocaleInfo.Add(ttsLocaleValue.name, ttsLocaleValue);
                        }
                    }
                }
                //Sort the data in alpha numeric to display it in UI
                if (ttsLocaleInfo.Count > 0)
                {
                    // The dictionary is rebuilt from the pairs ordered by key with the default
                    // string comparer, so locales are listed by their localised names for display.
                    ttsLocaleInfo = ttsLocaleInfo.OrderBy(key => key.Key).ToDictionary(pair => pair.Key, pair => pair.Value);
                }
                return ttsLocaleInfo;

            }
            catch (Exception e)
            {
                // Display the text with info icon
                MessageBox.Show("Error reported while reading the TTS Locale data" + e.Message,
                                    Galdevia.IPOffice.Localise.LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Callers receive null, not an empty dictionary, after the error box is shown.
                return null;
            }
        }
    }
}
