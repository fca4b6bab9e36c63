namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// A row of the SIP codec preference grid: a codec and whether it is offered.
    /// </summary>
    public class BoundCodecPref
    {
        public bool Included { get; set; }

        public string Codec { get; set; }
    }
}
