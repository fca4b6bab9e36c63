namespace Galdevia.IPOffice.Manager
{
    partial class ConferencePages
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConferencePages));
            this.ConferenceTabControl = new System.Windows.Forms.TabControl();
            this.tabPageConference = new System.Windows.Forms.TabPage();
            this.tlpTabConference = new System.Windows.Forms.TableLayoutPanel();
            this.lblConferenceID = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.lblDelegatePin = new System.Windows.Forms.Label();
            this.lblModeratorPin = new System.Windows.Forms.Label();
            this.lblHoldMusic = new System.Windows.Forms.Label();
            this.lblSpeechAI = new System.Windows.Forms.Label();
            this.chkMeetingArrivalAnnouncement = new System.Windows.Forms.CheckBox();
            this.managedCfgConferenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAudioOutput = new System.Windows.Forms.Label();
            this.cmbAudioOutput = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDelegatePin = new System.Windows.Forms.TextBox();
            this.txtModeratorPin = new System.Windows.Forms.TextBox();
            this.cmbHoldMusic = new System.Windows.Forms.ComboBox();
            this.cmbSpeechAI = new System.Windows.Forms.ComboBox();
            this.cmbSpeechLangauge = new System.Windows.Forms.ComboBox();
            this.lblSpeechLangauge = new System.Windows.Forms.Label();
            this.lblSpeechVoice = new System.Windows.Forms.Label();
            this.cmbSpeechVoice = new System.Windows.Forms.ComboBox();
            this.lblRecordingType = new System.Windows.Forms.Label();
            this.lblRecordingDestination = new System.Windows.Forms.Label();
            this.cmbRecordingType = new System.Windows.Forms.ComboBox();
            this.cmbRecordingDestination = new System.Windows.Forms.ComboBox();
            this.lblWaveFileUpload = new System.Windows.Forms.Label();
            this.txtTextToSpeech = new System.Windows.Forms.TextBox();
            this.grpModeratorList = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvModeratorList = new System.Windows.Forms.ListView();
            this.txtConferenceID = new System.Windows.Forms.TextBox();
            this.ConferenceTabControl.SuspendLayout();
            this.tabPageConference.SuspendLayout();
            this.tlpTabConference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgConferenceBindingSource)).BeginInit();
            this.grpModeratorList.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConferenceTabControl
            // 
            this.ConferenceTabControl.Controls.Add(this.tabPageConference);
            resources.ApplyResources(this.ConferenceTabControl, "ConferenceTabControl");
            this.ConferenceTabControl.Name = "ConferenceTabControl";
            this.ConferenceTabControl.SelectedIndex = 0;
            this.ConferenceTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ConferenceTabControl_DrawItem);
            // 
            // tabPageConference
            // 
            this.tabPageConference.Controls.Add(this.tlpTabConference);
            resources.ApplyResources(this.tabPageConference, "tabPageConference");
            this.tabPageConference.Name = "tabPageConference";
            this.tabPageConference.UseVisualStyleBackColor = true;
            // 
            // tlpTabConference
            // 
            resources.ApplyResources(this.tlpTabConference, "tlpTabConference", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpTabConference.Controls.Add(this.lblConferenceID, 0, 0);
            this.tlpTabConference.Controls.Add(this.lblname, 2, 0);
            this.tlpTabConference.Controls.Add(this.lblDelegatePin, 0, 1);
            this.tlpTabConference.Controls.Add(this.lblModeratorPin, 2, 1);
            this.tlpTabConference.Controls.Add(this.lblHoldMusic, 0, 2);
            this.tlpTabConference.Controls.Add(this.lblSpeechAI, 0, 3);
            this.tlpTabConference.Controls.Add(this.chkMeetingArrivalAnnouncement, 0, 6);
            this.tlpTabConference.Controls.Add(this.lblAudioOutput, 0, 7);
            this.tlpTabConference.Controls.Add(this.cmbAudioOutput, 1, 7);
            this.tlpTabConference.Controls.Add(this.txtName, 3, 0);
            this.tlpTabConference.Controls.Add(this.txtDelegatePin, 1, 1);
            this.tlpTabConference.Controls.Add(this.txtModeratorPin, 3, 1);
            this.tlpTabConference.Controls.Add(this.cmbHoldMusic, 1, 2);
            this.tlpTabConference.Controls.Add(this.cmbSpeechAI, 1, 3);
            this.tlpTabConference.Controls.Add(this.cmbSpeechLangauge, 1, 4);
            this.tlpTabConference.Controls.Add(this.lblSpeechLangauge, 0, 4);
            this.tlpTabConference.Controls.Add(this.lblSpeechVoice, 2, 4);
            this.tlpTabConference.Controls.Add(this.cmbSpeechVoice, 3, 4);
            this.tlpTabConference.Controls.Add(this.lblRecordingType, 0, 5);
            this.tlpTabConference.Controls.Add(this.lblRecordingDestination, 2, 5);
            this.tlpTabConference.Controls.Add(this.cmbRecordingType, 1, 5);
            this.tlpTabConference.Controls.Add(this.cmbRecordingDestination, 3, 5);
            this.tlpTabConference.Controls.Add(this.lblWaveFileUpload, 0, 10);
            this.tlpTabConference.Controls.Add(this.txtTextToSpeech, 1, 9);
            this.tlpTabConference.Controls.Add(this.grpModeratorList, 4, 0);
            this.tlpTabConference.Controls.Add(this.txtConferenceID, 1, 0);
            this.tlpTabConference.Name = "tlpTabConference";
            // 
            // lblConferenceID
            // 
            resources.ApplyResources(this.lblConferenceID, "lblConferenceID");
            this.lblConferenceID.Name = "lblConferenceID";
            // 
            // lblname
            // 
            resources.ApplyResources(this.lblname, "lblname");
            this.lblname.Name = "lblname";
            // 
            // lblDelegatePin
            // 
            resources.ApplyResources(this.lblDelegatePin, "lblDelegatePin");
            this.lblDelegatePin.Name = "lblDelegatePin";
            this.lblDelegatePin.Click += new System.EventHandler(this.lblDelegatePin_Click);
            // 
            // lblModeratorPin
            // 
            resources.ApplyResources(this.lblModeratorPin, "lblModeratorPin");
            this.lblModeratorPin.Name = "lblModeratorPin";
            // 
            // lblHoldMusic
            // 
            resources.ApplyResources(this.lblHoldMusic, "lblHoldMusic");
            this.lblHoldMusic.Name = "lblHoldMusic";
            // 
            // lblSpeechAI
            // 
            resources.ApplyResources(this.lblSpeechAI, "lblSpeechAI");
            this.lblSpeechAI.Name = "lblSpeechAI";
            // 
            // chkMeetingArrivalAnnouncement
            // 
            resources.ApplyResources(this.chkMeetingArrivalAnnouncement, "chkMeetingArrivalAnnouncement");
            this.tlpTabConference.SetColumnSpan(this.chkMeetingArrivalAnnouncement, 2);
            this.chkMeetingArrivalAnnouncement.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgConferenceBindingSource, "MeetingArrivalAnnouncement", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMeetingArrivalAnnouncement.Name = "chkMeetingArrivalAnnouncement";
            this.chkMeetingArrivalAnnouncement.UseVisualStyleBackColor = true;
            // 
            // managedCfgConferenceBindingSource
            // 
            this.managedCfgConferenceBindingSource.AllowNew = false;
            this.managedCfgConferenceBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgConference);
            // 
            // lblAudioOutput
            // 
            resources.ApplyResources(this.lblAudioOutput, "lblAudioOutput");
            this.lblAudioOutput.Name = "lblAudioOutput";
            // 
            // cmbAudioOutput
            // 
            resources.ApplyResources(this.cmbAudioOutput, "cmbAudioOutput");
            this.cmbAudioOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudioOutput.FormattingEnabled = true;
            this.cmbAudioOutput.Name = "cmbAudioOutput";
            this.cmbAudioOutput.SelectedIndexChanged += new System.EventHandler(this.cmbAudioOutput_SelectedIndexChanged);
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgConferenceBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtName.Name = "txtName";
            // 
            // txtDelegatePin
            // 
            resources.ApplyResources(this.txtDelegatePin, "txtDelegatePin");
            this.txtDelegatePin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgConferenceBindingSource, "DelegatePin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDelegatePin.Name = "txtDelegatePin";
            this.txtDelegatePin.UseSystemPasswordChar = true;
            this.txtDelegatePin.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // txtModeratorPin
            // 
            resources.ApplyResources(this.txtModeratorPin, "txtModeratorPin");
            this.txtModeratorPin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgConferenceBindingSource, "ModeratorPin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtModeratorPin.Name = "txtModeratorPin";
            this.txtModeratorPin.UseSystemPasswordChar = true;
            // 
            // cmbHoldMusic
            // 
            resources.ApplyResources(this.cmbHoldMusic, "cmbHoldMusic");
            this.cmbHoldMusic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoldMusic.FormattingEnabled = true;
            this.cmbHoldMusic.Name = "cmbHoldMusic";
            this.cmbHoldMusic.SelectedIndexChanged += new System.EventHandler(this.cmbHoldMusic_SelectedIndexChanged);
            // 
            // cmbSpeechAI
            // 
            resources.ApplyResources(this.cmbSpeechAI, "cmbSpeechAI");
            this.cmbSpeechAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeechAI.FormattingEnabled = true;
            this.cmbSpeechAI.Name = "cmbSpeechAI";
            this.cmbSpeechAI.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechAI_SelectedIndexChanged);
            // 
            // cmbSpeechLangauge
            // 
            resources.ApplyResources(this.cmbSpeechLangauge, "cmbSpeechLangauge");
            this.cmbSpeechLangauge.FormattingEnabled = true;
            this.cmbSpeechLangauge.Name = "cmbSpeechLangauge";
            this.cmbSpeechLangauge.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechLangauge_SelectedIndexChanged);
            this.cmbSpeechLangauge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSpeechLangauge_KeyPress);
            // 
            // lblSpeechLangauge
            // 
            resources.ApplyResources(this.lblSpeechLangauge, "lblSpeechLangauge");
            this.lblSpeechLangauge.Name = "lblSpeechLangauge";
            // 
            // lblSpeechVoice
            // 
            resources.ApplyResources(this.lblSpeechVoice, "lblSpeechVoice");
            this.lblSpeechVoice.Name = "lblSpeechVoice";
            // 
            // cmbSpeechVoice
            // 
            resources.ApplyResources(this.cmbSpeechVoice, "cmbSpeechVoice");
            this.cmbSpeechVoice.FormattingEnabled = true;
            this.cmbSpeechVoice.Name = "cmbSpeechVoice";
            this.cmbSpeechVoice.SelectedIndexChanged += new System.EventHandler(this.cmbSpeechVoice_SelectedIndexChanged);
            this.cmbSpeechVoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSpeechVoice_KeyPress);
            // 
            // lblRecordingType
            // 
            resources.ApplyResources(this.lblRecordingType, "lblRecordingType");
            this.lblRecordingType.Name = "lblRecordingType";
            // 
            // lblRecordingDestination
            // 
            resources.ApplyResources(this.lblRecordingDestination, "lblRecordingDestination");
            this.lblRecordingDestination.Name = "lblRecordingDestination";
            // 
            // cmbRecordingType
            // 
            resources.ApplyResources(this.cmbRecordingType, "cmbRecordingType");
            this.cmbRecordingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordingType.FormattingEnabled = true;
            this.cmbRecordingType.Name = "cmbRecordingType";
            this.cmbRecordingType.SelectedIndexChanged += new System.EventHandler(this.cmbRecordingType_SelectedIndexChanged);
            // 
            // cmbRecordingDestination
            // 
            resources.ApplyResources(this.cmbRecordingDestination, "cmbRecordingDestination");
            this.cmbRecordingDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordingDestination.FormattingEnabled = true;
            this.cmbRecordingDestination.Name = "cmbRecordingDestination";
            this.cmbRecordingDestination.SelectedIndexChanged += new System.EventHandler(this.cmbRecordingDestination_SelectedIndexChanged);
            // 
            // lblWaveFileUpload
            // 
            resources.ApplyResources(this.lblWaveFileUpload, "lblWaveFileUpload");
            this.tlpTabConference.SetColumnSpan(this.lblWaveFileUpload, 4);
            this.lblWaveFileUpload.Name = "lblWaveFileUpload";
            // 
            // txtTextToSpeech
            // 
            this.tlpTabConference.SetColumnSpan(this.txtTextToSpeech, 4);
            this.txtTextToSpeech.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgConferenceBindingSource, "TTSContent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtTextToSpeech, "txtTextToSpeech");
            this.txtTextToSpeech.Name = "txtTextToSpeech";
            this.tlpTabConference.SetRowSpan(this.txtTextToSpeech, 2);
            // 
            // grpModeratorList
            // 
            this.grpModeratorList.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.grpModeratorList, "grpModeratorList");
            this.grpModeratorList.Name = "grpModeratorList";
            this.tlpTabConference.SetRowSpan(this.grpModeratorList, 13);
            this.grpModeratorList.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.lvModeratorList, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lvModeratorList
            // 
            this.lvModeratorList.CheckBoxes = true;
            resources.ApplyResources(this.lvModeratorList, "lvModeratorList");
            this.lvModeratorList.MultiSelect = false;
            this.lvModeratorList.Name = "lvModeratorList";
            this.lvModeratorList.UseCompatibleStateImageBehavior = false;
            this.lvModeratorList.View = System.Windows.Forms.View.Details;
            this.lvModeratorList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvModeratorList_ItemChecked);
            this.lvModeratorList.SelectedIndexChanged += new System.EventHandler(this.lvModeratorList_SelectedIndexChanged);
            // 
            // txtConferenceID
            // 
            resources.ApplyResources(this.txtConferenceID, "txtConferenceID");
            this.txtConferenceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgConferenceBindingSource, "ConferenceID", true));
            this.txtConferenceID.Name = "txtConferenceID";
            this.txtConferenceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConferenceID_KeyPress);
            // 
            // ConferencePages
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ConferenceTabControl);
            this.Name = "ConferencePages";
            this.ConferenceTabControl.ResumeLayout(false);
            this.tabPageConference.ResumeLayout(false);
            this.tabPageConference.PerformLayout();
            this.tlpTabConference.ResumeLayout(false);
            this.tlpTabConference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgConferenceBindingSource)).EndInit();
            this.grpModeratorList.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource managedCfgConferenceBindingSource;
        private System.Windows.Forms.TabControl ConferenceTabControl;
        private System.Windows.Forms.TabPage tabPageConference;
        private System.Windows.Forms.TableLayoutPanel tlpTabConference;
        private System.Windows.Forms.Label lblConferenceID;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblDelegatePin;
        private System.Windows.Forms.Label lblModeratorPin;
        private System.Windows.Forms.Label lblHoldMusic;
        private System.Windows.Forms.Label lblSpeechAI;
        private System.Windows.Forms.CheckBox chkMeetingArrivalAnnouncement;
        private System.Windows.Forms.Label lblAudioOutput;
        private System.Windows.Forms.ComboBox cmbAudioOutput;
        private System.Windows.Forms.TextBox txtTextToSpeech;
        private System.Windows.Forms.Label lblWaveFileUpload;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDelegatePin;
        private System.Windows.Forms.TextBox txtModeratorPin;
        private System.Windows.Forms.ComboBox cmbHoldMusic;
        private System.Windows.Forms.ComboBox cmbSpeechAI;
        private System.Windows.Forms.ComboBox cmbSpeechLangauge;
        private System.Windows.Forms.Label lblSpeechLangauge;
        private System.Windows.Forms.Label lblSpeechVoice;
        private System.Windows.Forms.ComboBox cmbSpeechVoice;
        private System.Windows.Forms.Label lblRecordingType;
        private System.Windows.Forms.Label lblRecordingDestination;
        private System.Windows.Forms.ComboBox cmbRecordingType;
        private System.Windows.Forms.ComboBox cmbRecordingDestination;
        private System.Windows.Forms.ListView lvModeratorList;
        private System.Windows.Forms.GroupBox grpModeratorList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtConferenceID;
    }
}
