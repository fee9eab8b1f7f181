/*
 * Writes a named property through the property handler from a plain value, a secure value, or
 * both. When both are supplied, both reach the handler, plain first. Only the plain value is also
 * reported to the data collector.
 */
using System;
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.PropertyActivities
{
	public class SetStringProperty : CodeActivity
	{
		public InArgument<String> PropertyName { get; set; }

		public InArgument<String> PropertyValue { get; set; }

		public InArgument<SecureString> SecurePropertyValue { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var name = PropertyName.Get(context);
			var value = PropertyValue.Get(context);
			var secureValue = SecurePropertyValue.Get(context);
			var propertyHandler = context.GetExtension<IPropertyHandler>();

			var dataCollector = context.GetExtension<IDataCollector>();
			// Without a property handler nothing is stored or reported, even when values are
			// given.
			if (propertyHandler == null)
			{
				return;
			}

			if (value != null)
			{
				propertyHandler.AddStringProperty(name, value);
				dataCollector.RegisterPropertyValue(name, value, false);
			}

			if (secureValue != null)
			{
				propertyHandler.AddSecureStringProperty(name, secureValue);
			}
		}
	}
}
