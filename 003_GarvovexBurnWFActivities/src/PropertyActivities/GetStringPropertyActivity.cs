/*
 * Reads a named string property through the property handler and logs the value together with the
 * name.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.PropertyActivities
{
	public class GetStringPropertyActivity : CodeActivity
	{
		public InArgument<string> PropertyName { get; set; }

		public OutArgument<string> PropertyValue { get; set; }
		
		protected override void Execute(CodeActivityContext context)
		{
			var propertyHandler = context.GetExtension<IPropertyHandler>();
			var logger = context.GetExtension<IBurnLogger>();
			
			var name = PropertyName.Get(context);
			
			// Stays "" when the handler is missing or the name is null or empty. A null from the
			// handler also becomes "", so PropertyValue is never null.
			var result = "";
			if (propertyHandler != null && !String.IsNullOrEmpty(name))
			{
				result = propertyHandler.GetStringProperty(name) ?? "";
			}

			PropertyValue.Set(context, result);
			if (logger != null)
			{
				logger.AppendToLog("GetStringPropertyActivity retrieved the value " + result + " from property " + name);
			}
		}
	}
}
