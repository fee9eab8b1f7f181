namespace AppDistributionService.Controllers.TableDto
{
    /// <summary>
    /// Body of a status table request.
    /// </summary>
    public class TableRequest
    {
    }
}
