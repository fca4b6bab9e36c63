namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An E1 R2 trunk line with its MFC signalling groups.
    /// </summary>
    public class ManagedCfgE1R2Line : ManagedCfgLine
    {
        public int Country { get; set; }

        // This model holds no per-country E1 R2 tables: every timer ranges over 0..65535 ms and
        // defaults to 0 (the system's own value); every MFC entry defaults to its first value, or not used.

        public static uint get_LineTimerMin(ManagedE1R2TimerType timer)
        {
            return 0;
        }

        public static uint get_LineTimerMax(ManagedE1R2TimerType timer)
        {
            return ushort.MaxValue;
        }

        public static uint get_LineTimerDefault(ManagedE1R2TimerType timer)
        {
            return 0;
        }

        public static ManagedE1R2MFCGroup1MeaningsTypeInfo GetGroup1MeaningDefault(int country, int index)
        {
            return new ManagedE1R2MFCGroup1MeaningsTypeInfo();
        }

        public static ManagedE1R2MFCGroup2MeaningsTypeInfo GetGroup2MeaningDefault(int country, int index)
        {
            return new ManagedE1R2MFCGroup2MeaningsTypeInfo();
        }

        public static ManagedE1R2MFCGroupAMeaningsTypeInfo GetGroupAMeaningDefault(int country, int index)
        {
            return new ManagedE1R2MFCGroupAMeaningsTypeInfo();
        }

        public static ManagedE1R2MFCGroupBMeaningsTypeInfo GetGroupBMeaningDefault(int country, int index)
        {
            return new ManagedE1R2MFCGroupBMeaningsTypeInfo();
        }

        public static int GetGroup1ResponsesDefault(int country, int index)
        {
            return 0;
        }

        public static int GetGroup2ResponsesDefault(int country, int index)
        {
            return 0;
        }

        public static int GetGroupAResponsesDefault(int country, int index)
        {
            return 0;
        }

        public static int GetGroupBResponsesDefault(int country, int index)
        {
            return 0;
        }
    }
}
