/*
 * Normalizes the paging, filter and sort inputs of a status listing request into fixed values.
 * Missing or out-of-range paging falls back to defaults, and the result is immutable.
 */
using AppDistributionService.Controllers.TableDto;

namespace AppDistributionService.Workflow
{
    public class StatusRequest
    {
        public StatusRequest(int? take, int? skip, string filter, bool? orderAscending, string orderColumn, TableRequest body)
        {
            // A take of 0 or below is treated as absent, so take=0 ends up as the default of 25.
            if (take != null && take <= 0)
            {
                take = null;
            }

            // A negative skip is treated as absent and becomes 0; a skip of 0 is kept.
            if (skip != null && skip < 0)
            {
                skip = null;
            }

            Take = take ?? 25;
            Skip = skip ?? 0;
            Filter = filter;
            // Sorting is ascending unless false is passed explicitly. Filter and OrderColumn are
            // kept as given, null included.
            OrderAscending = orderAscending ?? true;
            OrderColumn = orderColumn;
            Body = body;
        }

        public int Take { get; }
        public int Skip { get; }
        public string Filter { get; }
        public bool OrderAscending { get; }
        public string OrderColumn { get; }
        public TableRequest Body { get; }

        public override string ToString()
        {
            var fields = new System.Collections.Generic.List<string>()
            {
                $"Filter : " + Filter, 
                $"OrderColumn : " + OrderColumn,
                $"{nameof(OrderAscending)} : {OrderAscending}", 
                $"{nameof(Take)} : {Take}",
                $"{nameof(Skip)} : {Skip}",
                $"{nameof(Body)} : {Body}"
            };
            // Produces a single comma-separated line; Body is rendered through its own ToString.
            return string.Join(", ", fields);
        }
    }
}
