/*
 * Passes a user name and password to the validation manager's ValidateUser and outputs the
 * returned string unchanged in ErrorMessageOut.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
	public class ValidateUserActivity2 : CodeActivity
	{
		public InArgument<string> UserName { get; set; }

		public InArgument<SecureString> Password { get; set; }

		public OutArgument<string> ErrorMessageOut { get; set; }

		#region Overrides of CodeActivity

		protected override void Execute(CodeActivityContext context)
		{
			var userName = UserName.Get(context);
			var password = Password.Get(context);

			var validationManager = context.GetExtension<IValidationManager>();
			// The validation manager is called without a null check, so the host has to register
			// that extension.
			var error = validationManager.ValidateUser(userName, password);

			ErrorMessageOut.Set(context, error);
		}

		#endregion
	}
}
