using System.Windows.Forms;


namespace Galdevia.IPOffice.Manager
{
	// Summary description for PanelEX.
	//
	// This Panel overrides the flicker that a normal panel has while repainting itself with
	// picture data.
	//
	public class PanelEX : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Double buffering draws into an off-screen buffer, and AllPaintingInWmPaint skips the
		/// separate background erase, so the panel is not cleared before each repaint.
		/// </summary>
		public PanelEX()
		{
			InitializeComponent();
			
			// Prevent flicker by allowing double buffer and definining paint operations in paint callback
			//
			DoubleBuffered = true;
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PanelEX
			// 
			this.ResumeLayout(false);
		}
		#endregion
	}
}
