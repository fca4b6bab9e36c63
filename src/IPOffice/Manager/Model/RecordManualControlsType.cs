namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The controls an agent has over a manual call recording.
    /// </summary>
    public enum RecordManualControlsType
    {
        None,
        ForcedControl,
        PbxChanWarr,
        PbxChanWarrWithForcedControl
    }
}
