/*
 * A list of strings that also records the entity type and custom property name they belong to,
 * both fixed in the constructor.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing
{
	internal class CustomPropertyValueList : List<string>
	{
		public CustomPropertyValueList(IEnumerable<string> list, System.Type entityType, string customPropertyName)
		{
			EntityType = entityType;
			CustomPropertyName = customPropertyName;
			AddRange(list);
		}

		public System.Type EntityType { get; private set; }

		public string CustomPropertyName { get; private set; }
	}
}
