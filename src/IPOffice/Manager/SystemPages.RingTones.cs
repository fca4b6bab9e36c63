using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class SystemPages
    {
        /// <summary>
        /// The tones a ring tone plan entry may use on enhanced phones: the rows of the available
        /// ring tones grid, each shown by its name and valued by its 1-based number.
        /// </summary>
        private ArrayList EnhancedRingToneList
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (DataGridViewRow row in dgvAvlblRingTones.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        list.Add(new RingToneSource(Convert.ToString(row.Cells[1].Value), (byte)(row.Index + 1)));
                    }
                }
                return list;
            }
        }
    }
}
