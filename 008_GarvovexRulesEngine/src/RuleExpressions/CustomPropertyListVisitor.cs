/*
 * Rewrites custom-property checks in a rule tree so that a property with no definition for the
 * resource type yields false. Modify first collects node replacements from
 * CustomPropertyListPreVisitor and then visits the tree. Method calls with a recorded replacement
 * are swapped out. A conditional whose test wraps a constructed list becomes either the negated
 * test or constant false, depending on the rule repository. CustomPropertyValueList constructions
 * are reduced to their first argument.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garvovex.RulesEngine.RuleParsing;

namespace Garvovex.RulesEngine.RuleExpressions
{
  /// <summary>
  /// this is figures out which calls to FluentCustomPropertyValueList should really be returning false for the rule.
  /// In the case where the rule says soemthing like:
  /// resource.Properties.Where(prop=>prop.Name=="prop").All(prop=> prop.Value == "good")
  /// should return false, for an entity with no properties, instead of being true.
  /// </summary>
  internal class CustomPropertyListVisitor : ExpressionVisitor
  {
    private readonly Func<string, object> _getGlobalObject;

    /// <summary>
    /// Filled on each Modify call; VisitMethodCall reads it, so visiting must start through Modify.
    /// </summary>
    private Dictionary<Expression, Expression> _replacements;

    public CustomPropertyListVisitor(Func<string, object> getGlobalObject)
    {
      _getGlobalObject = getGlobalObject;
    }

    public Expression Modify(Expression expression)
    {
      _replacements = new CustomPropertyListPreVisitor().GetReplacements(expression);
      return Visit(expression);
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
      if (!_replacements.ContainsKey(node)) return base.VisitMethodCall(node);
      return _replacements[node];
    }

    protected override Expression VisitConditional(ConditionalExpression node)
    {
      // Matches a test that calls a method on a constructed object whose second and third
      // arguments are a constant Type and a constant string name.
      if (node.Test is MethodCallExpression customPropertyValueListCallExp &&
        customPropertyValueListCallExp.Arguments.Count > 0 && customPropertyValueListCallExp.Arguments[0] is NewExpression customPropertyValueListExp &&
        customPropertyValueListExp.Arguments.Count > 2 && customPropertyValueListExp.Arguments[0] is MethodCallExpression &&
        customPropertyValueListExp.Arguments[1] is ConstantExpression resourceTypeExp &&
        customPropertyValueListExp.Arguments[2] is ConstantExpression customPropertyNameExp)
      {
        if (resourceTypeExp.Value is Type resourceType &&
            customPropertyNameExp.Value is string customPropertyName)
        {
          if (CustomPropertyDefinitionExistsFor(resourceType, customPropertyName))
          {
            // The conditional itself is dropped; what remains is the negated, visited test.
            return Expression.Not(Visit(node.Test));
          }

          // With no definition for that type and name, the whole conditional becomes false.
          return Expression.Constant(false);
        }
      }

      return base.VisitConditional(node);
    }

    private bool CustomPropertyDefinitionExistsFor(Type type, string cpName)
    {
      // Repository and settings are looked up through the globals accessor under fixed keys on
      // every check.
      var repo = (IRuleRepository) _getGlobalObject("@ruleRepository");
      var settings = (RulesEngineContextSettings) _getGlobalObject("@configuration");
      return repo.CustomPropertyDefinitionExistsFor(
        settings.ModelRegistry,
        type,
        cpName);
    }

    protected override Expression VisitNew(NewExpression node)
    {
      if (node.Type == typeof(CustomPropertyValueList))
      {
        // Unwraps the list object to its first constructor argument.
        return Visit(node.Arguments[0]);
      }

      return base.VisitNew(node);
    }
  }
}
