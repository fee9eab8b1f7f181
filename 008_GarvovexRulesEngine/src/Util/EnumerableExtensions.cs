/*
 * Runs LINQ Select over a non-generic sequence with a lambda whose element type is known only at
 * run time. InvokeEnumerableMethod uses GetEnumerableMethod to close the matching Enumerable
 * method over the lambda's parameter and return types. It then compiles the lambda and calls the
 * method through InvokeMethod, which unwraps reflection exceptions. GetMemberName reads a method
 * or member name from an expression tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace Garvovex.RulesEngine.Util
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Takes the name from an expression over a Select call, so GetMemberName yields the
        /// method's name without invoking anything.
        /// </summary>
        private static readonly string _selectMethodName = GetMemberName(() => Enumerable.Select<Object, bool>((IEnumerable<object>)null, (Func<object, bool>)null));

        public static IEnumerable Select(this IEnumerable enumerable, LambdaExpression lambdaExpression)
        {
            return InvokeEnumerableMethod(enumerable, typeof(IEnumerable<>), _selectMethodName, lambdaExpression);
        }

        private static IEnumerable InvokeEnumerableMethod(IEnumerable enumerable, Type genericEnumerableType,
            string methodName, LambdaExpression lambdaExpression)
        {
            // For example, a lambda (string s) => s.Length gives IEnumerable<string>, Func<string,
            // int> and Select<string, int>.
            var argType = lambdaExpression.Parameters.First().Type;
            var enumerableType = genericEnumerableType.MakeGenericType(new[] { argType });
            var predicateType =
                typeof(Func<,>).MakeGenericType(new[] { argType, lambdaExpression.ReturnType });
            var method =
                GetEnumerableMethod(methodName, new[] { argType, lambdaExpression.ReturnType },
                    new[] { enumerableType, predicateType });
            // Select is static, so the target is null, and the result is the lazy sequence that
            // Select returns.
            return (IEnumerable)InvokeMethod(method, null, enumerable, lambdaExpression.Compile());
        }

        public static MethodInfo GetEnumerableMethod(string methodName, Type[] genericMethodTypes,
            Type[] parameterTypes)
        {
            // Closes each overload of that name with the given type arguments and keeps the first
            // whose parameter types match exactly, which for Select picks the Func<T, TResult>
            // overload over the indexed one. First throws InvalidOperationException when none
            // match.
            return typeof(Enumerable).GetMethods(BindingFlags.Static | BindingFlags.Public)
                .Where(x => x.Name == methodName)
                .Select(x => x.MakeGenericMethod(genericMethodTypes))
                .First(x => x.GetParameters().Select(y => y.ParameterType).SequenceEqual(parameterTypes));
        }

        public static object InvokeMethod(MethodInfo method, object obj, params object[] parameters)
        {
            try
            {
                return method.Invoke(obj, parameters);
            }
            catch (TargetInvocationException tex)
            {
                // Without an inner exception, the original exception is rethrown unchanged.
                if (tex.InnerException == null)
                {
                    throw;
                }
                var currEx = tex.InnerException;
                // Peels nested reflection wrappers so callers see the exception that the invoked
                // method itself threw.
                while (currEx is TargetInvocationException && currEx.InnerException != null)
                {
                    currEx = currEx.InnerException;
                }
                throw currEx;
            }
        }

        public static string GetMemberName(Expression<Func<object>> expression)
        {
            return GetMemberName((LambdaExpression)expression);
        }

        public static string GetMemberName(LambdaExpression expression)
        {
            return expression == null ? string.Empty : GetMemberName(expression.Body);
        }
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private static string GetMemberName(Expression expression)
        {
            MemberInfo member = null;
            // Conversions such as boxing to object wrap the body in a unary node, so they are
            // stripped first.
            var unaryExpression = expression as UnaryExpression;
            if (unaryExpression != null)
            {
                return GetMemberName(unaryExpression.Operand);
            }
            if (expression is MemberExpression)
            {
                member = ((MemberExpression)expression).Member;
            }
            else if (expression is MethodCallExpression)
            {
                member = ((MethodCallExpression)expression).Method;
            }
            // Any expression other than a member access or a method call yields an empty string.
            return member == null ? string.Empty : member.Name;
        }
    }
}
