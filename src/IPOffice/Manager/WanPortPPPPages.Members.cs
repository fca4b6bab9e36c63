namespace Galdevia.IPOffice.Manager
{
    public partial class WanPortPPPPages
    {
        /// <summary>The page needs no setup beyond its designer once it is made.</summary>
        public override void CreateInit()
        {
        }
    }
}
