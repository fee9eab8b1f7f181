/*
 * Validates a port string and reports both a message and a ConnectionTestResultEnum code, the same
 * output types as the database connection test. A null or empty validation message means success.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
    public class ValidatePortActivity : CodeActivity
    {
        public InArgument<string> Port { get; set; }
        public OutArgument<string> ErrorMessage { get; set; }
        public OutArgument<ConnectionTestResultEnum> ErrorCode { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var validationManager = context.GetExtension<IValidationManager>();
            // Fails at once with a named exception when the extension lookup returns null.
            if (validationManager == null)
            {
                throw new Exception("Could not find IValidationManager");
            }
            var port = Port.Get(context);
            var validationResult = validationManager.ValidatePort(port);

            if (string.IsNullOrEmpty(validationResult))
            {
                ErrorMessage.Set(context, string.Empty);
                ErrorCode.Set(context, ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
                return;
            }
            
            // Any non-empty message is reported with the PortInvalid code.
            ErrorMessage.Set(context, validationResult);
            ErrorCode.Set(context, ConnectionTestResultEnum.PortInvalid);
        }
    }
}
