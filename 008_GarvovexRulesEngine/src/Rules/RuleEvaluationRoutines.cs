/*
 * Lets a rule check a further privilege on an object by re-entering the rule engine. The engine
 * gets a copy of the globals whose "resource" is that object. A thread-static stack of (type,
 * flag) pairs guards the nested evaluation. Checking the same flag on the same type again within
 * one call chain throws instead of recursing without end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.DataContracts;
using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine.Rules
{
	public static class HasPrivilegeChecker
	{
		public static bool HasPrivilege(Func<string, object> globals, IResourceObject obj, string access, bool softEval)
		{
			long actionCode;

			// The action map is always looked up with the lowercased name.
			var flag = access.ToLowerInvariant();

			var configurationSettings = (RulesEngineContextSettings)globals("@configuration");

			if (obj == null)
			{
				throw new RuleEvaluationException("The object trying to check HasPrivileges for is null");
			}

			if (!configurationSettings.ActionMap.TryGetValue(flag, out actionCode))
			{
				throw new RuleEvaluationException("No security flag name " + access + " could be found. Cannot check privilege");
			}

			var rulesEngine = (IRuleEngine)globals("@engine");
			var settings = (RulesEngineContextSettings)globals("@configuration");

			var newGlobals = GlobalsCreator.Create(globals);
			newGlobals["resource"] = obj;

			using (var ruleLoopChecker = new RuleLoopChecker(obj.GetType(), flag))
			{
				// The privilege holds if any returned result is allowed, so an empty result gives
				// false. The using block pops the checker's entry afterwards, even if evaluation
				// throws.
				return rulesEngine.Evaluate(configurationSettings, newGlobals, obj.GetResourceKey(settings.ModelRegistry), actionCode, softEval).Any(f => f.Allowed);
			}
		}
	}

	internal sealed class RuleLoopChecker : IDisposable
	{
		[ThreadStatic]
		private static Stack<Tuple<Type, string>> _stack;

		public RuleLoopChecker(Type rootType, string flag)
		{
			// The stack is created lazily because a [ThreadStatic] field starts null on each
			// thread.
			_stack = _stack ?? new Stack<Tuple<Type, string>>();

			if (_stack.Any(f => f.Item1 == rootType && f.Item2 == flag))
			{
				throw new RuleEvaluationException("Recursive rule detected. Access right " + flag + " has already been checked on object Type:" + rootType);
			}

			_stack.Push(new Tuple<Type, string>(rootType, flag));
		}

		public void Dispose()
		{
			// Pops the top entry. That entry is this instance's own as long as checkers are
			// disposed in reverse order of creation, as nested using blocks do.
			if (_stack != null && _stack.Any())
			{
				_stack.Pop();
			}
		}
	}
}
