namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// A feature as the wizard offers it for selection.
    /// </summary>
    public class FeatureConfiguration
    {
        public string FeatureKey { get; set; }
        public string FeatureName { get; set; }
        public string FeatureDescription { get; set; }
        public string EnabledCondition { get; set; }
        public bool Selected { get; set; }
    }
}
