/*
 * Expands a path variable through the property handler's ExpandProgramFilesVariable and returns
 * the result in Result.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.PropertyActivities
{
	public class ExpandProgramFilesVariableActivity : CodeActivity
	{
		public InArgument<String> PathVariable { get; set; }

		public OutArgument<String> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var pathVariable = PathVariable.Get(context);
			var propertyHandler = context.GetExtension<IPropertyHandler>();

			// With no property handler registered, the activity ends without setting Result.
			if (propertyHandler == null)
			{
				return;
			}

			var result = propertyHandler.ExpandProgramFilesVariable(pathVariable);

			Result.Set(context, result);
		}
	}
}
