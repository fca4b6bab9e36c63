using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Chooses and orders the codecs of a record's AdvCodecPref list: unused codecs on the left,
    /// the selected ones in preference order on the right. OnlyG711Allowed offers G.711 codecs only.
    /// </summary>
    public class AdvancedCodecSelection : UserControl
    {
        private readonly ListBox unused = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly ListBox selected = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private object dataRecord;
        private bool onlyG711Allowed;

        public AdvancedCodecSelection()
        {
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Anchor = AnchorStyles.None };
            buttons.Controls.Add(MakeButton(">>", delegate { Move(unused, selected); }));
            buttons.Controls.Add(MakeButton("<<", delegate { Move(selected, unused); }));
            buttons.Controls.Add(MakeButton("Up", delegate { Shift(-1); }));
            buttons.Controls.Add(MakeButton("Down", delegate { Shift(1); }));
            layout.Controls.Add(unused, 0, 0);
            layout.Controls.Add(buttons, 1, 0);
            layout.Controls.Add(selected, 2, 0);
            Controls.Add(layout);
        }

        public event EventHandler ItemChanged;

        /// <summary>Set for a VoIP record's own codec list rather than the system's.</summary>
        public bool CodecSelectionVoIP { get; set; }

        public bool CodecSelectedVoIPListEmpty
        {
            get { return selected.Items.Count == 0; }
        }

        public bool OnlyG711Allowed
        {
            get { return onlyG711Allowed; }
            set { onlyG711Allowed = value; Fill(); }
        }

        /// <summary>The record whose AdvCodecPref list is edited.</summary>
        public object DataRecord
        {
            get { return dataRecord; }
            set { dataRecord = value; Fill(); }
        }

        /// <summary>A D100 line of the DECT type may use every codec; the others G.711 only.</summary>
        public void toggleLinetypechangeforLD100(string lineType)
        {
            OnlyG711Allowed = lineType == null || !lineType.ToUpperInvariant().Contains("DECT");
        }

        private IList Preferences()
        {
            PropertyInfo list = dataRecord == null ? null : dataRecord.GetType().GetProperty("AdvCodecPref");
            return list == null ? null : list.GetValue(dataRecord, null) as IList;
        }

        private bool Allowed(object codec)
        {
            return !onlyG711Allowed || codec.ToString().Contains("711") || codec.ToString().Contains("LAW");
        }

        private void Fill()
        {
            unused.Items.Clear();
            selected.Items.Clear();
            IList preferences = Preferences();
            if (preferences == null)
            {
                return;
            }
            foreach (object codec in preferences)
            {
                if (Allowed(codec))
                {
                    selected.Items.Add(codec);
                }
            }
            foreach (object codec in new ManagedVoiceCompId().Values(false))
            {
                if (Allowed(codec) && !selected.Items.Contains(codec))
                {
                    unused.Items.Add(codec);
                }
            }
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, Width = 50 };
            button.Click += click;
            return button;
        }

        private void Move(ListBox from, ListBox to)
        {
            object codec = from.SelectedItem;
            if (codec != null)
            {
                from.Items.Remove(codec);
                to.SelectedIndex = to.Items.Add(codec);
                Save();
            }
        }

        private void Shift(int by)
        {
            int index = selected.SelectedIndex;
            if (index >= 0 && index + by >= 0 && index + by < selected.Items.Count)
            {
                object codec = selected.Items[index];
                selected.Items.RemoveAt(index);
                selected.Items.Insert(index + by, codec);
                selected.SelectedIndex = index + by;
                Save();
            }
        }

        /// <summary>Writes the selected codecs back to the record in their order.</summary>
        private void Save()
        {
            IList preferences = Preferences();
            if (preferences != null)
            {
                preferences.Clear();
                foreach (object codec in selected.Items)
                {
                    preferences.Add(codec);
                }
                ItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
