/*
 * Edits one conference record in a details pane. The text boxes and checkbox are bound through
 * managedCfgConferenceBindingSource to a clone of the record, while the combo boxes and the
 * moderator list are filled from system data and copied into the record by hand. The constructor
 * builds the system-wide lists through CreateInit. Setting DataRecord clones the record, calls
 * Init(rec) to map its stored values onto those controls, and sets up the partial-template tab
 * state. btnOK_Click checks the conference ID and PINs, writes the selections into the clone,
 * saves it and reloads the page from _origDataRecord, while btnCancel_Click drops the clone; the
 * change handlers mark the page dirty and switch which speech controls are shown.
 */
using System;
using Galdevia.IPOffice.Help;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class ConferencePages : DetailsPaneControl
    {
        /// <summary>
        /// Holds the record last given to the DataRecord setter; btnOK_Click replaces it with the
        /// bound clone before writing. UpdateCaption and PartialTemplateGroupCheck read it.
        /// </summary>
        private ManagedCfgConference _currentRecord;
        /// <summary>
        /// Maps a display name to its locale, taken from MainForm.Instance.TtsLocaleInfo in
        /// CreateInit. When it is null the language combo is not bound and
        /// SelectSameAsSysteminSpeechLanCombo does nothing.
        /// </summary>
        private Dictionary<string, TTSLocale> ttsLocalInfo;
        private delegate void lvHandler(object sender, EventArgs e);
        private delegate void lcHandler(object sender, ListChangedEventArgs e);
        /// <summary>
        /// The help context is always CONFERENCE, whatever record is shown.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                HelpContextEnum helpContext = HelpContextEnum.CONFERENCE;
                return helpContext;
            }
        }
        /// <summary>
        /// Only builds the controls; CreateInit is not run, so every combo box and the moderator
        /// list stay empty.
        /// </summary>
        public ConferencePages()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the controls, fills the system-wide lists and leaves the whole page disabled; no
        /// record is bound until DataRecord is set.
        /// </summary>
        public ConferencePages(DetailsPaneBase parent, ManagedCfgSystem mSystem) : base(parent, ManagedRecord.ManagedRecordType.Conference, mSystem)
        {
            InitializeComponent();
            // The handler is attached before any DataSource is set, so it also sees the first
            // record load done by the DataRecord setter.
            managedCfgConferenceBindingSource.ListChanged += new ListChangedEventHandler(this.lcCallback);
            this.Init();
            EnablePage(this, false);
        }

        /// <summary>
        /// Forwards to CreateInit; the Init overload that takes a record does the per-record work.
        /// </summary>
        private void Init()
        {
            CreateInit();
        }

        /// <summary>
        /// Fills everything that depends on the system but not on the record. It can run again:
        /// each eye icon is added only while its text box has no child controls, and each combo box
        /// and the moderator list is cleared before it is filled.
        /// </summary>
        public override void CreateInit()
        {
            // Without this check a repeat call would dock a second eye icon inside the delegate
            // PIN box.
            if (txtDelegatePin.Controls.Count == 0)
            {
                // A 28-pixel-wide icon as tall as the text box, docked to its right edge; holding
                // a mouse button on it shows the PIN in plain text.
                PictureBox eyePictureboxDelegatePin = new PictureBox
                {
                    Image = Manager.Properties.Resources.photo_eye,
                    Size = new System.Drawing.Size(28, txtDelegatePin.Height),
                    Cursor = System.Windows.Forms.Cursors.Arrow,
                };

                eyePictureboxDelegatePin.MouseDown += new System.Windows.Forms.MouseEventHandler(eyePictureboxDelegatePin_MouseDown);
                eyePictureboxDelegatePin.MouseUp += new MouseEventHandler(eyePictureboxDelegatePin_MouseUp);
                eyePictureboxDelegatePin.MouseLeave += new System.EventHandler(eyePictureboxDelegatePin_MouseLeave);
                txtDelegatePin.Controls.Add(eyePictureboxDelegatePin);
                eyePictureboxDelegatePin.Dock = System.Windows.Forms.DockStyle.Right;
            }

            if (txtModeratorPin.Controls.Count == 0)
            {
                PictureBox eyePictureboxModeratorPin = new PictureBox
                {
                    Image = Manager.Properties.Resources.photo_eye,
                    Size = new System.Drawing.Size(28, txtModeratorPin.Height),
                    Cursor = System.Windows.Forms.Cursors.Arrow,
                };

                eyePictureboxModeratorPin.MouseDown += new System.Windows.Forms.MouseEventHandler(eyePictureboxModeratorPin_MouseDown);
                eyePictureboxModeratorPin.MouseUp += new System.Windows.Forms.MouseEventHandler(eyePictureboxModeratorPin_MouseUp);
                eyePictureboxModeratorPin.MouseLeave += new System.EventHandler(eyePictureboxModeratorPin_MouseLeave);
                txtModeratorPin.Controls.Add(eyePictureboxModeratorPin);
                eyePictureboxModeratorPin.Dock = System.Windows.Forms.DockStyle.Right;
            }

            // Speech controls appear only when the system's GoogleSpeechAPI flag is set; Init(rec)
            // narrows this further to records that use text to speech.
            if (_mySystem.Voice.GoogleSpeechAPI)
            {
                lblSpeechAI.Visible = true;
                cmbSpeechAI.Visible = true;
                lblSpeechLangauge.Visible = true;
                cmbSpeechLangauge.Visible = true;
                lblSpeechVoice.Visible = true;
                cmbSpeechVoice.Visible = true;
            }
            else
            {
                lblSpeechAI.Visible = false;
                cmbSpeechAI.Visible = false;
                lblSpeechLangauge.Visible = false;
                cmbSpeechLangauge.Visible = false;
                lblSpeechVoice.Visible = false;
                cmbSpeechVoice.Visible = false;
            }

            // These lists must be filled before Init(rec) runs, because Init selects items by
            // value and finds nothing in an empty list.
            PopulateHoldMusicCombobox();
            PopulateAudioOutputComboboxes();
            PopulateSpeechCombo();
            PopulateRecordingTypeCombo();
            PopulateRecordingDestination();

            ttsLocalInfo = new Dictionary<string, TTSLocale>();
            ttsLocalInfo = MainForm.Instance.TtsLocaleInfo;
            // Without locale info the language combo keeps no data source, and the system language
            // cannot be looked up.
            if (ttsLocalInfo != null)
            {
                PopulateSpeechLangaugeCombo(ttsLocalInfo);
            }

            // One column, 250 pixels wide, and one checkable item for each real user in every
            // loaded system, not only this one. Each item's Tag holds its ManagedCfgUser so that
            // Init(rec) can tick existing moderators and btnOK_Click can rebuild the Moderator
            // list.
            lvModeratorList.Columns.Clear();
            lvModeratorList.Columns.Add(Galdevia.IPOffice.Manager.Properties.Resources.Moderators, 250);
            lvModeratorList.Items.Clear();
            ListViewItem item;
            foreach (ManagedCfgSystem sys in MainForm.Instance.Systems)
            {
                foreach (ManagedCfgUser user in sys.Users())
                {
                    if (user.IsRealUser)
                    {
                        item = new ListViewItem();
                        // The label is FullName-Extn when a full name exists, otherwise Name-Extn;
                        // for example a user named Reception on extension 201 shows as
                        // "Reception-201".
                        if (!string.IsNullOrEmpty(user.FullName))
                        {
                            item.Text = user.FullName + "-" + user.Extn;
                            item.ToolTipText = user.FullName + "-" + user.Extn;
                        }
                        else
                        {
                            item.Text = user.Name + "-" + user.Extn;
                            item.ToolTipText = user.Name + "-" + user.Extn;
                        }
                        item.Tag = user;
                        lvModeratorList.Items.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// MouseUp and MouseLeave both mask the PIN again, so dragging off the icon while the
        /// button is still held also hides it.
        /// </summary>
        private void eyePictureboxDelegatePin_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtDelegatePin.UseSystemPasswordChar = true;
        }

        private void eyePictureboxDelegatePin_MouseLeave(object sender, System.EventArgs e)
        {
            txtDelegatePin.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Unmasks the PIN only while the mouse button is held on the icon.
        /// </summary>
        private void eyePictureboxDelegatePin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtDelegatePin.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// The moderator PIN icon behaves the same way as the delegate PIN icon: it reveals on
        /// press and masks on release or leave.
        /// </summary>
        private void eyePictureboxModeratorPin_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtModeratorPin.UseSystemPasswordChar = true;
        }

        private void eyePictureboxModeratorPin_MouseLeave(object sender, System.EventArgs e)
        {
            txtModeratorPin.UseSystemPasswordChar = true;
        }

        private void eyePictureboxModeratorPin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtModeratorPin.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// The getter returns the binding source's DataSource. After a set, that is the clone being
        /// edited, not the object that was passed in.
        /// </summary>
        public override object DataRecord
        {
            get
            {
                return managedCfgConferenceBindingSource.DataSource;
            }
            set
            {
                // A null value skips all local setup and is only passed on to the base class.
                if (value != null)
                {
                    _currentRecord = value as ManagedCfgConference;
                    // On a system that reports both Version11p1Fp2AndHigher and IsSecondaryServer,
                    // the controls are disabled, so the record is shown but cannot be edited here.
                    if ((_mySystem != null) && _mySystem.Version11p1Fp2AndHigher && _mySystem.IsSecondaryServer)
                    {
                        EnablePage(this, false);
                    }
                    // The bound controls edit a clone, so typing leaves the stored record
                    // untouched until btnOK_Click saves it. Cancel drops the clone.
                    managedCfgConferenceBindingSource.DataSource = _currentRecord.Clone();

                    // Unbound controls are set from the record that was passed in. After that, the
                    // partial-template group for the single tab is rebuilt.
                    Init(_currentRecord);
                    FillPartialGroupDetails();
                }
                base.DataRecord = value;
            }
        }
        /// <summary>
        /// Sets the unbound controls from a record: the speech choice, audio output, speech
        /// visibility, recording options, the ticked moderators and hold music, in that order.
        /// </summary>
        private void Init(ManagedCfgConference rec)
        {
            // An empty language together with an empty voice is how btnOK_Click stores "same as
            // system". It is read back as that choice, and the system's own language and voice are
            // shown greyed out.
            if(rec.SpeechLangauge == string.Empty && rec.SpeechVoice == string.Empty)
            {
                cmbSpeechAI.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.SpeechAI_SAME_AS_SYSTEM;
                SelectSameAsSysteminSpeechLanCombo();

                cmbSpeechLangauge.Enabled = false;
                cmbSpeechVoice.Enabled = false;
            }
            else
            {
                cmbSpeechAI.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.SpeechAI_Custom;

                cmbSpeechLangauge.Enabled = true;
                cmbSpeechVoice.Enabled = true;

                // Items are KeyValuePair<string, TTSLocale> entries from the bound dictionary, and
                // the match is made on languageCode. When the selection changes, the language
                // handler refills the voice combo with that locale's voices before the voice loop
                // below runs.
                foreach(object item in cmbSpeechLangauge.Items)
                {
                    if(item != null)
                    {
                        KeyValuePair<string, TTSLocale> value = (KeyValuePair<string, TTSLocale>)item;
                       TTSLocale ttsLocale = value.Value;
                        if(ttsLocale.languageCode == rec.SpeechLangauge)
                        {
                            cmbSpeechLangauge.SelectedItem = item;
                            break;
                        }
                    }
                }

                // The stored voice is matched against each pair's Value. If none matches, the
                // default voice picked by the language handler stays selected.
                foreach (KeyValuePair<string, string> item in cmbSpeechVoice.Items)
                {
                    if (item.Value.ToString() == rec.SpeechVoice)
                    {
                        cmbSpeechVoice.SelectedItem = item;
                        break;
                    }
                }

                // The stored language code "off" hides the voice controls and shows the language
                // warning. Any other code clears the warning.
                if (rec.SpeechLangauge == "off")
                {
                    DisplayWarning(cmbSpeechLangauge, Galdevia.IPOffice.Manager.Properties.Resources.WARN_Speech_Langauge);
                    lblSpeechVoice.Visible = false;
                    cmbSpeechVoice.Visible = false;
                }
                else
                {
                    DisplayWarning(cmbSpeechLangauge, "");
                    if (_mySystem.Voice.GoogleSpeechAPI)
                    {
                        lblSpeechVoice.Visible = true;
                        cmbSpeechVoice.Visible = true;
                    }
                }
            }

            if (rec.UseTTS)
            {
                cmbAudioOutput.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.TEXT_TO_SPEECH;
            }
            else
            {
                cmbAudioOutput.SelectedItem = Galdevia.IPOffice.Manager.Properties.Resources.AUDIO_FILE_WAV;
            }

            // Final visibility: the speech controls show only when the flag is set and the record
            // uses text to speech. This overrides what CreateInit and the language handler set
            // earlier.
            if ((_mySystem != null) && _mySystem.Voice.GoogleSpeechAPI && rec.UseTTS)
            {
                lblSpeechAI.Visible = true;
                cmbSpeechAI.Visible = true;
                lblSpeechLangauge.Visible = true;
                cmbSpeechLangauge.Visible = true;
                lblSpeechVoice.Visible = true;
                cmbSpeechVoice.Visible = true;
            }
            else
            {
                lblSpeechAI.Visible = false;
                cmbSpeechAI.Visible = false;
                lblSpeechLangauge.Visible = false;
                cmbSpeechLangauge.Visible = false;
                lblSpeechVoice.Visible = false;
                cmbSpeechVoice.Visible = false;
            }
   
            // The recording combo boxes hold the info objects themselves; btnOK_Click reads them
            // back with as-casts.
            cmbRecordingType.SelectedItem = rec.RecordingType;
            cmbRecordingDestination.SelectedItem = rec.RecordingDestination;

            //remove previous event handler to supress focus and item check change at first screen load
            lvModeratorList.ItemChecked -= lvModeratorList_ItemChecked;

            // Every item is unticked first so that a record with fewer moderators does not keep
            // ticks left over from the previous record.
            ArrayList mods = rec.Moderators;
            //Clear all checkboxes in ListView
            foreach (ListViewItem item in lvModeratorList.Items)
            {
                item.Checked = false;
            }

            //Check boxes in ListView if they are in the array of the record
            foreach (ListViewItem item in lvModeratorList.Items)
            {
                // A list user matches a moderator when the moderator's Name equals the user's
                // FullName or Name and its Telephone equals Extn. The first match ticks the item
                // and stops the search.
                ManagedCfgUser tag = (ManagedCfgUser)item.Tag;
                foreach (Moderator moderator in mods)
                {
                    if (moderator.Name == tag.FullName || moderator.Name == tag.Name)
                    {
                        if (moderator.Telephone == tag.Extn)
                        {
                            item.Checked = true;
                            break;
                        }
                    }
                }
            }
            //re-introduce event handler
            lvModeratorList.ItemChecked += lvModeratorList_ItemChecked;

            // Hold music is stored as "H" plus a 1-based index into cmbHoldMusic, the form
            // btnOK_Click writes. For example, "H3" gives 3, then index 2, which is the second
            // alternate source after the system source at index 0.
            if (rec.HoldMusic != string.Empty)
            {
                string holdM = rec.HoldMusic;
                if (holdM.Contains("H"))
                {
                    holdM = holdM.Replace("H", "");
                    //index less 1
                }
                int iNum = int.Parse(holdM);
                int s = iNum - 1;
                // An index past the end of the list selects nothing here, and the check below
                // falls back to the first entry.
                if (cmbHoldMusic.Items.Count > s)
                {
                    cmbHoldMusic.SelectedIndex = s;
                }
            }
            // Covers an empty HoldMusic value as well as an out-of-range one, so the hold music
            // combo ends with a selection whenever it has items.
            if (cmbHoldMusic.SelectedItem == null && cmbHoldMusic.Items.Count > 0)
            {
                cmbHoldMusic.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Index 0 is always the system source, followed by the MOH sources in order. This order is
        /// what the "H" numbers count.
        /// </summary>
        private void PopulateHoldMusicCombobox()
        {
            cmbHoldMusic.Items.Clear();

            cmbHoldMusic.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.MOHSYSSOURCE);
            foreach (ManagedCfgTelephonySettings.AltMOHSource moh in _mySystem.Telephony.MOHSources)
            {
                cmbHoldMusic.Items.Add(moh.SourceName);
            }
        }


        /// <summary>
        /// The wave-file option is always offered; text to speech is offered only when the
        /// GoogleSpeechAPI flag is set.
        /// </summary>
        private void PopulateAudioOutputComboboxes()
        {
            cmbAudioOutput.Items.Clear();

            cmbAudioOutput.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.AUDIO_FILE_WAV);

            if (_mySystem.Voice.GoogleSpeechAPI)
            {
                cmbAudioOutput.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.TEXT_TO_SPEECH);
            }
        }

        /// <summary>
        /// Two fixed choices. The handlers and btnOK_Click compare the selected item's text against
        /// these same resource strings.
        /// </summary>
        private void PopulateSpeechCombo()
        {
            cmbSpeechAI.Items.Clear();
            cmbSpeechAI.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.SpeechAI_SAME_AS_SYSTEM);
            cmbSpeechAI.Items.Add(Galdevia.IPOffice.Manager.Properties.Resources.SpeechAI_Custom);
        }

        /// <summary>
        /// The change handler is detached while the combo is rebound, so that clearing and binding
        /// do not run cmbSpeechLangauge_SelectedIndexChanged. That handler casts SelectedItem and
        /// refills the voices.
        /// </summary>
        private void PopulateSpeechLangaugeCombo(Dictionary<string, TTSLocale> ttsLocalInfo)
        {
            this.cmbSpeechLangauge.SelectedIndexChanged -= new System.EventHandler(this.cmbSpeechLangauge_SelectedIndexChanged);
            cmbSpeechLangauge.DataSource = null;
            cmbSpeechLangauge.Items.Clear();

            // Binding a BindingSource over the dictionary makes each item a KeyValuePair<string,
            // TTSLocale>, shown by its Key. The rest of the page casts the items to that type.
            cmbSpeechLangauge.DataSource = new BindingSource(ttsLocalInfo, null);
            cmbSpeechLangauge.DisplayMember = "Key";
            cmbSpeechLangauge.ValueMember = "Value";

            this.cmbSpeechLangauge.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechLangauge_SelectedIndexChanged);
        }

        /// <summary>
        /// Builds the voice list from the locale's female entries, then its male entries, into one
        /// dictionary shown by Key. Keys must be unique across both lists, because Dictionary.Add
        /// throws on a repeated key.
        /// </summary>
        private void PopulateSpeechVoiceCombo(TTSLocale ttsLocale)
        {
            cmbSpeechVoice.DataSource = null;
            cmbSpeechVoice.Items.Clear();

            Dictionary<string, string> localInfo = new Dictionary<string, string> ();

            if(ttsLocale.voices.female != null)
            {
                foreach (KeyValuePair<string, string> item in ttsLocale.voices.female)
                {
                    localInfo.Add(item.Key, item.Value);
                }
            }

            if (ttsLocale.voices.male != null)
            {
                foreach (KeyValuePair<string, string> item in ttsLocale.voices.male)
                {
                    localInfo.Add(item.Key, item.Value);
                }
            }
                cmbSpeechVoice.DataSource = new BindingSource(localInfo, null);
                cmbSpeechVoice.DisplayMember = "Key";
                cmbSpeechVoice.ValueMember = "Value";
        }

        /// <summary>
        /// The recording types come straight from RecordingTriggerInfo.Values(false), in the order
        /// returned.
        /// </summary>
        private void PopulateRecordingTypeCombo()
        {
            cmbRecordingType.Items.Clear();
            RecordingTriggerInfo recordingInfo = new RecordingTriggerInfo();
            object[] LicenseInfo = recordingInfo.Values(false);
            cmbRecordingType.Items.AddRange(LicenseInfo);
        }

        /// <summary>
        /// Lists every recording destination except those whose Native field equals
        /// RecordingDestinationEnum.Native.
        /// </summary>
        private void PopulateRecordingDestination()
        {
            cmbRecordingDestination.Items.Clear();
            RecordingDestinationInfo recordingInfo = new RecordingDestinationInfo();
            object[] LicenseInfo = (object[])recordingInfo.Values(false);
            foreach(object item in LicenseInfo)
            {
                RecordingDestinationInfo recInfo = item as RecordingDestinationInfo;
                if(recInfo.Native!= RecordingDestinationEnum.Native)
                {
                    cmbRecordingDestination.Items.Add(recInfo);
                }
            }

        }

        /// <summary>
        /// For any language other than OFF, this shows the voice controls (when the flag is set),
        /// refills the voices and selects the locale's defaultAudio voice. OFF hides the voice
        /// controls and shows a warning. The page is marked dirty in both cases, including when the
        /// selection is made by code.
        /// </summary>
        private void cmbSpeechLangauge_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            KeyValuePair<string, TTSLocale> item = (KeyValuePair<string, TTSLocale>)cmbSpeechLangauge.SelectedItem;
            
            if(item.Key != Galdevia.IPOffice.Manager.Properties.Resources.Speech_Langauge_OFF)
            {
                if (_mySystem.Voice.GoogleSpeechAPI)
                {
                    lblSpeechVoice.Visible = true;
                    cmbSpeechVoice.Visible = true;
                }

                TTSLocale ttsLocale = item.Value;
                PopulateSpeechVoiceCombo(ttsLocale);

                foreach (KeyValuePair<string, string> voice in cmbSpeechVoice.Items)
                {
                    if (voice.Value.ToString() == ttsLocale.defaultAudio)
                    {
                        cmbSpeechVoice.SelectedItem = voice;
                        break;
                    }
                }
                
                DisplayWarning(cmbSpeechLangauge, "");
            }
            else
            {
                DisplayWarning(cmbSpeechLangauge, Galdevia.IPOffice.Manager.Properties.Resources.WARN_Speech_Langauge);
                lblSpeechVoice.Visible = false;
                cmbSpeechVoice.Visible = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// "Same as system" greys out the language and voice combos; "Custom" enables them. In both
        /// cases the system's language and voice are then selected, so a switch to Custom starts
        /// from the system settings.
        /// </summary>
        private void cmbSpeechAI_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(cmbSpeechAI.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.SpeechAI_SAME_AS_SYSTEM)
            {
                cmbSpeechLangauge.Enabled = false;
                cmbSpeechVoice.Enabled = false;
            }
            else
            {
                cmbSpeechLangauge.Enabled = true;
                cmbSpeechVoice.Enabled = true;
            }

            KeyValuePair<string, TTSLocale> item = (KeyValuePair<string, TTSLocale>)cmbSpeechLangauge.SelectedItem;
            if (item.Key != Galdevia.IPOffice.Manager.Properties.Resources.Speech_Langauge_OFF)
            {
                if (_mySystem.Voice.GoogleSpeechAPI)
                {
                    lblSpeechVoice.Visible = true;
                    cmbSpeechVoice.Visible = true;
                }
            }

            SelectSameAsSysteminSpeechLanCombo();
            IsDirty = true;
        }

        /// <summary>
        /// Some voice entries are keyed with the male or female heading strings. Selecting one of
        /// these moves the selection to the entry that follows it, so a heading is never kept as
        /// the chosen voice.
        /// </summary>
        private void cmbSpeechVoice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
            if(cmbSpeechVoice.SelectedItem != null)
            {
                KeyValuePair<string, string> item = (KeyValuePair<string, string>)cmbSpeechVoice.SelectedItem;

                if(item.Key == Galdevia.IPOffice.Manager.Properties.Resources.Speech_Voices_Male 
                    || item.Key == Galdevia.IPOffice.Manager.Properties.Resources.Speech_Voices_Female)
                {
                    int selectIndex = cmbSpeechVoice.SelectedIndex + 1;
                    cmbSpeechVoice.SelectedIndex = selectIndex;
                }
            }         
        }

        /// <summary>
        /// Finds the locale whose languageCode equals the system's language and selects it, which
        /// refills the voices through the language handler. It then selects the system's voice
        /// among them. Nothing changes if _mySystem or ttsLocalInfo is null, or if no locale
        /// matches.
        /// </summary>
        private void SelectSameAsSysteminSpeechLanCombo()
        {
            if (_mySystem != null && ttsLocalInfo != null)
            {
                string systemLangeuage = _mySystem.Voice.SpeechLangauge;
                string systemVoice = _mySystem.Voice.SpeechVoice;
                foreach (KeyValuePair<string, TTSLocale> localeValue in ttsLocalInfo)
                {
                    TTSLocale locale = localeValue.Value;
                    if (locale != null)
                    {
                        if (locale.languageCode == systemLangeuage)
                        {
                            cmbSpeechLangauge.SelectedItem = localeValue;
                            foreach (KeyValuePair<string, string> item in cmbSpeechVoice.Items)
                            {
                                if (item.Value.ToString() == systemVoice)
                                {
                                    cmbSpeechVoice.SelectedItem = item;
                                    break;
                                }
                            }
                            break;
                        }        
                    }
                }
            }
        }

        /// <summary>
        /// The pane caption is the conference ID of the record last set, not the edited clone.
        /// </summary>
        protected override void UpdateCaption()
        {
            if (_currentRecord != null)
            {
                Caption = _currentRecord.ConferenceID;
            }
        }

        /// <summary>
        /// In partial template mode, the checkbox marks the selected tab's group as Current when
        /// ticked and None when cleared. Invalidating the tab control makes DrawItem repaint the
        /// tab in its new colour.
        /// </summary>
        public override void PartialTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                CheckBox Sender = sender as CheckBox;
                TabPage page = ConferenceTabControl.SelectedTab;

                if (page != null && PartialGroupDetails.ContainsKey(page.Name))
                {
                    clsGroupDetail tmpGroup;
                    PartialGroupDetails.TryGetValue(page.Name, out tmpGroup);

                    if (tmpGroup != null)
                    {
                        if (Sender.Checked)
                        {
                            tmpGroup.Modified = clsGroupDetail.ModificationType.Current;
                        }
                        else
                        {
                            tmpGroup.Modified = clsGroupDetail.ModificationType.None;
                        }
                        ConferenceTabControl.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the single group entry for the conference tab. Its starting state is Previous
        /// if the record carries the Conference template flag. Owner drawing is switched on so that
        /// DrawItem can colour the tab, and normal drawing is restored outside partial mode.
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if (ManagedCfgSystem.PartialTemplateMode)
            {
                PartialGroupDetails.Clear();
                List<PartialSysTemplate> IPOfficeConferenceGroup = new List<PartialSysTemplate> { PartialSysTemplate.Conference };
                PartialGroupDetails.Add(tabPageConference.Name, new clsGroupDetail(tabPageConference, PartialTemplateGroupCheck(IPOfficeConferenceGroup), IPOfficeConferenceGroup));
                ConferenceTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
                ConferenceTabControl.Invalidate();
            }
            else
            {
                ConferenceTabControl.DrawMode = TabDrawMode.Normal;
            }
        }

        /// <summary>
        /// Returns Previous as soon as any listed group flag is set on _currentRecord, and None
        /// otherwise, including when there is no record or partial mode is off.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck(List<PartialSysTemplate> _GroupList)
        {
            if (ManagedCfgSystem.PartialTemplateMode && _currentRecord != null)
            {
                foreach (PartialSysTemplate IPOfficeGroup in _GroupList)
                {
                    if (_currentRecord.CheckGroupTemplateFlags(IPOfficeGroup))
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// In partial mode on a partial template, this fills the tab with the colour for its group
        /// state. For the selected tab, it sets the checkbox and enables or disables the tab to
        /// match that state, with the changes wrapped in PartialTemplateCBEvent(true) and (false).
        /// Because the tab is owner-drawn, its text is drawn here too.
        /// </summary>
        private void ConferenceTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControlSender = sender as TabControl;

            TabPage currentPage = null;
            // e.Index is checked against the page count before use, so an index outside the range
            // leaves currentPage null and nothing is drawn for it.
            if (tabControlSender.TabPages.Count > e.Index)
            {
                currentPage = tabControlSender.TabPages[e.Index];
            }

            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                clsGroupDetail tmpGroup = null;
                if (currentPage != null && PartialGroupDetails.ContainsKey(currentPage.Name))
                {
                    PartialGroupDetails.TryGetValue(currentPage.Name, out tmpGroup);

                    if (tmpGroup != null)
                    {
                        if (tmpGroup.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(tmpGroup.PreviousModColor), e.Bounds);
                        }
                        else if (tmpGroup.Modified == clsGroupDetail.ModificationType.Current)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(tmpGroup.CurrentModColor), e.Bounds);
                        }
                    }
                }

                PartialTemplateCBEvent(true);
                if (currentPage != null && tabControlSender.SelectedIndex == e.Index)
                {
                    if (tmpGroup != null)
                    {
                        if (tmpGroup.Modified == clsGroupDetail.ModificationType.Current || tmpGroup.Modified == clsGroupDetail.ModificationType.Previous)
                        {
                            PartialTemplateCheckBox.Checked = true;
                            EnablePage(tmpGroup.TemplateTabPage, true);
                        }
                        else
                        {
                            PartialTemplateCheckBox.Checked = false;
                            EnablePage(tmpGroup.TemplateTabPage, false);
                        }
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                    }
                }
                PartialTemplateCBEvent(false);
            }

            if (ManagedCfgSystem.PartialTemplateMode && currentPage != null)
            {
                Rectangle bounds = e.Bounds;
                // The text is nudged 1 pixel right, and 2 pixels up when the tab is selected or 1
                // pixel down otherwise.
                Int32 yOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                bounds.Offset(1, yOffset);
                TextRenderer.DrawText(e.Graphics, currentPage.Text, this.Font, bounds, currentPage.ForeColor);
            }
        }

        /// <summary>
        /// For each group that needs an update and was left at None, this clears that group's
        /// template flags on _origDataRecord. It only does so when a partial template is being
        /// edited.
        /// </summary>
        private void UpdatePartialGroupFlags()
        {
            if (ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial)
            {
                ManagedCfgConference rec = _origDataRecord as ManagedCfgConference;

                if (rec != null)
                {
                    foreach (KeyValuePair<string, clsGroupDetail> item in PartialGroupDetails)
                    {
                        clsGroupDetail groupDetail = item.Value;
                        if (groupDetail.UpdateRequired && groupDetail.Modified == clsGroupDetail.ModificationType.None)
                        {
                            foreach (PartialSysTemplate IPOfficeGroup in groupDetail.PartialGroupIdList)
                            {
                                rec.ClearGroupTemplateFlags(IPOfficeGroup);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in this order: an empty ID, an ID under two characters, a duplicate ID among
        /// this system's conferences, a moderator PIN equal to the delegate PIN, then an ID used as
        /// an extension anywhere. Each failure shows a message, focuses the field and cancels;
        /// otherwise the selections are written to the clone, saved and the page is reloaded.
        /// </summary>
        public override void btnOK_Click(object sender, CancelEventArgs e)
        {
            // DataRecord returns the bound clone, so every write below goes to the clone, which
            // already holds the text edited in the bound fields.
            _currentRecord = DataRecord as ManagedCfgConference;
            if (txtConferenceID.Text == string.Empty)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.ConferenceID_Empty_Error, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConferenceID.Focus();
                e.Cancel = true;
                return;
            }
            // Because the ID accepts only typed digits, this requires at least two digits: "7" is
            // rejected and "70" passes.
            if (txtConferenceID.Text != string.Empty && txtConferenceID.Text.Length < 2)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.ConferenceID_Min_Char, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConferenceID.Focus();
                e.Cancel = true;
                return;
            }
            // check primary server only
            if (_mySystem.IsPrimaryServer || _mySystem.IsIP500v2Standalone || _mySystem.IsIP500v3Standalone)
            {
                foreach (ManagedCfgConference conf in _mySystem.Conferences())
                {
                    // GuidEquals skips the record itself, so saving an edit without changing the
                    // ID does not clash with its own entry.
                    if (!conf.GuidEquals(_currentRecord))
                    {
                        if (conf.ConferenceID == _currentRecord.ConferenceID)
                        {
                            UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.ConferenceID_Exist_Error, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtConferenceID.Focus();
                            e.Cancel = true;
                            return;
                        }
                    }
                }


                // This check, like the duplicate-ID check, runs only on a primary or standalone
                // system. An empty moderator PIN passes even when the delegate PIN is also empty.
                if (txtModeratorPin.Text != string.Empty && txtModeratorPin.Text == txtDelegatePin.Text)
                {
                    UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.ModeratorPin_DelegatePin_Same_Error, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtModeratorPin.Focus();
                    e.Cancel = true;
                    return;
                }

            }

            // Searches the users, then the hunt groups, then the extensions of each loaded system,
            // and stops at the first Extn equal to the conference ID. For example, ID "201" is
            // rejected if any user has extension 201.
            bool extnfound = false;
            foreach (ManagedCfgSystem sys in MainForm.Instance.Systems)
            {
                foreach (ManagedCfgUser user in sys.Users())
                {
                    if (!string.IsNullOrEmpty(user.Extn) && _currentRecord.ConferenceID == user.Extn)
                    {
                        extnfound = true;
                        break;
                    }
                }
                if (!extnfound)
                {
                    foreach (ManagedCfgHuntGroup hg in sys.HuntGroups())
                    {
                        if (!string.IsNullOrEmpty(hg.Extn) && _currentRecord.ConferenceID == hg.Extn)
                        {
                            extnfound = true;
                            break;
                        }
                    }
                }
                if (!extnfound)
                {
                    foreach (ManagedCfgExtn ext in sys.Extensions())
                    {
                        if (!string.IsNullOrEmpty(ext.Extn) && _currentRecord.ConferenceID == ext.Extn)
                        {
                            extnfound = true;
                            break;
                        }
                    }
                }
                if (extnfound) break;
            }

            if (extnfound)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.ConferenceID_Exist_In_User_HG_Error, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConferenceID.Focus();
                e.Cancel = true;
                return;
            }

            if (cmbAudioOutput.SelectedItem != null && cmbAudioOutput.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.TEXT_TO_SPEECH)
            {
                _currentRecord.UseTTS = true;
            }
            else
            {
                _currentRecord.UseTTS = false;
            }

            // "Same as system" is saved as an empty language and voice, which Init reads back.
            // Custom with OFF keeps the locale's language code and saves an empty voice. Any other
            // custom choice saves both the code and the voice's Value.
            if (cmbSpeechAI.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.SpeechAI_SAME_AS_SYSTEM)
            {
                _currentRecord.SpeechLangauge = string.Empty;
                _currentRecord.SpeechVoice = string.Empty;
            }
            else
            {
                KeyValuePair<string, TTSLocale> item = (KeyValuePair<string, TTSLocale>)cmbSpeechLangauge.SelectedItem;
                TTSLocale ttsLocale = item.Value;
                if (item.Key != Galdevia.IPOffice.Manager.Properties.Resources.Speech_Langauge_OFF)
                {
                    _currentRecord.SpeechLangauge = ttsLocale.languageCode;
                    _currentRecord.SpeechVoice = ((KeyValuePair<string, string>)cmbSpeechVoice.SelectedItem).Value.ToString();
                }
                else
                {
                    _currentRecord.SpeechLangauge = ttsLocale.languageCode;
                    _currentRecord.SpeechVoice = string.Empty;
                }
            }
            string name;
            ManagedCfgUser tag;
            Moderator moderator;
            // The moderators are rebuilt from the ticked items, using FullName when set and Name
            // otherwise. This is the same rule Init uses to tick them again.
            ArrayList mods = new ArrayList();
            foreach (ListViewItem item in lvModeratorList.Items)
            {
                if (item.Checked)
                {
                    name = "";
                    tag = (ManagedCfgUser)item.Tag;

                    if (!string.IsNullOrEmpty(tag.FullName))
                    {
                        name = tag.FullName;
                    }
                    else
                    {
                        name = tag.Name;
                    }
                    moderator = new Moderator(name, tag.Extn);
                    mods.Add(moderator);
                }
            }
            _currentRecord.Moderators = mods;

            // Holdmusic
            if (cmbHoldMusic.SelectedItem != null)
            {
                // Turns the 0-based index into the stored "H" form: the system source at index 0
                // becomes "H1", and index 2 becomes "H3".
                int iindex = cmbHoldMusic.SelectedIndex;
                iindex++;
                _currentRecord.HoldMusic = "H" + (iindex);
            }

            _currentRecord.RecordingType = cmbRecordingType.SelectedItem as RecordingTriggerInfo;
            _currentRecord.RecordingDestination = cmbRecordingDestination.SelectedItem as RecordingDestinationInfo;

            // A new record left without a name is named from its ID; for example, ID 70 becomes
            // "CONF:70".
            if (RecStatus == RecordStatus.New && string.IsNullOrEmpty(_currentRecord.Name))
            {
                _currentRecord.Name = "CONF:" + _currentRecord.ConferenceID;
            }


            // Saves the clone and refreshes its entry. A new record is also shown in the entries
            // pane, and the tree is refreshed for its record type.
            _currentRecord.Update();
            EntriesPane.UpdateEntry(_currentRecord);
            if (RecStatus == RecordStatus.New)
            {
                EntriesPane.DisplayRecordEntry(_currentRecord);
                EntriesPane.UpdateTreeView(_mySystem, _currentRecord.Type);
            }
            base.btnOK_Click(sender, e);

            // After the base class has handled OK, partial-template flags are cleared. The binding
            // is then emptied and the page is reloaded from _origDataRecord, so the next edit
            // starts from a fresh clone.
            UpdatePartialGroupFlags();
            managedCfgConferenceBindingSource.Clear();
            DataRecord = _origDataRecord;
        }

        public override void btnCancel_Click(object sender, CancelEventArgs e)
        {
            // The binding is emptied before either path, so the clone's pending edits are dropped.
            managedCfgConferenceBindingSource.Clear();
            // Cancelling a new record removes it. Cancelling an edit reloads the page from
            // _origDataRecord, which drops the changes made to the clone.
            if (RecStatus == RecordStatus.New)
            {
                CleanUpCanceledNewRecord(_currentRecord);
            }
            else
            {
                DataRecord = _origDataRecord;
            }
            base.btnCancel_Click(sender, e);
        }

        private void lblDelegatePin_Click(object sender, System.EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Text to speech shows the text box and hides the wave-file label. The speech controls are
        /// shown only when the flag is set. Wave-file output does the reverse and hides every
        /// speech control.
        /// </summary>
        private void cmbAudioOutput_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            IsDirty = true;
            ComboBox comboBoxSender = sender as ComboBox;
            if (comboBoxSender.SelectedItem != null)
            {
                if (comboBoxSender.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.TEXT_TO_SPEECH)
                {
                    txtTextToSpeech.Visible = true;
                    lblWaveFileUpload.Visible = false;
                    if (_mySystem.Voice.GoogleSpeechAPI)
                    {
                        lblSpeechAI.Visible = true;
                        cmbSpeechAI.Visible = true;
                        lblSpeechLangauge.Visible = true;
                        cmbSpeechLangauge.Visible = true;
                        lblSpeechVoice.Visible = true;
                        cmbSpeechVoice.Visible = true;
                    }

                   
                }
                else if (comboBoxSender.SelectedItem.ToString() == Galdevia.IPOffice.Manager.Properties.Resources.AUDIO_FILE_WAV)
                {
                    txtTextToSpeech.Visible = false;
                    lblWaveFileUpload.Visible = true;

                    lblSpeechAI.Visible = false;
                    cmbSpeechAI.Visible = false;
                    lblSpeechLangauge.Visible = false;
                    cmbSpeechLangauge.Visible = false;
                    lblSpeechVoice.Visible = false;
                    cmbSpeechVoice.Visible = false;

                }
            }
        }

        private void lvModeratorList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Allows at most eight ticked moderators. Ticking a ninth item unticks it again with this
        /// handler detached, so the reverse change does not re-enter; that rejected tick does not
        /// mark the page dirty.
        /// </summary>
        private void lvModeratorList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (lvModeratorList.CheckedItems.Count > 8)
            {
                lvModeratorList.ItemChecked -= lvModeratorList_ItemChecked;
                e.Item.Checked = false;
                lvModeratorList.ItemChecked += lvModeratorList_ItemChecked;
            }
            else
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Drops any typed key that is neither a digit nor a control key such as Backspace, so
        /// conference IDs typed here are numeric.
        /// </summary>
        private void txtConferenceID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Hold music and the recording combo boxes only mark the page dirty; their values are read
        /// in btnOK_Click.
        /// </summary>
        private void cmbHoldMusic_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

		private void cmbRecordingType_SelectedIndexChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}

        private void cmbRecordingDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// These two combo boxes keep the default editable style. Swallowing key presses means the
        /// language and voice can change only by picking from the list.
        /// </summary>
        private void cmbSpeechLangauge_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cmbSpeechVoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
