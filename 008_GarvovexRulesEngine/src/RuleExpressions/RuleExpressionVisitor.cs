/*
 * Partially evaluates a rule tree. Every subtree that does not depend on the resource is compiled,
 * run against the globals accessor and replaced by its value, while resource references are
 * redirected to a new parameter. Resource and subject references are recognised as Convert nodes
 * around an invocation of the globals parameter with a constant name. Each binary operand and
 * method argument is visited by a fresh child visitor, whose flags tell the parent whether to keep
 * that subtree or fold it to a constant. Modify folds the whole result when no resource reference
 * was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.RuleParsing;

namespace Garvovex.RulesEngine.RuleExpressions
{
  public class RuleExpressionVisitor : ExpressionVisitor
  {
    private readonly Func<string, object> _getGlobalObject;
    private readonly ParameterExpression _globalsParameter;
    private readonly Type _globalsParameterType;
    private readonly ParameterExpression _newReourceParameters;
    private readonly string _subjectName;
    /// <summary>
    /// Set when any visited subtree refers to the resource, marking it as one that must stay
    /// unevaluated.
    /// </summary>
    private bool _isReourceExpression;
    /// <summary>
    /// Set when a subtree refers to the subject name; boolean method calls fold such subtrees to
    /// constants.
    /// </summary>
    private bool _isSubjectExpression;

    public RuleExpressionVisitor(Type globalsParameterType,
      Func<string, object> getGlobalObject,
      ParameterExpression globalsParameter,
      ParameterExpression newReourceParameters,
      string subjectName)
    {
      _globalsParameterType = globalsParameterType;
      _getGlobalObject = getGlobalObject;
      _globalsParameter = globalsParameter;
      _newReourceParameters = newReourceParameters;
      _subjectName = subjectName;
    }

    public Expression Modify(Expression expression)
    {
      var exp = Visit(expression);
      if (!_isReourceExpression)
      {
        // With no resource dependency anywhere, the whole rule is evaluated once into a constant.
        return ToCompileToConstant(_getGlobalObject, _globalsParameter, exp);
      }

      return exp;
    }

    public override Expression Visit(Expression node)
    {
      return base.Visit(node);
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
      // Method calls for subject specific methods. 
      //e.g. subject.HasOwner() or globalObj.returnWhatever(subject.a = subject.b) etc

      var exprList = new List<Tuple<Expression, bool, bool>>();
      //call on all parameters. globalobject.Check(XXXXXX)
      foreach (var paramExpression in node.Arguments)
      {
        // A fresh visitor per argument keeps each argument's flags apart; only the resource flag
        // is copied up to this visitor here.
        var innerVisitor = new RuleExpressionVisitor(
          _globalsParameterType,
          _getGlobalObject,
          _globalsParameter,
          _newReourceParameters,
          _subjectName);

        exprList.Add(new Tuple<Expression, bool, bool>(
          innerVisitor.Visit(paramExpression),
          innerVisitor._isReourceExpression,
          innerVisitor._isSubjectExpression));
        if (innerVisitor._isReourceExpression)
          _isReourceExpression = true;
      }

      //Check if there the method was called directly on subject.   e.g SubjectClass.HasMagicProperty()
      var objectVisitor = new RuleExpressionVisitor(
        _globalsParameterType,
        _getGlobalObject,
        _globalsParameter,
        _newReourceParameters,
        _subjectName);

      Expression objectExpression = null;
      if (node.Object != null)
        objectExpression = objectVisitor.Visit(node.Object);

      _isReourceExpression = _isReourceExpression || objectVisitor._isReourceExpression;

      // For boolean methods, subject-dependent pieces (the target object or an argument) are
      // evaluated to constants and the rest stays as visited; the subject flag is not passed up on
      // this path.
      if (node.Method.ReturnType == typeof(bool))
      {
        return node.Update(objectVisitor._isSubjectExpression
            ? ToCompileToConstant(_getGlobalObject, _globalsParameter, objectExpression)
            : objectExpression,
          exprList.Select(n => n.Item3 ? ToCompileToConstant(_getGlobalObject, _globalsParameter, n.Item1) : n.Item1));
      }

      // Non-boolean calls keep everything unevaluated and pass the subject flag up, so an
      // enclosing boolean call can fold them.
      _isSubjectExpression = _isSubjectExpression ||
                             objectVisitor._isSubjectExpression ||
                             exprList.Any(a => a.Item3);

      return node.Update(objectExpression, exprList.Select(n => n.Item1));
    }

    protected override Expression VisitBinary(BinaryExpression node)
    {
      var leftVisitor = new RuleExpressionVisitor(
        _globalsParameterType,
        _getGlobalObject,
        _globalsParameter,
        _newReourceParameters,
        _subjectName);

      var left = leftVisitor.Visit(node.Left);

      var rightVisitor = new RuleExpressionVisitor(
        _globalsParameterType,
        _getGlobalObject,
        _globalsParameter,
        _newReourceParameters,
        _subjectName);

      var right = rightVisitor.Visit(node.Right);
      _isReourceExpression = leftVisitor._isReourceExpression || rightVisitor._isReourceExpression;
      // When neither side touches the resource the original node is returned, leaving folding to
      // an enclosing call or to Modify.
      if (!_isReourceExpression)
        return node;

      // Example: with a resource-bound left side and a right side built only from globals, the
      // right side is compiled to its current value and the binary is rebuilt with MakeBinary.
      if (!leftVisitor._isReourceExpression)
      {
        left = ToCompileToConstant(_getGlobalObject, _globalsParameter, left);
      }

      if (!rightVisitor._isReourceExpression)
      {
        right = ToCompileToConstant(_getGlobalObject, _globalsParameter, right);
      }

      return Expression.MakeBinary(node.NodeType, left, right);
    }

    protected override Expression VisitUnary(UnaryExpression unaryExpression)
    {
      if (unaryExpression.NodeType == ExpressionType.Convert)
      {
        // The subject check comes first; a Convert naming the subject is still visited normally,
        // whereas one naming "resource" is replaced outright by the new resource parameter.
        if (TryGetParameterNameFromInvokation(unaryExpression, out var paramString) &&
            paramString.Equals(_subjectName))
        {
          _isSubjectExpression = true;
        }
        else if (TryGetParameterNameFromInvokation(unaryExpression, out paramString) &&
                 paramString.Equals("resource"))
        {
          _isReourceExpression = true;
          return _newReourceParameters;
        }
      }

      return base.VisitUnary(unaryExpression);
    }

    private bool TryGetParameterNameFromInvokation(Expression expression, out object parameterName)
    {
      var exp = expression as UnaryExpression;
      if (exp != null)
      {
        var invokation = exp.Operand as InvocationExpression;
        if (invokation != null && invokation.Arguments.Any())
        {
          var paramName = invokation.Arguments[0] as ConstantExpression;
          var isExpParameter = invokation.Expression as ParameterExpression;
          if (isExpParameter != null && paramName != null)
          {
            // Only invocations of a parameter of the globals type count, and the constant first
            // argument is returned as the name.
            if (isExpParameter.Type == _globalsParameterType)
            {
              parameterName = paramName.Value;
              return true;
            }
          }
        }
      }

      parameterName = null;
      return false;
    }

    private static Expression ToCompileToConstant(Func<string, object> getGlobalObject,
      ParameterExpression globalsParameter,
      Expression theExpression)
    {
      // Constants and throw expressions are kept as they are, so they are never compiled.
      if (theExpression.NodeType == ExpressionType.Constant)
        return theExpression as ConstantExpression;
      if (theExpression.NodeType == ExpressionType.Throw)
        return theExpression;

      var t = theExpression.Type;
      // Each branch wraps the subtree in a lambda over the globals parameter, compiles it and
      // invokes it with the accessor.
      switch (Type.GetTypeCode(t))
      {
        case TypeCode.Boolean:
          return Expression.Constant(Expression
            .Lambda<Func<Func<string, object>, bool>>(theExpression, globalsParameter).Compile().Invoke(
              getGlobalObject));
        // Integers are boxed for the delegate, and the constant is given the original type t so it
        // still combines with typed operands.
        case TypeCode.Int16:
        case TypeCode.Int32:
        case TypeCode.Int64:
          return Expression.Constant(Expression
            .Lambda<Func<Func<string, object>, object>>(Expression.Convert(theExpression, typeof(object)), globalsParameter).Compile().Invoke(
              getGlobalObject), t);
        case TypeCode.String:
          var res = Expression
            .Lambda<Func<Func<string, object>, string>>(theExpression, globalsParameter).Compile().Invoke(
              getGlobalObject);
          // A null string counts as an evaluation error, not as a constant.
          if (res == null)
            throw new RuleEvaluationException("String turned out to be null");
          return Expression.Constant(res);
        case TypeCode.Object:
          // Guid is compiled through a typed delegate and stored as a Guid constant.
          if (t == typeof(Guid))
          {
            return Expression.Constant(Expression
              .Lambda<Func<Func<string, object>, Guid>>(theExpression, globalsParameter).Compile().Invoke(
                getGlobalObject));
          }

          // Reference-type sequences are materialised with ToList and stored as a constant, then
          // wrapped in an identity Select so the result is typed as a sequence of the element type
          // again.
          if (typeof(System.Collections.Generic.IEnumerable<object>).IsAssignableFrom(theExpression.Type))
          {
            var elementType = ExpressionUtil.GetCollectionElementType(theExpression.Type);
            var objectListExpression = ExpressionUtil.ExpressionCallToListMethod(theExpression, elementType);

            var res2 = Expression.Constant(Expression
              .Lambda<Func<Func<string, object>, object>>(objectListExpression, globalsParameter).Compile()
              .Invoke(getGlobalObject));

            var param = Expression.Parameter(elementType);
            var reduceExpression = Expression.Call(ExpressionUtil.SelectMethodForType(elementType, elementType),
              res2,
              Expression.Lambda(param, param));
            return reduceExpression;
          }

          // Any other object type is folded through object while keeping its declared type.
          return Expression.Constant(Expression
            .Lambda<Func<Func<string, object>, object>>(Expression.Convert(theExpression, typeof(object)), globalsParameter).Compile().Invoke(
              getGlobalObject), t);
        // Remaining primitive type codes are folded through object in the same way as the integer
        // case.
        default:
          return Expression.Constant(Expression
            .Lambda<Func<Func<string, object>, object>>(Expression.Convert(theExpression, typeof(object)), globalsParameter).Compile().Invoke(
              getGlobalObject), t);
      }
    }
  }
}
