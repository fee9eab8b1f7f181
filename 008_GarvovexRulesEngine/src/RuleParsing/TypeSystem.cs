/*
 * Works out the element type of a sequence type. GetElementType returns T from the first
 * IEnumerable<T> that FindIEnumerable locates, or the input type unchanged when there is none. For
 * example, int[] and List<int> both give int, while string and a non-generic ArrayList come back
 * as themselves.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing
{
    /// <summary>
    /// Type analysis helper. Provides some methods to understand a query can 
    /// be executed. 
    /// 
    /// http://msdn.microsoft.com/en-us/library/bb546158.aspx    
    /// </summary>
    internal static class TypeSystem
    {

        public static Type GetElementType(Type seqType)
        {
            Type ienum = FindIEnumerable(seqType);
            if (ienum == null)
                return seqType;
            return ienum.GetGenericArguments()[0];
        }

        private static Type FindIEnumerable(Type seqType)
        {
            // string is excluded so it stays a scalar instead of yielding char.
            if (seqType == null || seqType == typeof(string))
                return null;

            if (seqType.IsArray)
                return typeof(IEnumerable<>).MakeGenericType(seqType.GetElementType());

            // Each generic argument is tried as IEnumerable<arg>; List<int> succeeds on its only
            // argument.
            if (seqType.IsGenericType)
                foreach (Type arg in seqType.GetGenericArguments())
                {
                    Type ienum = typeof(IEnumerable<>).MakeGenericType(arg);
                    if (ienum.IsAssignableFrom(seqType))
                        return ienum;
                }

            Type[] ifaces = seqType.GetInterfaces();

            if (ifaces.Length > 0)
                foreach (Type iface in ifaces)
                {
                    Type ienum = FindIEnumerable(iface);
                    if (ienum != null)
                        return ienum;
                }

            // Interfaces are searched before base classes, and the walk stops at object.
            if (seqType.BaseType != null && seqType.BaseType != typeof(object))
                return FindIEnumerable(seqType.BaseType);

            return null;
        }

    }
}
