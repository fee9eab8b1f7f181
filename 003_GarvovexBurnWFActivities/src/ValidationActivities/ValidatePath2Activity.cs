/*
 * Validates a path string with the IValidationManager extension and outputs its message, turning a
 * null result into an empty string.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
    public class ValidatePath2Activity : CodeActivity
    {
        public InArgument<string> Path { get; set; }

        public OutArgument<string> ValidationMessage { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var path = Path.Get(context);
            var validationManager = context.GetExtension<IValidationManager>();

            var validationMessage = validationManager.ValidatePath(path);
            // Callers can therefore test for an empty string alone.
            ValidationMessage.Set(context, validationMessage ?? string.Empty);
        }
    }
}
