/*
 * Turns localised time-zone display strings into a fixed English form, fills the minimum password
 * length spinner, and handles change events for the busy-tone detection, voicemail, recording and
 * name-priority controls of the system page. The handlers share the page's `data` configuration
 * object, the `_mySystem` model and the `IsDirty` flag. Some handlers only raise `IsDirty`, some
 * first compare the control with the stored value, and others write straight into `data.Telephony`
 * or `data.Voice`. The voicemail handler also reads `VoicemailTypeCB` and `_mySystem` version
 * flags to decide which port controls are shown and enabled. `RemoveVisualVoicemailForAllUsers`
 * edits the DSS key lists of every user and user-rights record.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Galdevia.IPOffice;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Security;

using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages : DetailsPaneControl
    {
        // Returns the time zone string in the format (GMT+XX:XX) <time zone name>
        private string GetLocalisedTimeZoneStringInUSFormat(string TZone)
        {
            // Two paths: a string containing the localised GMT marker is split into its offset
            // prefix and its location, and each part is normalised separately; any other string is
            // matched as a whole against the localised location resources. A null input skips the
            // first branch and falls through the equality chain.
            if (TZone != null && TZone.Contains(Properties.Resources.TIMEZONE_GMT))
            {
                //This returns the actual TZ location
                //First capture the tz location, then remove the GMT+XX:XX part.
                string location = TZone.Substring(TZone.IndexOf(')') + 2);
                // Removing the location text from the whole string leaves only the offset prefix
                // together with its trailing separator, for example "(X+03:30) " when the location
                // is "L" and X is the localised marker.
                string gmts = TZone.Replace(location, "");

                // Only the marker is swapped for the literal "GMT"; the sign and digits are kept,
                // so "(X+03:30) " becomes "(GMT+03:30) ".
                gmts = gmts.Replace(Properties.Resources.TIMEZONE_GMT, "GMT");

                // in italian, would look like (GMT+3.30) so replace . with :.
                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "it")
                {
                    // Every dot in the prefix is replaced, so an Italian offset such as
                    // "(GMT+3.30) " becomes "(GMT+3:30) "; other UI languages keep their separator
                    // unchanged.
                    gmts = gmts.Replace(".", ":");
                }

                // The location is mapped through this same method. If it matches none of the
                // resources the recursive call returns an empty string, so only the normalised
                // prefix comes back.
                return gmts + GetLocalisedTimeZoneStringInUSFormat(location);
            }
            else if (TZone == Properties.Resources.TIMEZONE_CASABLANCA)
            {
                // From here on each branch compares the whole input for exact equality with one
                // localised resource and returns its fixed English wording; the first match wins.
                return "Casablanca";
            }
            else if (TZone == Properties.Resources.TIMEZONE_DUBLIN_EDINBURG_LISBON_LONDON)
            {
                // This English text includes its own "Greenwich Mean Time : " lead-in, unlike the
                // plain location names around it.
                return "Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MONROVIAREYKJAVIK)
            {
                return "Monrovia, Reykjavik";
            }
            else if (TZone == Properties.Resources.TIMEZONE_AMSTERDAM_BERLIN_BERN_ROME_STOLKHOLM_VIENNA)
            {
                return "Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BELGRADE_BRATISLAVA_BUDAPEST_LJUBLJANA_PRAGUE)
            {
                return "Belgrade, Bratislava, Budapest, Ljubljana, Prague";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BRUSSELS_COPENHAGEN_MADRID_PARIS)
            {
                return "Brussels, Copenhagen, Madrid, Paris";
            }
            else if (TZone == Properties.Resources.TIMEZONE_SARAJEVO_SKOPJE_WARSAW_ZAGREB)
            {
                return "Sarajevo, Skopje, Warsaw, Zagreb";
            }
            else if (TZone == Properties.Resources.TIMEZONE_WEST_CENTRAL_AFRICA)
            {
                return "West Central Africa";
            }
            else if (TZone == Properties.Resources.TIMEZONE_AMMAN)
            {
                return "Amman";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ATHENS_BUCHAREST)
            {
                return "Athens, Bucharest";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ISTANBUL)
            {
                return "Istanbul";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BEIRUT)
            {
                return "Beirut";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CAIRO)
            {
                return "Cairo";
            }
            else if (TZone == Properties.Resources.TIMEZONE_HARARE_PRETORIA)
            {
                return "Harare, Pretoria";
            }
            else if (TZone == Properties.Resources.TIMEZONE_HELSINKI_KYIV_RIGA_SOFIA_TALLINN_VILNIUS)
            {
                return "Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius";
            }
            else if (TZone == Properties.Resources.TIMEZONE_JERUSALEM)
            {
                return "Jerusalem";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MINSK)
            {
                return "Minsk";
            }
            else if (TZone == Properties.Resources.TIMEZONE_WINDHOEK)
            {
                return "Windhoek";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BAGHDAD)
            {
                return "Baghdad";
            }
            else if (TZone == Properties.Resources.TIMEZONE_KUWAIT_RIYADH)
            {
                return "Kuwait, Riyadh";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MOSCOW_ST_PETERSBURG_VOLGOGRAD)
            {
                return "Moscow, St. Petersburg, Volgograd";
            }
            else if (TZone == Properties.Resources.TIMEZONE_NAIROBI)
            {
                return "Nairobi";
            }
            else if (TZone == Properties.Resources.TIMEZONE_TBILISI)
            {
                return "Tbilisi";
            }
            else if (TZone == Properties.Resources.TIMEZONE_TEHRAN)
            {
                return "Tehran";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ABU_DHABI_MUSCAT)
            {
                return "Abu Dhabi, Muscat";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BAKU)
            {
                return "Baku";
            }
            else if (TZone == Properties.Resources.TIMEZONE_YEREVAN)
            {
                return "Yerevan";
            }
            else if (TZone == Properties.Resources.TIMEZONE_KABUL)
            {
                return "Kabul";
            }
            else if (TZone == Properties.Resources.TIMEZONE_EKATERINBURG)
            {
                return "Ekaterinburg";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ISLAMABAD_KARACHI)
            {
                return "Islamabad, Karachi";
            }
            else if (TZone == Properties.Resources.TIMEZONE_TASHKENT)
            {
                return "Tashkent";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CHENNAI_KOLKATA_MUMBAI_NEW_DELHI)
            {
                return "Chennai, Kolkata, Mumbai, New Delhi";
            }
            else if (TZone == Properties.Resources.TIMEZONE_SRI_JAYAWARDENEPURA)
            {
                return "Sri Jayawardenepura";
            }
            else if (TZone == Properties.Resources.TIMEZONE_KATHMANDU)
            {
                return "Kathmandu";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ALMATY_NOVOSIBIRSK)
            {
                return "Almaty, Novosibirsk";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ASTANA_DHAKA)
            {
                return "Astana, Dhaka";
            }
            else if (TZone == Properties.Resources.TIMEZONE_YANGON_RANGOON)
            {
                // The returned text keeps the parenthesised alternative name as part of the
                // location.
                return "Yangon (Rangoon)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BANGKOK_HANOI_JAKARTA)
            {
                return "Bangkok, Hanoi, Jakarta";
            }
            else if (TZone == Properties.Resources.TIMEZONE_KRASNOYARSK)
            {
                return "Krasnoyarsk";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BEIJING_CHONGQING_HONG_KONG_URUMQI)
            {
                return "Beijing, Chongqing, Hong Kong, Urumqi";
            }
            else if (TZone == Properties.Resources.TIMEZONE_IRKUTSK_ULAAN_BATAAR)
            {
                return "Irkutsk, Ulaan Bataar";
            }
            else if (TZone == Properties.Resources.TIMEZONE_KUALA_LUMPUR_SINGAPORE)
            {
                return "Kuala Lumpur, Singapore";
            }
            else if (TZone == Properties.Resources.TIMEZONE_PERTH)
            {
                return "Perth";
            }
            else if (TZone == Properties.Resources.TIMEZONE_TAIPEI)
            {
                return "Taipei";
            }
            else if (TZone == Properties.Resources.TIMEZONE_OSAKA_SAPPORO_TOKYO)
            {
                return "Osaka, Sapporo, Tokyo";
            }
            else if (TZone == Properties.Resources.TIMEZONE_SEOUL)
            {
                return "Seoul";
            }
            else if (TZone == Properties.Resources.TIMEZONE_YAKUTSK)
            {
                return "Yakutsk";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ADELAIDE)
            {
                return "Adelaide";
            }
            else if (TZone == Properties.Resources.TIMEZONE_DARWIN)
            {
                return "Darwin";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BRISBANE)
            {
                return "Brisbane";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CANBERRA_MELBOURNE_SYDNEY)
            {
                return "Canberra, Melbourne, Sydney";
            }
            else if (TZone == Properties.Resources.TIMEZONE_GUAM_PORT_MORESBY)
            {
                return "Guam, Port Moresby";
            }
            else if (TZone == Properties.Resources.TIMEZONE_HOBART)
            {
                return "Hobart";
            }
            else if (TZone == Properties.Resources.TIMEZONE_VLADIVOSTOK)
            {
                return "Vladivostok";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MAGADAN_SOLOMON_IS_NEW_CALEDONIA)
            {
                // Abbreviations such as "Is." are part of the fixed English wording and are
                // returned exactly as written.
                return "Magadan, Solomon Is., New Caledonia";
            }
            else if (TZone == Properties.Resources.TIMEZONE_AUCKLAND_WELLINGTON)
            {
                return "Auckland, Wellington";
            }
            else if (TZone == Properties.Resources.TIMEZONE_FIJI_KAMCHATKA_MARSHALL_IS)
            {
                return "Fiji, Kamchatka, Marshall Is.";
            }
            else if (TZone == Properties.Resources.TIMEZONE_NUKUALOFA)
            {
                return "Nuku'alofa";
            }
            else if (TZone == Properties.Resources.TIMEZONE_AZORES)
            {
                return "Azores";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CAPE_VERDE_IS)
            {
                return "Cape Verde Is.";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MIDATLANTIC)
            {
                return "Mid-Atlantic";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BRASILIA)
            {
                return "Brasilia";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BUENOS_AIRES)
            {
                return "Buenos Aires";
            }
            else if (TZone == Properties.Resources.TIMEZONE_GEORGETOWN)
            {
                return "Georgetown";
            }
            else if (TZone == Properties.Resources.TIMEZONE_GREENLAND)
            {
                return "Greenland";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MONTEVIDEO)
            {
                return "Montevideo";
            }
            else if (TZone == Properties.Resources.TIMEZONE_NEWFOUNDLAND)
            {
                return "Newfoundland";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ATLANTIC_TIME_CANADA)
            {
                return "Atlantic Time (Canada)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_LAPAZ)
            {
                return "La Paz";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MANAUS)
            {
                return "Manaus";
            }
            else if (TZone == Properties.Resources.TIMEZONE_SANTIAGO)
            {
                return "Santiago";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CARACAS)
            {
                return "Caracas";
            }
            else if (TZone == Properties.Resources.TIMEZONE_BOGOTA_LIMA_QUITO_RIO_BRANCO)
            {
                return "Bogota, Lima, Quito, Rio Branco";
            }
            else if (TZone == Properties.Resources.TIMEZONE_EASTERN_TIME_US_CANADA)
            {
                return "Eastern Time (US & Canada)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_INDIANA_EAST)
            {
                return "Indiana (East)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CENTRAL_AMERICA)
            {
                return "Central America";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CENTRAL_TIME_US_CANADA)
            {
                return "Central Time (US & Canada)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY)
            {
                return "Guadalajara, Mexico City, Monterrey";
            }
            else if (TZone == Properties.Resources.TIMEZONE_SASKATCHEWAN)
            {
                return "Saskatchewan";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ARIZONA)
            {
                return "Arizona";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN)
            {
                // Both this three-place entry and the two-place entry below exist; each is matched
                // against its own resource.
                return "Chihuahua, La Paz, Mazatlan";
            }
            else if (TZone == Properties.Resources.TIMEZONE_LA_PAZ_MAZATLAN)
            {
                return "La Paz, Mazatlan";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MOUNTAIN_TIME_US_CANADA)
            {
                return "Mountain Time (US & Canada)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_PACIFIC_TIME_US_CANADA)
            {
                return "Pacific Time (US & Canada)";
            }
            else if (TZone == Properties.Resources.TIMEZONE_TIJUANA_BAJA_CALIFORNIA)
            {
                return "Tijuana, Baja California";
            }
            else if (TZone == Properties.Resources.TIMEZONE_ALASKA)
            {
                return "Alaska";
            }
            else if (TZone == Properties.Resources.TIMEZONE_HAWAII)
            {
                return "Hawaii";
            }
            else if (TZone == Properties.Resources.TIMEZONE_MIDWAY_ISLAND_SAMOA)
            {
                return "Midway Island, Samoa";
            }
            else if (TZone == Properties.Resources.TIMEZONE_INTERNATIONAL_DATE_LINE_WEST)
            {
                return "International Date Line West";
            }
            else if (TZone == Properties.Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_NEW)
            {
                // The "- New" and "- Old" variants are separate resources and separate outputs;
                // they come after the unsuffixed Guadalajara and Chihuahua entries and are reached
                // only if those did not match.
                return "Guadalajara, Mexico City, Monterrey - New";
            }
            else if (TZone == Properties.Resources.TIMEZONE_GUADALAJARA_MEXICO_CITY_MONTERREY_OLD)
            {
                return "Guadalajara, Mexico City, Monterrey - Old";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_NEW)
            {
                return "Chihuahua, La Paz, Mazatlan - New";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CHIHUAHUA_LA_PAZ_MAZATLAN_OLD)
            {
                return "Chihuahua, La Paz, Mazatlan - Old";
            }
            else if (TZone == Properties.Resources.TIMEZONE_CAUCASUS_STANDARD_TIME)
            {
                return "Caucasus Standard Time";
            }
            else if (TZone == Properties.Resources.TIMEZONE_PORT_LOUIS)
            {
                return "Port Louis";
            }

            // A string that matches no resource, and does not contain the GMT marker, yields an
            // empty string rather than the input.
            return "";
        }

        /// <summary>
        /// Builds the spinner list by inserting every item at index 0, so each insert pushes the
        /// earlier ones down. The localised "NONE" entry goes in first and ends up last. The loop
        /// then leaves the numbers in descending order: after the loop the items read 15, 14, …, 1,
        /// NONE, 16 entries in all.
        /// </summary>
        private void InitializeMinPasswrdLenSpinCtrl()
        {
            // The none entry must be inserted before the numbers, because inserting at the front
            // would otherwise place it above them.
            dudMinPasswordLen.Items.Insert(0, LocalisedString.GetString("NONE"));

            for (int i = 1; i <= 15; i++)
            {
                // Inserting i = 1 first and i = 15 last is what makes 15 the top item.
                dudMinPasswordLen.Items.Insert(0, string.Format("{0}", i));
            }
        }

        /// <summary>
        /// No comparison with the stored value is made, unlike the checkbox handlers below, so any
        /// selection change marks the page dirty.
        /// </summary>
        private void dudMinPasswordLen_SelectedItemChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }


        /// <summary>
        /// Like the password-length handler, this flags the page dirty on every selection change
        /// without checking whether the value differs from the stored one.
        /// </summary>
        private void UTCOffsetDUDN_SelectedItemChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        /// <summary>
        /// Changes only the enabled state of the detail controls; `data` is not written here.
        /// </summary>
        private void busyToneDetectionchkBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableBusyToneCtrls();
        }

        /// <summary>
        /// Looks only at the direct children of GroupBoxBTD for the TableLayoutPanel named
        /// "tlpBusyToneDetection", then sets the Enabled state of every control inside that panel
        /// to match the checkbox. The group box and the checkbox themselves are left alone. If no
        /// such panel exists, nothing changes.
        /// </summary>
        private void EnableDisableBusyToneCtrls()
        {
            Control ctrlBTD = null;

            // The loop stops at the first child that is a TableLayoutPanel with that exact name;
            // panels nested deeper are not searched.
            foreach (Control ctrl in this.GroupBoxBTD.Controls)
            {
                if (ctrl is TableLayoutPanel && ctrl.Name == "tlpBusyToneDetection")
                {
                    ctrlBTD = ctrl;
                    break;
                }
            }

            if (ctrlBTD != null)
            {
                foreach (Control ctrl in ctrlBTD.Controls)
                {
                    // Only the panel's immediate children are toggled. Controls nested inside them
                    // follow through WinForms parent enablement rather than through this loop.
                    ctrl.Enabled = busyToneDetectionchkBox.Checked;
                }
            }
        }

        /// <summary>
        /// The control value is stored divided by ten using integer division, so 440 is stored as
        /// 44 and 445 also becomes 44. Values below 10 are ignored and the stored value is left
        /// unchanged. This handler writes into `data` but does not set IsDirty.
        /// </summary>
        private void SingleFreqNUD_ValueChanged(object sender, EventArgs e)
        {
            if (SingleFreqNUD.Value >= 10)
            {
                // Convert.ToInt32 rounds a fractional decimal to the nearest integer, with ties
                // going to the even number, before dividing. The quotient must fit a byte (0–255),
                // so inputs up to 2559 convert; Convert.ToByte throws OverflowException for larger
                // ones.
                this.data.Telephony.SingleBusyToneFrequency = Convert.ToByte(Convert.ToInt32(SingleFreqNUD.Value) / 10);
            }
        }

        /// <summary>
        /// Same tenths-to-byte storage as the single-frequency handler, for the first tone of the
        /// dual-frequency pair. For example, 350 is stored as 35; values under 10 change nothing.
        /// </summary>
        private void DualFreqNUD1_ValueChanged(object sender, EventArgs e)
        {
            if (DualFreqNUD1.Value >= 10)
            {
                this.data.Telephony.DualBusyToneFrequency1 = Convert.ToByte(Convert.ToInt32(DualFreqNUD1.Value) / 10);
            }
        }

        /// <summary>
        /// Same scaling for the second tone of the dual pair. The two dual values are stored
        /// independently, with no check that they differ or are in any order.
        /// </summary>
        private void DualFreqNUD2_ValueChanged(object sender, EventArgs e)
        {
            if (DualFreqNUD2.Value >= 10)
            {
                this.data.Telephony.DualBusyToneFrequency2 = Convert.ToByte(Convert.ToInt32(DualFreqNUD2.Value) / 10);
            }
        }

        /// <summary>
        /// The on-period of the cadence is stored in units of ten, the same way as the frequencies.
        /// For example, 250 becomes 25, and values below 10 leave the stored width as it was.
        /// </summary>
        private void OnWidthNUD_ValueChanged(object sender, EventArgs e)
        {
            if (OnWidthNUD.Value >= 10)
            {
                this.data.Telephony.BusyToneOnWidth = Convert.ToByte(Convert.ToInt32(OnWidthNUD.Value) / 10);
            }
        }

        /// <summary>
        /// Same storage rule for the off-period. On and off widths are written separately each time
        /// their own control changes.
        /// </summary>
        private void OffWidthNUD_ValueChanged(object sender, EventArgs e)
        {
            if (OffWidthNUD.Value >= 10)
            {
                this.data.Telephony.BusyToneOffWidth = Convert.ToByte(Convert.ToInt32(OffWidthNUD.Value) / 10);
            }
        }

        /// <summary>
        /// The page is marked dirty only when the checkbox differs from the stored setting; the new
        /// value itself is not written to `data` here.
        /// </summary>
        private void chkBoxUnSupervisedDisconnect_CheckedChanged(object sender, EventArgs e)
        {
            if (data.Telephony.UnSupervisedDisconnect != chkBoxUnSupervisedDisconnect.Checked)
            {
                this.IsDirty = true;
            }

            // Unsupervised disconnect and busy-tone detection are treated as exclusive. While it
            // is checked, the whole busy-tone group is disabled, and so is its checkbox, so
            // disabling the group also disables every control inside it. Unchecking re-enables
            // both, but the inner panel still follows busyToneDetectionchkBox through
            // EnableDisableBusyToneCtrls.
            if (chkBoxUnSupervisedDisconnect.Checked == true)
            {
                busyToneDetectionchkBox.Enabled = false;
                GroupBoxBTD.Enabled = false;
            }
            else
            {
                busyToneDetectionchkBox.Enabled = true;
                GroupBoxBTD.Enabled = true;
            }
        }

        /// <summary>
        /// The stored timer is cast to decimal so it can be compared with the NumericUpDown value.
        /// Only a difference marks the page dirty; the value is not stored here.
        /// </summary>
        private void offNumericUpDownAutoRestartPausedRecordings_ValueChanged(object sender, EventArgs e)
        {
            if ((decimal)this.data.Voice.PauseRecordingTimer != offNumericUpDownAutoRestartPausedRecordings.Value)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Compares with the stored setting and only flags a change;
        /// `data.Telephony.HighQualityConferencing` is not updated by this handler.
        /// </summary>
        private void chkBoxHighQualityConferencing_CheckedChanged(object sender, EventArgs e)
        {
            if (data.Telephony.HighQualityConferencing != chkBoxHighQualityConferencing.Checked)
            {
                this.IsDirty = true;
            }
        }

        // Event raised when the upload New Locales button is clicked
        private void btnAddVMLocales_Click(object sender, EventArgs e)
        {
            // The upload form is opened modally against the current system, with null as its
            // second argument; the page does nothing with the dialog's result.
            Form VMLocale = new LVMailLocaleFilesUpload(this._mySystem, null);
            VMLocale.ShowDialog();
        }

        // user has changed voicemail usage
        private void UseEmbeddedForAAAndAnnouncementsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is stored directly as the override value, so the item order in the
            // combo fixes its meaning: index 0 is treated as embedded voicemail below, and 1 and 2
            // or more get their own branches.
            data.Voice.VoiceMailAAOverride = (uint)UseEmbeddedForAAAndAnnouncementsCombo.SelectedIndex;
            // The message-length and IP-address logic applies only when one of the SIP or external
            // voicemail modes is active; otherwise those controls keep their current state.
            if (data.Voice.VoicemailModeMMOverSIP || data.Voice.VoicemailModeAAMOverSIP || data.Voice.VoicemailModeCallPilot || data.Voice.VoicemailModeExternalOverSM)
            {
                // Enable Message Length fields if 'Embedded Voicemail' is NOT selected
                if (UseEmbeddedForAAAndAnnouncementsCombo.SelectedIndex >= 1)
                {
                    // With index 1 or higher, the maximum record time is both shown and editable.
                    Vmmsglenlabel.Visible = true;
                    MaxRecordTimeNUD.Visible = true;
                    Vmmsglenlabel.Enabled = true;
                    MaxRecordTimeNUD.Enabled = true;
                }
                else // Embedded voicemail is used
                {
                    // The fields stay visible but greyed out when index 0 is selected, so the
                    // value can still be seen.
                    Vmmsglenlabel.Visible = true;
                    MaxRecordTimeNUD.Visible = true;
                    Vmmsglenlabel.Enabled = false;
                    MaxRecordTimeNUD.Enabled = false;
                }

                // Because && binds tighter than ||, this reads as: PC mode, or Essential mode, or
                // (branch-edition v8+ with IsGaldeviaInside() equal to 0, or v9+) together with a
                // SIP/external mode and an override of 2 or more. For example, a v9 system in
                // MMOverSIP mode with index 2 enables the address, and the same system with index
                // 1 disables it.
                VoicemailIPAddr.Enabled = ((data.Voice.VoicemailModePC == true) || (data.Voice.VoicemailModeEssential == true) || ((data.Version8AndHigher && data.IsBranchEdition() && data.IsGaldeviaInside() == 0) || data.Version9AndHigher) && (data.Voice.VoicemailModeMMOverSIP || data.Voice.VoicemailModeAAMOverSIP || data.Voice.VoicemailModeCallPilot || data.Voice.VoicemailModeExternalOverSM) && (data.Voice.VoiceMailAAOverride >= 2));
            }
            // Port controls are adjusted only for systems that report Aardvark support, for v9 and
            // later, or when the manager is running in template mode.
            if (_mySystem.IsAardvarkSupported() || _mySystem.Version9AndHigher || MainForm.Instance.CurrentManagerMode.LaunchType == LaunchType.TEMPLATE)
            {
                //Embedded
                VoicemailTypeInfo newVoicemailInfo = VoicemailTypeCB.SelectedItem as VoicemailTypeInfo;
                // If the voicemail type combo has nothing selected, or its item is not a
                // VoicemailTypeInfo, the port controls are left untouched, but the page is still
                // marked dirty below.
                if (newVoicemailInfo != null)
                {
                    if (newVoicemailInfo.Value == mVoicemailType.VMType_Embedded)
                    {
                        // On v9+ systems the port spinner is hidden unless the system is an IP1000
                        // server or expansion; older systems always show it. In either case it is
                        // enabled for embedded voicemail.
                        if ((this._mySystem.Version9AndHigher) && (!(this._mySystem.IsIP1000Server)) && (!(this._mySystem.IsIP1000Expansion)))
                        {
                            this.lbEmbeddedVoiceMailPorts.Visible = false;
                            this.nudEmbeddedVoiceMailPorts.Visible = false;
                        }
                        else
                        {
                            this.lbEmbeddedVoiceMailPorts.Visible = true;
                            this.nudEmbeddedVoiceMailPorts.Visible = true;
                        }
                        this.lbEmbeddedVoiceMailPorts.Enabled = true;
                        this.nudEmbeddedVoiceMailPorts.Enabled = true;
                    }
                    else if (newVoicemailInfo.Value == mVoicemailType.VMType_Essential || newVoicemailInfo.Value == mVoicemailType.VMType_EssentialNewVMUI || newVoicemailInfo.Value == mVoicemailType.VMType_SCNMAS || newVoicemailInfo.Value == mVoicemailType.VMType_SCNMASandEssential)
                    {
                        // For the Essential and SCN MAS family, the combo index decides which port
                        // spinner applies: 2 or more uses the Essential ports, 1 uses the Embedded
                        // ports, and 0 or no selection shows Embedded ports disabled. The other
                        // spinner is hidden in each case.
                        if (this.UseEmbeddedForAAAndAnnouncementsCombo.SelectedIndex >= 2)
                        {
                            if ((this._mySystem.Version9AndHigher) && (!(this._mySystem.IsIP1000Server)) && (!(this._mySystem.IsIP1000Expansion)))
                            {
                                this.lbEssentialVoiceMailPorts.Visible = false;
                                this.nudEssentialVoiceMailPorts.Visible = false;
                            }
                            else
                            {
                                this.lbEssentialVoiceMailPorts.Visible = true;
                                this.nudEssentialVoiceMailPorts.Visible = true;
                            }

                            this.lbEssentialVoiceMailPorts.Enabled = true;
                            this.nudEssentialVoiceMailPorts.Enabled = true;
                            // The embedded spinner is hidden outright, with no version check, so
                            // only one port count is offered.
                            this.lbEmbeddedVoiceMailPorts.Visible = false;
                            this.nudEmbeddedVoiceMailPorts.Visible = false;
                        }
                        else if (this.UseEmbeddedForAAAndAnnouncementsCombo.SelectedIndex == 1)
                        {
                            if ((this._mySystem.Version9AndHigher) && (!(this._mySystem.IsIP1000Server)) && (!(this._mySystem.IsIP1000Expansion)))
                            {
                                this.lbEmbeddedVoiceMailPorts.Visible = false;
                                this.nudEmbeddedVoiceMailPorts.Visible = false;
                            }
                            else
                            {
                                this.lbEmbeddedVoiceMailPorts.Visible = true;
                                this.nudEmbeddedVoiceMailPorts.Visible = true;
                            }

                            // Embedded ports are editable here, and the essential ports are hidden
                            // regardless of the system version.
                            this.lbEmbeddedVoiceMailPorts.Enabled = true;
                            this.nudEmbeddedVoiceMailPorts.Enabled = true;
                            this.lbEssentialVoiceMailPorts.Visible = false;
                            this.nudEssentialVoiceMailPorts.Visible = false;
                        }
                        else
                        {
                            if ((this._mySystem.Version9AndHigher) && (!(this._mySystem.IsIP1000Server)) && (!(this._mySystem.IsIP1000Expansion)))
                            {
                                this.lbEmbeddedVoiceMailPorts.Visible = false;
                                this.nudEmbeddedVoiceMailPorts.Visible = false;
                            }
                            else
                            {
                                this.lbEmbeddedVoiceMailPorts.Visible = true;
                                this.nudEmbeddedVoiceMailPorts.Visible = true;
                            }

                            // Index 0 (or -1 when nothing is selected) keeps the embedded
                            // spinner's visibility rule but makes it read-only.
                            this.lbEmbeddedVoiceMailPorts.Enabled = false;
                            this.nudEmbeddedVoiceMailPorts.Enabled = false;
                            this.lbEssentialVoiceMailPorts.Visible = false;
                            this.nudEssentialVoiceMailPorts.Visible = false;
                        }
                    }

                    // This runs after the block above. SCNEssential is not in the earlier lists,
                    // so only this branch sets its port controls, which are shown and enabled on
                    // every version.
                    if (newVoicemailInfo.Value == mVoicemailType.VMType_SCNEssential)
                    {
                        this.lbEssentialVoiceMailPorts.Visible = true;
                        this.nudEssentialVoiceMailPorts.Visible = true;
                        this.lbEssentialVoiceMailPorts.Enabled = true;
                        this.nudEssentialVoiceMailPorts.Enabled = true;
                    }
                    else if (newVoicemailInfo.Value != mVoicemailType.VMType_Essential && newVoicemailInfo.Value != mVoicemailType.VMType_EssentialNewVMUI && newVoicemailInfo.Value != mVoicemailType.VMType_Embedded && newVoicemailInfo.Value != mVoicemailType.VMType_SCNMAS && newVoicemailInfo.Value != mVoicemailType.VMType_SCNMASandEssential)
                    {
                        this.lbEssentialVoiceMailPorts.Visible = true;
                        this.nudEssentialVoiceMailPorts.Visible = true;
                        this.lbEssentialVoiceMailPorts.Enabled = false;
                        this.nudEssentialVoiceMailPorts.Enabled = false;
                        this.lbEmbeddedVoiceMailPorts.Visible = false;
                        this.nudEmbeddedVoiceMailPorts.Visible = false;
                    }
                }
            }

            // Set on every selection change, whether or not any branch above ran.
            IsDirty = true;
        }

        /// <summary>
        /// Rebuilds the DSS key list of each user and then of each user-rights record, keeping
        /// every key in its original order except those whose action is a ManagedEmulationFunction
        /// of type VisualVoice. The new list replaces the old one and Update() is called on every
        /// record, even when nothing was removed.
        /// </summary>
        private void RemoveVisualVoicemailForAllUsers()
        {
            foreach (ManagedCfgUser myuser in this._mySystem.Users()) //Create an arraylist to replace the existig list such that it does not contain the "DSS-VVM" key
            {
                ArrayList DVArrayList = new ArrayList();
                foreach (ManagedDSSKey myManagedDssKeyClass in myuser.DSSKeys)
                {
                    // The ToString check comes first: a key whose action prints as an empty string
                    // is kept without looking at its type, as is any key whose action is not an
                    // emulation function.
                    if (myManagedDssKeyClass.ActionObject.ToString() != string.Empty && myManagedDssKeyClass.ActionObject is ManagedEmulationFunction)
                    {
                        EmulationFunction myefFunc = ((ManagedEmulationFunction)myManagedDssKeyClass.ActionObject).eFunction;
                        if (myefFunc == EmulationFunction.VisualVoice)
                        {
                            // Skipping the key here is the only way it is removed; every other
                            // path adds the key to the new list.
                            continue;
                        }
                        else
                        {
                            DVArrayList.Add(myManagedDssKeyClass);
                        }
                    }
                    else
                    {
                        DVArrayList.Add(myManagedDssKeyClass);
                    }
                }
                //Replace the existig list to remove the "DSS-VVM" Element
                myuser.DSSKeys = DVArrayList;
                // Update() is called after the list is replaced, so the record is pushed with the
                // filtered keys.
                myuser.Update();
            }

            // User-rights records carry their own DSS keys and are filtered by the same rule,
            // separately from the users above.
            foreach (ManagedCfgUserRights myUserRights in this._mySystem.UserRights()) //Create an arraylist to replace the existig list such that it does not contain the "DSS-VVM" key
            {
                ArrayList DVArrayList = new ArrayList();
                foreach (ManagedDSSKey myManagedDssKeyClass in myUserRights.DSSKeys)
                {
                    // Same keep rule as for users: only a non-empty emulation-function action set
                    // to VisualVoice is dropped.
                    if (myManagedDssKeyClass.ActionObject.ToString() != string.Empty && myManagedDssKeyClass.ActionObject is ManagedEmulationFunction)
                    {
                        EmulationFunction myefFunc = ((ManagedEmulationFunction)myManagedDssKeyClass.ActionObject).eFunction;
                        if (myefFunc == EmulationFunction.VisualVoice)
                        {
                            continue;
                        }
                        else
                        {
                            DVArrayList.Add(myManagedDssKeyClass);
                        }
                    }
                    else
                    {
                        DVArrayList.Add(myManagedDssKeyClass);
                    }
                }
                //Replace the existig list to remove the "DSS-VVM" Element
                myUserRights.DSSKeys = DVArrayList;
                // As with users, each rights record is updated whether or not a key was removed.
                myUserRights.Update();
            }
        }
        //change the default values on the change of default Name Priority
        private void DefaultNamePriorityCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is matched by its display text against the FAVOURTRUNK resource, so
            // any other item, whatever it is, sets the flag to false. For example, choosing the
            // favour-trunk item stores true, and any other entry stores false.
            if (data != null && DefaultNamePriorityCB.SelectedItem != null)
            {
                if (DefaultNamePriorityCB.SelectedItem.ToString() == Resources.FAVOURTRUNK)
                {
                    data.Telephony.DefaultLineNamePriorityFavourTrunk = true;
                }
                else
                {
                    data.Telephony.DefaultLineNamePriorityFavourTrunk = false;
                }
            }
            // The page is marked dirty even when `data` is null or nothing is selected, in which
            // case nothing was written.
            IsDirty = true;
        }
    }
}
