using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// A result of one step that can fail.
    /// </summary>
    public interface IResult
    {
        ResultEnum Result { get; }
    }
}
