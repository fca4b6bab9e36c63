using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Security;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Binds the shell autocomplete object to the edit box inside ComboBoxes. One shared instance
    /// serves every control and is rebound to whichever combo gets focus.
    /// </summary>
    public class ManagerAutoComplete
    {
        #region User32
        [DllImport("user32.dll")]
        public static extern bool GetComboBoxInfo(IntPtr hWnd, ref COMBOBOXINFO pcbi);
        /// <summary>
        /// The layout must match the native COMBOBOXINFO, and cbSize must hold the struct size
        /// before GetComboBoxInfo is called.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COMBOBOXINFO
        {
            public int cbSize;
            public RECT rcItem;
            public RECT rcButton;
            public ComboBoxButtonState buttonState;
            public IntPtr hwndCombo;
            public IntPtr hwndEdit;
            public IntPtr hwndList;
        }
        public enum ComboBoxButtonState
        {
            STATE_SYSTEM_NONE = 0x0,
            STATE_SYSTEM_INVISIBLE = 0x00008000,
            STATE_SYSTEM_PRESSED = 0x00000008
        }
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        #endregion

        /// <summary>
        /// This also decides whether the wider word and substring searches in TextChanged run at
        /// all.
        /// </summary>
        public const int AutoCompleteItemThreshold = 1000;  // Above this number of items things may start getting slow. 
    
        private object autoComplete;
        private IAutoComplete iAutoComplete;
        private IAutoComplete2 iAutoComplete2;
        private IAutoCompleteDropDown iAutoCompleteDropDown;
        #region Singleton
        /// <summary>
        /// Created on first use.
        /// </summary>
        public static ManagerAutoComplete Instance {
            get
            {
                if (_instance == null)
                {
                    _instance = new ManagerAutoComplete();
				}
                return _instance;
            }
        }
        private static ManagerAutoComplete _instance;
        #endregion
        public ManagerAutoComplete()
        {
        }
        /// <summary>
        /// Creates a fresh COM object from this CLSID and caches the three interfaces it exposes. A
        /// cast throws if the object lacks one of them.
        /// </summary>
        private void Init()
        {
            Guid clsidautocomplete = new Guid("{00BB2763-6A77-11D0-A535-00C04FD7D062}");
            Type type = Type.GetTypeFromCLSID(clsidautocomplete);
            autoComplete = Activator.CreateInstance(type);
            iAutoComplete = (IAutoComplete)autoComplete;
            iAutoComplete2 = (IAutoComplete2)autoComplete;
            iAutoCompleteDropDown = (IAutoCompleteDropDown)autoComplete;
        }
        /// <summary>
        /// Handlers are removed first so that a second call on the same control doesn't attach them
        /// twice. DropDown style gives the combo an edit window for hwndEdit. The WinForms
        /// autocomplete is switched off so it doesn't compete with the COM one.
        /// </summary>
        public void EnableAutoCompleteOnControl(ComboBox ctrl)
        {
            ctrl.PreviewKeyDown -= PreviewKeyDown;
            ctrl.TextChanged -= TextChanged;
            ctrl.GotFocus -= GotFocus;

            ctrl.DropDownStyle = ComboBoxStyle.DropDown;
            ctrl.AutoCompleteMode = AutoCompleteMode.None;
            ctrl.GotFocus += GotFocus;
            ctrl.TextChanged += TextChanged;
            ctrl.PreviewKeyDown += PreviewKeyDown;
        }

        /// <summary>
        /// Any COM failure while reading the status is treated as the popup being closed.
        /// </summary>
        public bool IsAutoCompleteDroppedDown()
        {
            if (iAutoCompleteDropDown != null)
            {
                uint id = 0;
                try
                {
                    StringBuilder stringBuilder = null;
                    iAutoCompleteDropDown.GetDropDownStatus(out id, out stringBuilder);
                    if (id != (int)ACDD.ACDD_NONE)
                        return true;
                }
                catch (Exception) {} // returns exception if nothing in list
            }

            return false;
        }// IsAutoCompleteDroppedDown

        /// <summary>
        /// Copies the highlighted suggestion into the combo. Setting SelectedItem to the string
        /// only matches string items, so other items are matched by their ToString text, and the
        /// last match wins. On a NoneCombo the "none" resource text maps to index 0.
        /// </summary>
        public void SelectCurrentItem(ComboBox ctrl)
        {
            if (iAutoCompleteDropDown != null && ctrl != null)
            {
                uint id = 0;
                try
                {
                    StringBuilder stringBuilder = null;
                    iAutoCompleteDropDown.GetDropDownStatus(out id, out stringBuilder);
                    if (stringBuilder != null)
                    {
                        //
                        // An Item was already selected in the auto complete list. The 
                        // SelectedItem will be null though until some event.
                        //
                        String newItem = stringBuilder.ToString();
                        ctrl.SelectedItem = newItem;
                        if (ctrl.SelectedItem == null)
                        {
                            if (ctrl is NoneCombo && newItem.Equals(Properties.Resources.VOICEMAILNONE))
                            {
                                //Highlight the 1st item i.e None
                                ctrl.SelectedIndex = 0;
                            }
                            else
                            {
                                foreach (object theItem in ctrl.Items)
                        {
                            if (theItem.ToString() == newItem)
                            {
                                ctrl.SelectedItem = theItem;
                            }
                        }
                    }
                }
                    }
                }
                catch (Exception) { } //returns exception if nothing in list
            }
        }// SelectCurrentItem

        /// <summary>
        /// A new COM object is created on every focus change because each one is bound to a single
        /// edit window. The candidate list lives in the combo's Tag and is built from Items only
        /// the first time, so later changes to Items are not suggested.
        /// </summary>
        public void GotFocus(Object sender, EventArgs e)
        {
            //
            // Try and handle case where we are switching between controls that back the same
            // IAutoComplete2 and avoid exceptions.
            //
            ComboBox c = sender as ComboBox;
            if (c == null) 
                return;
	        if (iAutoComplete2 != null)
	        {
                // Clean up the old COM reference                
	            Marshal.ReleaseComObject(iAutoComplete2);
	            iAutoComplete2 = null;
	        }
	        //
	        // Create a new object for the new control.
	        //
	        Init();

	        //
            // Obtain a handle to the Edit controls window.
            //
            COMBOBOXINFO info = new COMBOBOXINFO();  
            info.cbSize = Marshal.SizeOf(info);
            // If GetComboBoxInfo fails, the combo gets no autocomplete for this focus. Otherwise
            // the list is bound to the edit window in suggest mode, and the arrow keys can open
            // the list.
            if (GetComboBoxInfo(c.Handle, ref info))
            {
                CandidateList list = GetTagObject(c, true) as CandidateList;
                if (list == null)
                {
                    // Populate dragdown candidate list
                    string[] candidates = new string[c.Items.Count];
                    for (int i = 0; i < c.Items.Count; i++)
                        candidates[i] = c.Items[i].ToString();
                    list = new CandidateList(candidates);
                    AddTagObject(c, list);
                }

                // Bind object to the Edit window, using AutoComplete interface
                //
                iAutoComplete2.Init(new HandleRef(c, info.hwndEdit), list, string.Empty, string.Empty);

                // Enable Autocomplete suggest append mode.
                //
                iAutoComplete2.SetOptions((uint)(ACO.ACO_AUTOSUGGEST | ACO.ACO_UPDOWNKEYDROPSLIST));

                // Enable Autocomplete.				
                iAutoComplete2.Enable(1);
            }
        }

        /// <summary>
        /// Rebuilds the suggestions from the typed text. The handler is detached while it runs so
        /// that changes made here don't re-enter it. With empty text, the previous candidates stay
        /// in place but the enumerator is still rewound.
        /// </summary>
        public void TextChanged(Object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
	        if (c != null && iAutoComplete2 != null)
	        {
                // SourceStrings dropdown list should be changed only by inside changes
                // User changed text, so we must update dropdown source list
                // To prevent multiple calls of this method, which can cause the text
                // to exibit twice in the dropdown list, remove the TextChanged event
                // assignment.
                c.TextChanged -= TextChanged;

                c.DroppedDown = false;
		        CandidateList list = GetTagObject(c, true) as CandidateList;
                if (list != null)
                {
                    // Update source candidates list to reflect current choice                
                    string currentTest = c.Text;
                    if (!string.IsNullOrEmpty(currentTest))
                    {
                        // Prefix matches come first, compared in lower case. Only combos with at
                        // least 1000 items and fewer than 1000 prefix matches go on to add
                        // word-start matches and then any substring matches, skipping duplicates.
                        // For example, typing "pkt1" lists "pkt1 a" before "analog pkt1", while a
                        // short list gets prefix matches only.
                        List<string> newCandidateList = new List<string>();
                        // First any items that start with the typed text.
                        foreach (object item in c.Items)
                        {
                            string itemText = item.ToString().ToLower();
                            if (itemText.StartsWith(currentTest.ToLower()))
                            {
                                newCandidateList.Add(item.ToString());
                            }
                        }
                        // Only a long list that has not yet reached the threshold is searched further.
                        if (c.Items.Count >= AutoCompleteItemThreshold && newCandidateList.Count < AutoCompleteItemThreshold)
                        {
	    					//there aren't enough so lets try for the items that start with the typed text after the first -
	    					//say for 'pkt1' this will give us 'analog pkt1', but only if we have enough
	    					//we don't have enough yet? Now we'll aim for the ones that contain the text as a word somewhere in the middle of the text
	    					//as that will be a bit more useful than just anywhere in the text
							foreach (object item in c.Items)
							{
								string itemText = item.ToString().ToLower();
								if (itemText.Contains(" " + currentTest.ToLower()))
								{
									if (!newCandidateList.Contains(item.ToString()))
									{
										newCandidateList.Add(item.ToString());
									}
								}
							}
	    					//still not enough so try for all of the items that contain the text anywhere in the actual text string
	    					if (newCandidateList.Count < AutoCompleteItemThreshold)
	    					{
	    						foreach (object item in c.Items)
	    						{
	    							string itemText = item.ToString().ToLower();
	    							if (itemText.Contains(currentTest.ToLower()))
	    							{
	    								if (!newCandidateList.Contains(item.ToString()))
	    								{
	    									newCandidateList.Add(item.ToString());
	    								}
	    							}
	    						}
	    					}
                    	}
                        // The dropdown is then told to reset its enumerator so it rereads the
                        // replaced list.
                        list.ReplaceCandidateList(newCandidateList.ToArray());
                    }
                    // To make sure dropdown list is populated with new source strings
                    iAutoCompleteDropDown.ResetEnumerator();
                }
		        // Re-attach the event handler.
                c.TextChanged += TextChanged;
	        }
        }
        /// <summary>
        /// When Enter is pressed with nothing selected, the typed text is matched to an item in the
        /// same way as SelectCurrentItem. On a NoneCombo, empty text selects index 0.
        /// </summary>
        private void PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ComboBox c = sender as ComboBox;
                if (c != null && c.SelectedItem == null)
                {
                    //
                    // Enter was typed with a plain text selection. Select that text as the item.
                    //
                    c.SelectedItem = c.Text;

                    if (c.SelectedItem == null)
                    {
                        if (c is NoneCombo && string.IsNullOrEmpty(c.Text))
                        {
                            c.SelectedIndex = 0;
                        }
                        else
                        {
                            foreach (object theItem in c.Items)
                    {
                                if (theItem.ToString() == c.Text)
                        {
                                    c.SelectedItem = theItem;
                                }
                            }
                        }
                    }
                    
                    //
                    // Stop Enter causing the whole form to attempt to save, before the combo change has
                    // been processed.
                    //
                    Control parent = c.Parent;
                    // Walks up to the enclosing DetailsPaneControl, if there is one.
                    while (parent != null && !(parent is DetailsPaneControl))
                    {
                        parent = parent.Parent;
                    }
                    if (parent is DetailsPaneControl)
                    {
                        ((DetailsPaneControl)parent).DisableSaveOnEnter = true;
                        // A 10 ms timer re-enables save-on-Enter once the key has been handled. It
                        // carries the pane in Tag.
                        Timer t = new Timer();
                        t.Interval = 10;
                        t.Tag = parent;
                        t.Tick += new EventHandler(t_Tick);
                        t.Start();
                    }
                }
            }
        }

        /// <summary>
        /// One-shot timer handler: it stops and disposes the timer on its first tick.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            Timer t = sender as Timer;
            if (t != null)
            {
                t.Stop();
                DetailsPaneControl control = t.Tag as DetailsPaneControl;
                if (control != null)
                {
                    control.DisableSaveOnEnter = false;
                }
                t.Dispose();
            }
        }

        /// <summary>
        /// Tag holds an ArrayList with at most one CandidateList and one other object. true returns
        /// the CandidateList, and false returns the first other object. The result is null when Tag
        /// is not an ArrayList.
        /// </summary>
        public object GetTagObject(ComboBox ctrl, bool candidates)
        {
            ArrayList tagObjects = ctrl.Tag as ArrayList;
            if (tagObjects != null)
            {
                foreach (object o in tagObjects)
                {
                    if (o is CandidateList)
                    {
                        if (candidates)
                            return o;
                    }
                    else
                    {
                        if (!candidates)
                            return o;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces any existing entry of the same kind. A Tag that is not an ArrayList is
        /// overwritten.
        /// </summary>
        public void AddTagObject(ComboBox ctrl, object obj)
        {
            ArrayList tagObjects = ctrl.Tag as ArrayList;
            if (tagObjects == null)
            {
                tagObjects = new ArrayList();
                ctrl.Tag = tagObjects;
            }
            else
            {
                // Remove the existing object of this type
                if (obj is CandidateList)
                {
                    object existing = GetTagObject(ctrl, true);
                    if (existing != null)
                        tagObjects.Remove(existing);
                }
                else
                {
                    object existing = GetTagObject(ctrl, false);
                    if (existing != null)
                        tagObjects.Remove(existing);
                }
            }

            // Add the new object
            tagObjects.Add(obj);
        }
    }
}
