namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A short code feature as listed and shown for a short code or DSS key.
    /// </summary>
    public class ManagedFeatureId
    {
        private ManagedFeatureId()
        {
        }

        public ManagedFeatureId(ShortCodeFeature feature)
        {
            featureId = feature;
        }

        public ShortCodeFeature featureId { get; set; }

        /// <summary>True when a short code or key with this feature takes no data.</summary>
        public bool DataIsForbidden { get; set; }

        public override bool Equals(object obj)
        {
            return obj is ManagedFeatureId && ((ManagedFeatureId)obj).featureId == featureId;
        }

        public override int GetHashCode()
        {
            return featureId.GetHashCode();
        }

        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString(featureId.ToString()) ?? featureId.ToString();
        }
    }
}
