/*
 * Builds resource keys of the form "<type name>_<ID>" for resource objects. The type name comes
 * from the model registry after ObjectContext.GetObjectType maps the runtime type, so an Entity
 * Framework proxy resolves to its entity type.
 */
using System;
using System.Data.Objects;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine
{
	public static class ResourceKey
	{
		public static string GetResourceKey(this IResourceObject obj, IModelRegistry modelRegistryWrapper)
		{
			return GetResourceKey(obj, GetResourceTypeName(obj, modelRegistryWrapper));
		}

		public static string GetResourceKey(this IResourceObject obj, string resourceTypeName)
		{
			// Example: type name "Order" and ID 42 give "Order_42".
			return resourceTypeName + "_" + obj.ID;
		}

		public static string GetResourceTypeName(this IResourceObject obj, IModelRegistry modelRegistryWrapper)
		{
			return GetResourceTypeNamePoco(modelRegistryWrapper, obj.GetType());
		}

		public static string GetResourceTypeNamePoco(IModelRegistry modelRegistryWrapper, Type type)
		{
			return modelRegistryWrapper.LookupResourceFullName(ObjectContext.GetObjectType(type));
		}
	}
}
