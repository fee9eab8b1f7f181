using Garvovex.Burn.Common.Entities;
namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The settings a wizard view shows and edits.
    /// </summary>
    public interface IViewConfiguration
    {
        ButtonConfiguration ButtonConfiguration { get; set; }
        ProductConfiguration ProductConfiguration { get; set; }
    }
}
