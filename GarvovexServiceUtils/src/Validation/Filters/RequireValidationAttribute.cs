namespace Garvovex.ServiceUtils.Validation.Filters
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Filters;
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// Runs the action only when the registered <see cref="IValidationService"/> validates;
    /// otherwise answers 401 with the reason.
    /// </summary>
    public class RequireValidationAttribute : ActionFilterAttribute
    {
        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            var result = await context.HttpContext.RequestServices.GetRequiredService<IValidationService>().Validate();
            if (!result.Succeeded)
            {
                context.Result = new UnauthorizedObjectResult(result.Failure);
                return;
            }

            await next();
        }
    }
}
