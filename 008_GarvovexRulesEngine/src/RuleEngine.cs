/*
 * Evaluates authorization rules against a dictionary of named globals and turns the outcome into
 * evaluation results or action bitmasks. Rules come from the repository or the caller. Each is
 * compiled once per set of global types, cached on the rule, and invoked with a lookup over the
 * globals. EvaluateRule catches compile and evaluation errors and reports them as result states.
 * EvaluateExpression instead ORs per-rule expressions into one LINQ filter. Loggers are created
 * from the factory on first use.
 */
namespace Garvovex.RulesEngine
{
  using Cache;
  using DataContracts;
  using Exceptions;
  using Interfaces;
  using Interfaces.Logging;
  using RuleExpressions;
  using RuleParsing;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Linq.Expressions;

  public class RuleEngine : IRuleEngine
  {
    public RuleEngine(IRuleRepository repository,
                      IRuleParseTreeCompiler compiler,
                      IRuleCache ruleCache,
                      IRuleExpressionHelper ruleExpressionHelper,
                      Func<IRulesEngineLogManager> rulesEngineLogManager)
    {
      _repository = repository;
      _ruleCache = ruleCache;
      _compiler = compiler;
      _ruleExpressionHelper = ruleExpressionHelper;
      _rulesEngineLogManager = rulesEngineLogManager;
      _linqToEntitiesCompatibilityChecker = new LinqToEntitiesCompatibilityChecker();
    }

    /// <summary>
    /// Needs a boxed long under GlobalKeys.Context, or the cast throws. It passes true where
    /// Evaluate passes false, and ToList runs every rule before returning.
    /// </summary>
    public IEnumerable<RulesEngineEvaluationResult> Audit(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, string resourceKey, long allowedActions) {
      var globalTypes = CreateGlobalTypes(contextSettings, globals);

      return _repository.GetRulesForEvaluation(resourceKey, allowedActions, contextSettings.Category, true, (long)globals[GlobalKeys.Context])
                        .Select(rule => EvaluateRule(contextSettings, globals, rule, globalTypes))
                        .ToList();
    }

    public IEnumerable<RulesEngineEvaluationResult> Audit(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, IEnumerable<ParsedRule> parsedRules) {
      var globalTypes = CreateGlobalTypes(contextSettings, globals);

      return parsedRules
                        .Select(rule => EvaluateRule(contextSettings, globals, rule, globalTypes))
                        .ToList();
    }

    /// <summary>
    /// The runtime type of the Resource entry becomes the resource type that rules compile against;
    /// without that entry the types omit it. A Resource entry that is present but null throws at
    /// GetType.
    /// </summary>
    static Dictionary<string, Type> CreateGlobalTypes(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals) {
      return globals.TryGetValue(GlobalKeys.Resource, out object resource) ?
        CreateGlobalTypes(contextSettings, resource.GetType()) :
        CreateGlobalTypes(contextSettings);
    }

    /// <summary>
    /// Context falls back to -1 when absent. The Select is lazy: Reorder runs before any rule is
    /// evaluated, and rules run only when the caller enumerates the results, and again on each
    /// enumeration.
    /// </summary>
    public IEnumerable<RulesEngineEvaluationResult> Evaluate(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, string resourceKey, long actions, bool softEval) {
      var globalTypes = CreateGlobalTypes(contextSettings, globals);

      var results = _repository.GetRulesForEvaluation(resourceKey, actions, contextSettings.Category, false,
        globals.ContainsKey(GlobalKeys.Context) ? (long) globals[GlobalKeys.Context] : -1)
        .Select(f => EvaluateRule(contextSettings, globals, f, globalTypes, softEval));
      _ruleCache.Reorder();
      return results;
    }

    public bool EvaluateExpression(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, Type resourceType, long actions, out Expression expression) {
      var context = (long)globals[GlobalKeys.Context];
      // Rules are looked up by the resource's full name with a _* suffix appended.
      var expressionConditions = _repository.GetRulesForEvaluationExpression(contextSettings.ModelRegistry.LookupResourceFullName(resourceType) + "_*", actions, contextSettings.Category, false, context);
      var globalTypes = CreateGlobalTypes(contextSettings, resourceType);
      var expressionListFromParsedRule = expressionConditions
                        .Select(f => EvaluateExpression(f, globals, resourceType, contextSettings,
                                                        actions, context, globalTypes));

      if (contextSettings.IsEvaluationAuditLoggingOn) {
        // Materialized so that logging and the OR-combination below share one pass; otherwise
        // every rule would be compiled and logged twice.
        expressionListFromParsedRule = expressionListFromParsedRule.ToList();
        LogFilter(contextSettings, globals, expressionListFromParsedRule, expressionConditions, resourceType, actions, context, "Filter before reduction");
      }

      var expressionListReducerVisitor = new ReduceVisitor();
      var resultExp = expressionListReducerVisitor.Modify(ExpressionUtil.ConcatExpressionsWithOr(expressionListFromParsedRule.ToList()));
      if (contextSettings.IsEvaluationAuditLoggingOn) {
        LogFilter(contextSettings, globals, new[] { resultExp }, expressionConditions, resourceType, actions, context, "Resulting filter");
      }

      // A constant result is returned bare. Anything else has all resource references rewritten to
      // one parameter named resource and is wrapped in a one-argument lambda over resourceType.
      if (!(resultExp is ConstantExpression)) {
        var resourceNormalizer = Expression.Parameter(resourceType, "resource");
        var parameterNormalizerVisitor = new ParameterNormalizerVisitor(resourceNormalizer, "resource");
        resultExp = Expression.Lambda(parameterNormalizerVisitor.Modify(resultExp), resourceNormalizer);
      }
      expression = resultExp;
      // The expression is assigned whatever the return value; false only signals that the checker
      // found an unsupported construct.
      return _linqToEntitiesCompatibilityChecker.IsExpressionEFFriendly(resultExp);
    }

    /// <summary>
    /// Builds global types from globals on every call; batch callers use the private overload with
    /// types computed once.
    /// </summary>
    public RulesEngineEvaluationResult EvaluateRule(RulesEngineContextSettings config, Dictionary<string, object> globals, ParsedRule rule, bool softEval = false) {
      return EvaluateRule(config, globals, rule, CreateGlobalTypes(config, globals), softEval);
    }

    RulesEngineEvaluationResult EvaluateRule(RulesEngineContextSettings config, Dictionary<string, object> globals, ParsedRule rule, Dictionary<string, Type> globalTypes, bool softEval = false) {
      // These writes change the caller's dictionary, so compiled rules can reach the engine,
      // repository and settings through the env lookup.
      globals[GlobalKeys.Engine] = this;
      globals[GlobalKeys.RuleRepository] = _repository;
      globals[GlobalKeys.Configuration] = config;
      try {
        // Soft and hard evaluation keep separate caches on each rule, each keyed by the global
        // types, because the compiler takes softEval as an argument.
        var ruleCache = softEval ? rule.SoftCache : rule.HardCache;
        var evalRule = ruleCache.GetCompiledRule(globalTypes);
        if (evalRule == null) {
          try {
            // A parse error stored on the rule is rethrown into the compile catches below instead
            // of compiling.
            if (rule.ParseError != null)
              throw rule.ParseError;

            evalRule = _compiler.CompileRule(rule.ParseTree, globalTypes, config.ModelRegistry, softEval);
          } catch (RuleCompilationException e) {
            // Each failure is cached as a delegate that throws when invoked. Later calls with the
            // same types skip compiling and reach the outer catches, which map the exception to a
            // failure result.
            evalRule = f => { throw new RuleEvaluationException(e.Message); };
          } catch (Piglet.Parser.ParseException e) {
            evalRule = f => { throw e; };
          } catch (Piglet.Lexer.LexerException e) {
            evalRule = f => { throw e; };
          } catch (RuleParseTreeValidationException e) {
            evalRule = f => { throw e; };
          } catch (Exception e) {
            // Unknown compile errors are logged once here, when cached, and surface on every
            // invocation as a RuleEvaluationException carrying this message.
            var errorMessage = $"Unknown exception: Rule {rule.SourceRuleContainer.SourceRule.Name} cannot be compiled for given types. Rule condition: {rule.SourceRuleContainer.SourceRule.Rule} Error: {e.Message}";

            evalRule = _ => { throw new RuleEvaluationException(errorMessage); };
            LogError(errorMessage, e);
          }
          ruleCache.AddCompiledRule(globalTypes, evalRule);
        }

        // Missing keys read as null rather than throwing.
        Func<string, object> env = f => globals.TryGetValue(f, out object res) ? res : null;
        var eval = evalRule(env);
        var result = new RulesEngineEvaluationResult
        {
          Allowed = eval,
          RulesEngineEvaluationState = RulesEngineEvaluationState.Evaluated,
          RuleContainer = rule.SourceRuleContainer
        };
        // Only allowed outcomes bump the rule's allow counter.
        if (result.Allowed)
          rule.IncAllowRate();

        if (config.IsEvaluationAuditLoggingOn) {
          if (_auditEvaluationLog == null)
            _auditEvaluationLog = _rulesEngineLogManager().GetRulesEvaluationAuditLogger(GetType());

          _auditEvaluationLog.Log(config.ContextId.ToString(), result, rule.PreParsedCondition, globals, globalTypes, "Rule evaluation");
        }
        return result;
      } catch (Piglet.Parser.ParseException pe) {
        return new RulesEngineEvaluationResult
        {
          Allowed = false,
          RulesEngineEvaluationState = RulesEngineEvaluationState.ParseFailure,
          RuleContainer = rule.SourceRuleContainer,
          ErrorAt = pe.LexerState.CurrentLine.Length,
          ErrorMessage = pe.Message
        };
      } catch (Piglet.Lexer.LexerException le) {
        return new RulesEngineEvaluationResult
        {
          Allowed = false,
          RulesEngineEvaluationState = RulesEngineEvaluationState.ParseFailure,
          RuleContainer = rule.SourceRuleContainer,
          ErrorAt = le.LineContents.Length,
          ErrorMessage = le.Message
        };
      } catch (RuleParseTreeValidationException pe) {
        // Validation failures carry no position.
        return new RulesEngineEvaluationResult
        {
          Allowed = false,
          RulesEngineEvaluationState = RulesEngineEvaluationState.ParseFailure,
          RuleContainer = rule.SourceRuleContainer,
          ErrorMessage = pe.Message
        };
      } catch (RuleEvaluationException ree) {
        return new RulesEngineEvaluationResult
        {
          Allowed = false,
          RulesEngineEvaluationState = RulesEngineEvaluationState.EvaluationFailure,
          RuleContainer = rule.SourceRuleContainer,
          ErrorMessage = ree.Message
        };
      } catch (Exception e) {
        // Any other exception becomes an EvaluationFailure whose message is prefixed with Unknown
        // error.
        return new RulesEngineEvaluationResult()
        {
          Allowed = false,
          RulesEngineEvaluationState = RulesEngineEvaluationState.EvaluationFailure,
          RuleContainer = rule.SourceRuleContainer,
          ErrorMessage = $"Unknown error: {e.Message}"
        };
      }
    }

    /// <summary>
    /// Creates the system logger from the factory on first use.
    /// </summary>
    void LogError(string errorMessage, Exception e) {
      if (_systemLog == null)
        _systemLog = _rulesEngineLogManager().GetSystemLogger(GetType());
      _systemLog.Error(errorMessage, e);
    }

    /// <summary>
    /// Returns the union of desired bits covered by allowed rules, in rule order. &amp; binds
    /// tighter than |, so a rule runs only if Actions &amp; desiredBits adds a bit not yet in
    /// retValue. Example: desired 0b0111, retValue 0b0011, a rule with Actions 0b0110 gives 0b0111,
    /// so it runs. If allowed, retValue becomes 0b0111 and the loop stops. Actions 0b1000 gives
    /// 0b0011 and is skipped. With desiredBits 0, nothing runs and 0 is returned.
    /// </summary>
    public long AggregateRights(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, long desiredBits, IEnumerable<ParsedRule> rules, bool softEval = false) {
      var retValue = (long)0;
      var globalTypes = CreateGlobalTypes(contextSettings, globals);

      foreach (var rule in rules) {
        if ((rule.Actions & desiredBits | retValue) != retValue) {
          var res = EvaluateRule(contextSettings, globals, rule, globalTypes, softEval);
          if (res.Allowed) {
            retValue = retValue | (rule.Actions & desiredBits);
            if (retValue == desiredBits)
              break;
          }
        }
      }
      return retValue;
    }

    /// <summary>
    /// Returns three masks: allowed bits from enabled rules; audited bits that disabled rules would
    /// grant beyond those; and desired bits whose rules failed and that neither set covers. Rules
    /// are materialized because they are enumerated twice.
    /// </summary>
    public Tuple<long, long, long> AggregateRightsExtended(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, long desiredBits, IEnumerable<ParsedRule> rules, bool softEval = false) {
      var allowed = (long)0;
      var audited = (long)0;
      var errorKey = (long)0;
      var paredRules = rules as ParsedRule[] ?? rules.ToArray();
      var globalTypes = CreateGlobalTypes(contextSettings, globals);

      // A rule runs only if it could add a desired bit; a failed evaluation records the rule's
      // full Actions in errorKey.
      foreach (var rule in paredRules.Where(rule => !rule.SourceRuleContainer.SourceRule.Disabled)) {
        if ((rule.Actions & desiredBits | allowed) != allowed) {
          var res = EvaluateRule(contextSettings, globals, rule, globalTypes, softEval);

          if (res.Allowed) {
            allowed |= rule.Actions & desiredBits;
            if (allowed == desiredBits)
              break;
            continue;
          }

          if (res.RulesEngineEvaluationState != RulesEngineEvaluationState.Evaluated)
            errorKey |= rule.Actions;
        }
      }

      // Disabled rules fill only bits still missing from allowed and audited; if the first pass
      // granted every desired bit, all are skipped.
      foreach (var rule in paredRules.Where(rule => rule.SourceRuleContainer.SourceRule.Disabled)) {
        if ((rule.Actions & desiredBits | allowed | audited) == (allowed | audited))
          continue;

        var res = EvaluateRule(contextSettings, globals, rule, globalTypes, softEval);
        if (res.Allowed) {
          audited = audited | rule.Actions & desiredBits;
          if ((audited | allowed) == desiredBits)
            break;
          continue;
        }
        if (res.RulesEngineEvaluationState != RulesEngineEvaluationState.Evaluated)
          errorKey |= rule.Actions;
      }

      // Example: desired 0b011. An enabled rule with Actions 0b001 fails, so errorKey is 0b001. A
      // disabled rule with Actions 0b011 is allowed, so audited is 0b011. Canceled is 0b001 &
      // ~0b011 & 0b011, which is 0.
      var evaluationCanceled = errorKey & ~(audited | allowed) & desiredBits;
      return new Tuple<long, long, long>(allowed, audited, evaluationCanceled);
    }

    /// <summary>
    /// Builds one rule's part of the filter. Any failure yields constant false, so a broken rule
    /// adds nothing to the OR-combined filter; only unknown exceptions are logged.
    /// </summary>
    Expression EvaluateExpression(ParsedRule rule, Dictionary<string, object> globals, Type resourceType, RulesEngineContextSettings config, long actions, long context, Dictionary<string, Type> globalTypes) {
      globals[GlobalKeys.Engine] = this;
      globals[GlobalKeys.RuleRepository] = _repository;
      globals[GlobalKeys.Configuration] = config;
      try {
        if (rule.ParseError != null)
          throw rule.ParseError;

        // Uses the parse tree for expressions and compiles with softEval false.
        var expression = _compiler.ProduceRuleExpression(rule.ParseTreeForExpressions, globalTypes, config.ModelRegistry, softEval: false);
        var convertedToResourceExpression = _ruleExpressionHelper.ToResourceExpression(expression.Item1, expression.Item2, globalTypes, globals);
        if (config.IsEvaluationAuditLoggingOn) {
          LogFilter(config, globals, new[] { convertedToResourceExpression }, new[] { rule }, resourceType, actions, context, "Part of filter");
        }
        return convertedToResourceExpression;
      } catch (RuleCompilationException) {
        return Expression.Constant(false);
      } catch (Piglet.Parser.ParseException) {
        return Expression.Constant(false);
      } catch (Piglet.Lexer.LexerException) {
        return Expression.Constant(false);
      } catch (RuleParseTreeValidationException) {
        return Expression.Constant(false);
      } catch (RuleEvaluationException) {
        return Expression.Constant(false);
      } catch (Exception e) {
        var errorMessage = $"Unknown exception: Rule {rule.SourceRuleContainer.SourceRule.Name} cannot be compiled for given types. Rule condition: {rule.SourceRuleContainer.SourceRule.Rule} Error: {e.Message}";

        LogError(errorMessage, e);
      }
      return Expression.Constant(false);
    }

    /// <summary>
    /// Mirrors the globals keys with their compile-time types: the subject type from settings,
    /// IEnvironment, long for the context, and the resource type only when one is given.
    /// </summary>
    static Dictionary<string, Type> CreateGlobalTypes(RulesEngineContextSettings contextSettings, Type resourceType = null) {

      var globalTypes = new Dictionary<string, Type> {
        {contextSettings.SubjectName, contextSettings.SubjectType},
        {GlobalKeys.Environment, typeof(IEnvironment)},
        {GlobalKeys.Context, typeof(long)}
      };

      if (resourceType != null) {
        globalTypes.Add(GlobalKeys.Resource, resourceType);
      }
      return globalTypes;
    }

    /// <summary>
    /// Writes a filter audit entry. If turning the expressions into text fails, the error text is
    /// logged in its place instead of aborting the filter.
    /// </summary>
    void LogFilter(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, IEnumerable<Expression> expression, IEnumerable<ParsedRule> rules, Type resourceType, long action, long context, string message) {
      if (_auditFilterLog == null)
        _auditFilterLog = _rulesEngineLogManager().GetRulesEngineFilterAuditLogger(GetType());

      string filterToLog;
      try {
        filterToLog = ExpressionUtil.ConcatExpressionsWithOr(expression.ToList()).ToString();
      } catch (Exception e) {
        filterToLog = "Error translating the expression! " + e.Message;
      }

      var parsedRules = rules as ParsedRule[] ?? rules.ToArray();
      // The action name is a reverse lookup on ActionMap by exact value. A combined mask such as
      // 3, with only 1 and 2 mapped, logs a null name.
      _auditFilterLog.Log(contextSettings.ContextId.ToString(), filterToLog, globals, parsedRules.Select(r => r.PreParsedCondition),
                          parsedRules.Select(r => r.SourceRuleContainer.SourceRule), resourceType,
                          contextSettings.ActionMap.FirstOrDefault(kvp => kvp.Value == action).Key, context, message);
    }

    readonly RuleParsing.IRuleParseTreeCompiler _compiler;
    readonly IRuleRepository _repository;
    readonly IRuleCache _ruleCache;
    readonly IRuleExpressionHelper _ruleExpressionHelper;
    readonly Func<IRulesEngineLogManager> _rulesEngineLogManager;

    IRulesEngineSystemLogger _systemLog;
    IRulesEngineEvaluationAuditLogger _auditEvaluationLog;
    IRulesEngineFilterAuditLogger _auditFilterLog;
    private readonly LinqToEntitiesCompatibilityChecker _linqToEntitiesCompatibilityChecker;
  }
}
