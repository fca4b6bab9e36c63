namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A hunt group as a row of the user page's group grids: the group, the user's membership
    /// in it and what the user may change of it.
    /// </summary>
    public class HuntGroupInfo
    {
        /// <summary>
        /// The group's name.
        /// </summary>
        public string HG { get; set; }
        public string Name { get { return HG; } set { HG = value; } }
        public string Extn { get; set; }
        public string ProfileName { get; set; }
        public string SystemName { get; set; }
        public MemberEnabledStatus IsMemberEnabled { get; set; }
        public bool ChangeMembership { get; set; }
        public bool ChangeService { get; set; }
        public bool ChangeNSGroup { get; set; }
        public bool ChangeOOSGroup { get; set; }

        /// <summary>
        /// Set when the row was moved or edited, so that the record takes the change on OK.
        /// </summary>
        public bool ItemChanged { get; set; }
    }
}
