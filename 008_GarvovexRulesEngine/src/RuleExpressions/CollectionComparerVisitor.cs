/*
 * Rewrites rule trees in which a binary node pairs a nested comparison with a two-step block
 * ending in one of three iteration labels from RuleParseTreeCompiler. The whole binary node is
 * replaced by one enumerable Any/Contains expression built by ExpressionUtil. VisitBinary checks
 * the shape and takes the first argument of the method call under each member access. It reads the
 * block's first step through GetCaseComparisonMethod to choose ordinal or culture-aware matching.
 * Nodes that fail any check fall through to the default visit.
 */
using System;
using System.Linq.Expressions;
using Garvovex.RulesEngine.RuleParsing;

namespace Garvovex.RulesEngine.RuleExpressions
{
  internal class CollectionComparerVisitor : ExpressionVisitor
  {
    public Expression Modify(Expression expression)
    {
      return Visit(expression);
    }

    protected override Expression VisitBinary(BinaryExpression node)
    {
      var left = node.Left as BinaryExpression;
      var right = node.Right as BlockExpression;

      // The right block must hold exactly two expressions with a label last, because the label
      // name is what tells the three handled forms apart.
      if (left != null && right != null && right.Expressions.Count == 2 &&
          right.Expressions[1].NodeType == ExpressionType.Label
      )
      {
        var rightFalseExp = right.Expressions[1] as LabelExpression;
        if (rightFalseExp != null &&
            (rightFalseExp.Target.Name == RuleParseTreeCompiler.OptimizeditterationLabel ||
             rightFalseExp.Target.Name == RuleParseTreeCompiler.OptimizeditterationLabelSoftEvalEquals ||
             rightFalseExp.Target.Name == RuleParseTreeCompiler.OptimizeditterationLabelSoftEvalNotEquals))
        {
          // Both halves of the left binary must be binaries whose left operands are member
          // accesses on method calls; the first argument of each call becomes one side of the
          // rewritten comparison.
          var a = left.Left as BinaryExpression;
          var b = left.Right as BinaryExpression;
          
          if (a != null && b != null)
          {
            var aTest = a.Left as MemberExpression;
            var bTest = b.Left as MemberExpression;
            if (aTest != null && bTest != null)
            {
              var aOriginalValue = aTest.Expression as MethodCallExpression;
              var bOriginalValue = bTest.Expression as MethodCallExpression;

              if (aOriginalValue != null && bOriginalValue != null)
              {
                if (aOriginalValue.Arguments.Count > 0 && bOriginalValue.Arguments.Count > 0)
                {

                  var leftSide = aOriginalValue.Arguments[0];
                  var rightSide = bOriginalValue.Arguments[0];

                  var isOrdinal = GetCaseComparisonMethod(right);

                  // Each soft-eval flag is true only when the label name equals that flag's
                  // constant, so the plain label passes false for both.
                  return ExpressionUtil.ConstructEnumerableAnyContainsExpression(leftSide, rightSide,
                    rightFalseExp.Target.Name ==
                    RuleParseTreeCompiler.OptimizeditterationLabelSoftEvalEquals,
                    rightFalseExp.Target.Name ==
                    RuleParseTreeCompiler.OptimizeditterationLabelSoftEvalNotEquals, isOrdinal);
                }
              }
            }
          }
        }
      }

      // Unmatched nodes, including any that fail a nested type check, are visited normally so
      // their children can still be rewritten.
      return base.VisitBinary(node);
    }

    /// <summary>
    /// Parse in/out of right side
    /// </summary>
    /// <param name="rightExp"></param>
    /// <returns>true if ordinal comparison, false if culture aware (or can't parse the structure)</returns>
    private static bool GetCaseComparisonMethod(BlockExpression rightExp)
    {
      // The block's first step must be a conditional whose false branch jumps with a method-call
      // value; the lambda in that call's second argument is searched for the comparison constant.
      if (rightExp.Expressions[0] is ConditionalExpression ce &&
          ce.IfFalse is GotoExpression gotoExpression && gotoExpression.Value is MethodCallExpression equalsMethod)
      {
        if (equalsMethod.Arguments.Count > 1 && equalsMethod.Arguments[1] is LambdaExpression le)
        {
          // First accepted form: a Contains call whose third argument is the comparison constant.
          if (le.Body is MethodCallExpression containsMethod && containsMethod.Method.Name == "Contains" &&
              containsMethod.Arguments.Count > 2)
          {
            if (containsMethod.Arguments[2] is ConstantExpression equalsMethodComparisionArg)
            {
              return IsOrdinal(equalsMethodComparisionArg);
            }
          }

          // Second accepted form: Any with a lambda whose body is an Equals call carrying the
          // comparison constant as its second argument.
          if (le.Body is MethodCallExpression containsMethodAny && containsMethodAny.Method.Name == "Any" &&
              containsMethodAny.Arguments.Count > 1)
          {
            if (containsMethodAny.Arguments[1] is LambdaExpression bodyExpression)
            {
              if (bodyExpression.Body is MethodCallExpression equalsMethodAny && equalsMethodAny.Method.Name == "Equals" &&
                  equalsMethodAny.Arguments.Count > 1)
              {
                if (equalsMethodAny.Arguments[1] is ConstantExpression equalsMethodComparisionArg)
                {
                  return IsOrdinal(equalsMethodComparisionArg);
                }
              }
            }

          }
        }
      }

      // Any shape not recognised falls back to culture-aware comparison.
      return false;
    }

    private static bool IsOrdinal(ConstantExpression equalsMethodComparisionArg)
    {
      // Matches when the constant is either the StringComparer.Ordinal instance or the
      // StringComparison.Ordinal value, since either kind can appear as the argument.
      return StringComparer.Ordinal.Equals(equalsMethodComparisionArg.Value) ||
             StringComparison.Ordinal.Equals(equalsMethodComparisionArg.Value);
    }
  }
}
