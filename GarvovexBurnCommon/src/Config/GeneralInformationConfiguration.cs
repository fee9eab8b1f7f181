namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The texts of an information, summary or failure page.
    /// </summary>
    public class GeneralInformationConfiguration : BaseViewConfiguration
    {
        public string Title { get; set; }
        public string Information { get; set; }
        public string Information2 { get; set; }
    }
}
