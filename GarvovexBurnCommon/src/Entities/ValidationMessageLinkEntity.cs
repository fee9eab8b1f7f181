namespace Garvovex.Burn.Common.Entities
{
    public class ValidationMessageLinkEntity
    {
        public string PreLinkText { get; set; }

        public string LinkText { get; set; }

        public string LinkUrl { get; set; }
    }
}
