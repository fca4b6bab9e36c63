/*
 * Lets the user choose a daughter card for slot A and slot B and enter a WAN unit IP address,
 * reading from and writing back to fields on the shared wizard object. The constructor builds the
 * controls, keeps the wizard and fills them through ReadData. UpdateData copies the selections
 * back to the wizard. For small office control units it overrides slot A and the IP address.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using System.Net;
using System.ComponentModel;
using System.Resources;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	///     A Wizard Page for setting the Hardware options for the create configuration wizard
	/// </summary>
	public class CreateConfigWizDaughterCardPage : WizardPageBase
	{
		public CreateConfigWizard wizard;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox DaughterCardGB;
		private System.Windows.Forms.Label SlotBLabel;
		private System.Windows.Forms.ComboBox SlotBCB;
		private System.Windows.Forms.Label SlotALabel;
		private System.Windows.Forms.ComboBox SlotACB;
		private WindowsControlLibrary.IPAddressControl Wan3IPAddress;
		private System.Windows.Forms.Label Wan3Label;

		/// <summary>
		///     Initializes a new instance of the CreateConfigWizDaughterCardPage class
		/// </summary>
		public CreateConfigWizDaughterCardPage(CreateConfigWizard wiz)
		{
			InitializeComponent();

			DaughterCardGB.Dock = DockStyle.Fill;

			// Must be set before ReadData, because filling the combo boxes reads the control unit,
			// locale and stored cards from the wizard.
			this.wizard = wiz;

			ReadData();
		}

		/// <summary>
		///     Reads user controls and initializes their values from the configuration object
		/// </summary>
		public override void ReadData()
		{
			InitializeSlotComboBoxes();
		}

		/// <summary>
		///		Initialize the SlotA and SlotB combo boxes based on the current control unit.
		/// </summary>
		private void InitializeSlotComboBoxes()
		{
			SlotACB.Items.Clear();
			SlotBCB.Items.Clear();

			// Offered cards depend on control unit, locale and slot; the stored choice is matched
			// by its display string, so a card not offered leaves nothing selected.
			foreach( Hardware.DaughterCardEnum card in Hardware.DaughterCards( wizard.controlUnit, wizard.locale, Hardware.SlotEnum.SlotA ) )
			{
				string cardString = Hardware.DaughterCardEnumToString( card );

				SlotACB.Items.Add( cardString );

				if ( wizard.slotACard == cardString )
				{
					SlotACB.SelectedItem = cardString;
				}
			}

			foreach( Hardware.DaughterCardEnum card in Hardware.DaughterCards( wizard.controlUnit, wizard.locale, Hardware.SlotEnum.SlotB ) )
			{
				string cardString = Hardware.DaughterCardEnumToString( card );

				SlotBCB.Items.Add( cardString );

				if ( wizard.slotBCard == cardString )
				{
					SlotBCB.SelectedItem = cardString;
				}
			}
			
			// Small office units show only one slot, relabelled below as the expansion slot, which
			// is backed by the slot B box.
			SlotACB.Visible = SlotALabel.Visible = ! Hardware.IsControlUnitSmallOffice( wizard.controlUnit );

			if( Hardware.IsControlUnitSmallOffice( wizard.controlUnit ) )
			{
				SlotBLabel.Text = LocalisedString.GetString( "Expansion Slot" );
				Wan3Label.Visible = Wan3IPAddress.Visible = false;
			}
			else
			{
				SlotBLabel.Text = LocalisedString.GetString( "Slot B" );
				Wan3Label.Visible = Wan3IPAddress.Visible = true;
			}

			// ph8 compact card IP address
			Wan3IPAddress.IPAddress = wizard.wanUnitIPAddress;
			
			// select the first item if the stored one does not exist.
			if ( SlotACB.SelectedItem == null ) SlotACB.SelectedIndex = 0;
			// Falls back to the first card, so each slot list needs at least one entry.
			if ( SlotBCB.SelectedItem == null ) SlotBCB.SelectedIndex = 0;
		}

		/// <summary>
		///     Updates the local configuration object with values from the user controls
		/// </summary>
		public override void UpdateData()
		{
			// Never null here, as filling the combo boxes always selects an item.
			wizard.slotACard = SlotACB.SelectedItem.ToString();
			wizard.slotBCard = SlotBCB.SelectedItem.ToString();

			// ph8 compact card IP
			wizard.wanUnitIPAddress = Wan3IPAddress.IPAddress;

			if( Hardware.IsControlUnitSmallOffice( wizard.controlUnit ) )
			{
				// stop user from selecting slot A - installer advised not to do this.
				wizard.slotACard = LocalisedString.GetString( "None" );
				wizard.wanUnitIPAddress = new IPAddress( 0 );
			}
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout and text come from the page's resources, keyed by each control's name.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof(CreateConfigWizDaughterCardPage) );
			this.DaughterCardGB = new System.Windows.Forms.GroupBox();
			this.SlotBLabel = new System.Windows.Forms.Label();
			this.SlotBCB = new System.Windows.Forms.ComboBox();
			this.SlotALabel = new System.Windows.Forms.Label();
			this.SlotACB = new System.Windows.Forms.ComboBox();
			this.Wan3Label = new System.Windows.Forms.Label();
			this.Wan3IPAddress = new WindowsControlLibrary.IPAddressControl();
			this.DaughterCardGB.SuspendLayout();
			this.SuspendLayout();
			// 
			// DaughterCardGB
			// 
			this.DaughterCardGB.Controls.Add( this.Wan3IPAddress );
			this.DaughterCardGB.Controls.Add( this.Wan3Label );
			this.DaughterCardGB.Controls.Add( this.SlotBLabel );
			this.DaughterCardGB.Controls.Add( this.SlotBCB );
			this.DaughterCardGB.Controls.Add( this.SlotALabel );
			this.DaughterCardGB.Controls.Add( this.SlotACB );
			resources.ApplyResources( this.DaughterCardGB, "DaughterCardGB" );
			this.DaughterCardGB.Name = "DaughterCardGB";
			this.DaughterCardGB.TabStop = false;
			// 
			// SlotBLabel
			// 
			resources.ApplyResources( this.SlotBLabel, "SlotBLabel" );
			this.SlotBLabel.Name = "SlotBLabel";
			// 
			// SlotBCB
			// 
			this.SlotBCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SlotBCB.FormattingEnabled = true;
			resources.ApplyResources( this.SlotBCB, "SlotBCB" );
			this.SlotBCB.Name = "SlotBCB";
			// 
			// SlotALabel
			// 
			resources.ApplyResources( this.SlotALabel, "SlotALabel" );
			this.SlotALabel.Name = "SlotALabel";
			// 
			// SlotACB
			// 
			this.SlotACB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SlotACB.FormattingEnabled = true;
			resources.ApplyResources( this.SlotACB, "SlotACB" );
			this.SlotACB.Name = "SlotACB";
			// 
			// Wan3Label
			// 
			resources.ApplyResources( this.Wan3Label, "Wan3Label" );
			this.Wan3Label.Name = "Wan3Label";
			// 
			// Wan3IPAddress
			// 
			this.Wan3IPAddress.AllowNetmaskInput = false;
			this.Wan3IPAddress.BackColor = System.Drawing.SystemColors.Window;
			this.Wan3IPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
			this.Wan3IPAddress.IPAddress = ( (System.Net.IPAddress)( resources.GetObject( "Wan3IPAddress.IPAddress" ) ) );
			resources.ApplyResources( this.Wan3IPAddress, "Wan3IPAddress" );
			this.Wan3IPAddress.Name = "Wan3IPAddress";
			this.Wan3IPAddress.ReadOnly = false;
            // 
            // CreateConfigWizDaughterCardPage
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.DaughterCardGB );
            this.Name = "CreateConfigWizDaughterCardPage";
            this.DaughterCardGB.ResumeLayout( false );
            this.DaughterCardGB.PerformLayout();
            this.ResumeLayout( false );
		}
	}
}
