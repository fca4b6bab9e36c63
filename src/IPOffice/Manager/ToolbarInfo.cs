/*
 * Holds the main, navigation and shortcut tool strips and four tool-strip combo boxes, and exposes
 * each through a property that stores and returns the value unchecked. Update shows or hides the
 * three toolbars from the matching flags of a MainViewInfo.
 */
using System.Windows.Forms;
using Galdevia.IPOffice.SecurityManager;

namespace Galdevia.IPOffice.Manager
{
	public class ToolbarInfo
    {
        
        ToolStripComboBox _jalvano;
		ToolStripComboBox _configEntries;
		ToolStripComboBox _entry;
		ToolStripComboBox _shortcut;

		ToolStrip _mainToolbar;
		ToolStrip _navigationToolbar;
		ToolStrip _shortcutToolbar;
        
		public ToolStripComboBox IPOfficeCombo
		{
			get
			{
				return _jalvano;
			}
			set
			{
				_jalvano = value;
			}
		}

				
		public ToolStripComboBox RecordTypeCombo
		{
			get
			{
				return _configEntries;
			}
			set
			{
				_configEntries = value;
			}
		}

		public ToolStripComboBox RecordEntryCombo
		{
			get
			{
				return _entry;
			}
			set
			{
				_entry = value;
			}
		}

		public ToolStripComboBox ShortcutCombo
		{
			get
			{
				return _shortcut;
			}
			set
			{
				_shortcut = value;
			}
		}

		public ToolStrip MainToolbar
		{
			get
			{
				return _mainToolbar;
			}
			set
			{
				_mainToolbar = value;
			}
		}

		public ToolStrip NavigationToolbar
		{
			get
			{
				return _navigationToolbar;
			}
			set
			{
				_navigationToolbar = value;
			}
		}



		public ToolStrip ShortcutToolbar
		{
			get
			{
				return _shortcutToolbar;
			}
			set
			{
				_shortcutToolbar = value;
			}
		}


		/// <summary>
		/// Needs all three toolbar properties set first. A null toolbar throws
		/// NullReferenceException, and a toolbar visible before that point stays visible. The combo
		/// boxes are not touched.
		/// </summary>
		public void Update(MainViewInfo vInfo)
		{
			_mainToolbar.Visible = vInfo.ShowMainToolbar;
			_navigationToolbar.Visible = vInfo.ShowNavigationToolbar;
			_shortcutToolbar.Visible = vInfo.ShowShortcutToolbar;
		}
    }
    
}
