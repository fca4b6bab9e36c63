/*
 * Wraps one configured trunk line as a bindable row for a Windows Forms hardware-trunks view. The
 * constructor copies display values from the line, picks a picture from its line type and builds
 * the type label. CRC, OriginalFwd and FwdNumber write each change back into the wrapped line, so
 * edits reach the configuration; the other properties only hold copies.
 */
namespace Galdevia.IPOffice.Manager
{
    public class BindableHardwareTrunk
    {
        string key;
        ManagedCfgLine originalLine;
        System.Drawing.Bitmap lineImage;
        int lineNumber;
        string lineType;
        string lineSubType;
        string cardOrModule;
        int numberOfChannels;
        bool crc;
        System.Windows.Forms.UserControl parentTaskControl;
        private bool SendOriginalCLIDtoMobileCallFwdTwin;
        private string CLIDtoMobileFwdTwin;

        /// <summary>
        /// Line is assigned before CRC, OriginalFwd and FwdNumber because their setters write
        /// through originalLine and would fail on null. For a BRI line, parent must be a
        /// HardwareTrunks control or the cast below throws.
        /// </summary>
        public BindableHardwareTrunk(System.Windows.Forms.UserControl parent, ManagedCfgLine line)
        {
            Key = line.GetKey();

            parentTaskControl = parent;

            Line = line;

            // With no line type, LineImage stays null and LineType becomes an empty string.
            if (line.line_type != null)
            switch (line.line_type.line_type)
            {
                case LineTypeInfo.BRI:
                case LineTypeInfo.PRI:
                case LineTypeInfo.DIGITAL:
                case LineTypeInfo.DIGITAL_STATION:
                    LineImage = Properties.Resources.photo_line_digital;
                    break;
                case LineTypeInfo.ANALOG:
                    LineImage = Properties.Resources.photo_line;
                    break;
                // Any other line type leaves LineImage null.
                default:
                    break;

            }

            LineNumber = line.line_number;

            if (line.line_type != null)
            {
                // A universal PRI gets a localised tag appended to its type text, e.g. the type
                // name followed by that tag.
                if (line.UniversalPRI == true)
                {
                    LineType = line.line_type.ToString() + Localise.LocalisedString.GetString("UNI_PRI_LINE_TAG");
                }
                else
                    LineType = line.line_type.ToString();
            }
            else
                LineType = "";

            if (line.line_subtype != null)
            {
                this.LineSubType = line.line_subtype.Native.ToString();
            }
            else
                LineSubType = "";


            CardOrModule = line.CardOrModule;

            // BRI lines take the channel count held by the parent control rather than the line's
            // own number_of_channels.
            NumberOfChannels = line.line_type != null && line.line_type.line_type == LineTypeInfo.BRI
                ? ((HardwareTrunks)parentTaskControl).briChannelCount
                : line.number_of_channels;

            // This will only effect cfglines that are also of LineSubType PRI
            if (line.line_type != null && line.line_type.line_type == LineTypeInfo.PRI)
                CRC = System.Convert.ToBoolean(line.crc);

            // On non-PRI lines CRC is never set here, so crc stays false and the line's crc is
            // left untouched.
            OriginalFwd = line.SendOriginalCLIDtoMobileCallFwdTwin;
            FwdNumber = line.CLIDtoMobileFwdTwin;
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }


        public System.Drawing.Bitmap LineImage
        {
            get { return lineImage; }
            set { lineImage = value; }
        }

        public int LineNumber
        {
            get { return lineNumber; }
            set { lineNumber = value; }
        }

        public string LineType
        {
            get { return lineType; }
            set { lineType = value; }
        }

        public string LineSubType
        {
            get { return lineSubType; }
            set { lineSubType = value; }
        }

        public string CardOrModule
        {
            get { return cardOrModule; }
            set { cardOrModule = value; }
        }

        public int NumberOfChannels
        {
            get { return numberOfChannels; }
            set { numberOfChannels = value; }
        }

        public bool CRC
        {
            get { return crc; }
            // The flag goes back to the line as 0 or 1, so a nonzero value read in the constructor
            // is stored as 1 after any set.
            set
            {
                crc = value;
                originalLine.crc = System.Convert.ToInt32(crc);
            }
        }

        /// <summary>
        /// Replacing Line redirects later write-through setters to the new line without reloading
        /// the copied values.
        /// </summary>
        public ManagedCfgLine Line
        {
            get { return originalLine; }
            set { originalLine = value; }
        }

        public bool OriginalFwd
        {
            get { return SendOriginalCLIDtoMobileCallFwdTwin; }
            // Mirrors the value into the wrapped line so the change is kept in configuration.
            set
            {
                SendOriginalCLIDtoMobileCallFwdTwin = value;
                originalLine.SendOriginalCLIDtoMobileCallFwdTwin = SendOriginalCLIDtoMobileCallFwdTwin;
            }
        }

        public string FwdNumber
        {
            get { return CLIDtoMobileFwdTwin; }
            // Mirrors the number into the wrapped line as well.
            set
            {
                CLIDtoMobileFwdTwin = value;
                originalLine.CLIDtoMobileFwdTwin = CLIDtoMobileFwdTwin;
            }
        }
    }
}
