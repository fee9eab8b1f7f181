using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace HybridDeploymentService.Model
{
    /// <summary>
    /// Represents an action filter attribute enhanced with ValidateModel attribute.
    /// https://docs.microsoft.com/en-us/aspnet/web-api/overview/formats-and-model-binding/model-validation-with-web-api.
    /// </summary>
    public class ValidateModelAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Performs action executing.
        /// </summary>
        /// <param name="context">The action executing context of the model's state.</param>
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            // Setting Result short-circuits the pipeline: the action never runs and the client
            // gets 400 with the model-state errors as the body.
            if (!context.ModelState.IsValid)
            {
                context.Result = new BadRequestObjectResult(context.ModelState);
            }
        }       
    }
}
