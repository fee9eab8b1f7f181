/*
 * Stores a SecureString value under the given name through the property handler, and does nothing
 * when no handler is registered.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.PropertyActivities
{
	public class SetHiddenPropertyActivity : CodeActivity
	{
		public InArgument<string> PropertyName { get; set; }

		public InArgument<SecureString> PropertyValue { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var name = PropertyName.Get(context);
			var value = PropertyValue.Get(context);

			var propertyHandler = context.GetExtension<IPropertyHandler>();
			if (propertyHandler != null)
			{
				// A null input is replaced by a new empty SecureString, so the handler always
				// receives a value.
				propertyHandler.AddSecureStringProperty(name, (value == null ? new SecureString() : value));
			}
		}
	}
}
