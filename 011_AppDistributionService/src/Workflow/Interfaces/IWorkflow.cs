using System.Threading.Tasks;

namespace AppDistributionService.Workflow.Interfaces
{
    public interface IWorkflow
    {
        Task Run(IWorkflowContext ctx);
    }
}
