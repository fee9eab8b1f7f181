/*
 * Default paging values that repository queries use when callers give none.
 */
namespace HybridDeploymentService.DataAccess
{
    public class PagingConstants
    {
        public const int DefaultPageSize = 25;
        public const int NoSkip = 0;
    }
}
