using System;
using System.Collections;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The PRI channels of the US PRI trunk selected in the hardware trunks grid, a
    /// BindablePRIChannel a row, and below them, for a T1_ISDN line, its DIDs (incoming call routes
    /// of line group 21504 + line number), a BindableDID a row, ending with a blank new route; Advanced
    /// opens the PRI advanced setup of the line.
    /// </summary>
    public class PRIChannelSetup : TrunkAdvancedSetupBase
    {
        private const int lineGroupIDFactor = 21504;
        private readonly DataGridView dgvDIDs = new DataGridView { Dock = DockStyle.Bottom, Height = 120, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private ArrayList incomingCallRoutes;
        private ArrayList newICRList;
        private bool loading;

        public PRIChannelSetup()
        {
            AddButton(LocalisedString.GetString("ADVANCED"), delegate { ShowPRIAdvancedSetupEvent?.Invoke(this, EventArgs.Empty, Line); });
            Controls.Add(dgvDIDs);
            dgvDIDs.CellValueChanged += delegate { if (!loading && CallDataChange) { OnDataChanged(); } };
        }

        public event PRIChannelsDataChangedEventHandler PRIChannelsDataChangedEvent;

        public event ShowPRIAdvancedSetupEventHandler ShowPRIAdvancedSetupEvent;

        public void LoadPRIChannels(ArrayList lines, ManagedCfgUSPRILine line, ArrayList icr, ManagedCfgSystem system, ArrayList newICRList, int selectedRow, string selectedDID)
        {
            incomingCallRoutes = icr;
            this.newICRList = newICRList;
            ArrayList rows = new ArrayList();
            foreach (ManagedUSPRIChannel channel in line.USPRIChannels)
            {
                rows.Add(new BindablePRIChannel(channel, icr, system.Users(), system.Extensions()));
            }
            ShowRows(lines, line, rows, selectedRow);

            // Like the default DID route of the trunks page, a new route is made in the system and
            // its copy joins the working routes and the list of routes added while editing.
            ArrayList dids = new ArrayList();
            ManagedCfgInCallRoute blank = null;
            bool hasDIDs = line.line_subtype != null && line.line_subtype.Native == LineSubType.T1_ISDN;
            dgvDIDs.Visible = hasDIDs;
            foreach (ManagedCfgInCallRoute route in icr)
            {
                if (route.LineGroupId == lineGroupIDFactor + line.line_number)
                {
                    dids.Add(route);
                    if (route.IncomingNumber == "" && route.CLI == "" && route.Destination == "")
                    {
                        blank = route;
                    }
                }
            }
            if (blank == null && hasDIDs)
            {
                ManagedCfgInCallRoute newRoute = (ManagedCfgInCallRoute)system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                newRoute.LineGroupId = lineGroupIDFactor + line.line_number;
                newRoute.PartnerConfig.RingPattern = 1;
                blank = (ManagedCfgInCallRoute)newRoute.Clone();
                blank.PartnerConfig = (ManagedPartnerICR)newRoute.PartnerConfig.Clone();
                icr.Add(blank);
                newICRList.Add(blank);
                dids.Add(blank);
            }
            loading = true;
            ArrayList didRows = new ArrayList();
            foreach (ManagedCfgInCallRoute route in dids)
            {
                didRows.Add(new BindableDID(route, system.Users(), system.Extensions()));
            }
            dgvDIDs.DataSource = didRows;
            foreach (DataGridViewColumn column in dgvDIDs.Columns)
            {
                column.Visible = column.DataPropertyName != "Key" && column.DataPropertyName != "DID";
            }
            foreach (DataGridViewRow row in dgvDIDs.Rows)
            {
                if (((BindableDID)row.DataBoundItem).Key == selectedDID && dgvDIDs.Columns.Count > 0)
                {
                    dgvDIDs.CurrentCell = row.Cells[1];
                }
            }
            loading = false;
        }

        protected override void OnDataChanged()
        {
            string selectedDID = dgvDIDs.CurrentRow == null ? "" : ((BindableDID)dgvDIDs.CurrentRow.DataBoundItem).Key;
            PRIChannelsDataChangedEvent?.Invoke(this, EventArgs.Empty, Lines, incomingCallRoutes, newICRList, SelectedRow, selectedDID);
        }
    }
}
