namespace Galdevia.IPOffice.Manager
{
    public partial class EntriesPaneBase
    {
        private System.Windows.Forms.ToolStripMenuItem ExportAsTemplatetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewFromTemplatetoolStripMenuItem;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList RecordStateImageList;
        private System.Windows.Forms.ToolStripMenuItem addAutoAnswerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyTemplateToUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeLineTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToIPOfficetoolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyUserRightValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customiseColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLicenseFromIPOfficetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem e1r2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fetchConfigMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateAnalougeTrunkTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateSIPTrunkTemplateToolStripMenuItem;
        private System.Windows.Forms.Label lbCaption;
        protected UpgdWiz.ListViewEX lvEntries;
        private System.Windows.Forms.ToolStripMenuItem newFromTemplateXML;
        private System.Windows.Forms.ToolStripMenuItem newFromUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private Galdevia.IPOffice.Manager.PanelEX panel1;
        private System.Windows.Forms.ToolStripMenuItem pasteStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pri24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pri30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAutoAnswerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendLicenseToIPOfficetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showInGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swapToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem validateToolStripMenuItem;
    }
}
