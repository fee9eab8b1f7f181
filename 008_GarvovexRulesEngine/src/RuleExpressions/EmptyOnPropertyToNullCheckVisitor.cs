/*
 * Rewrites Any() and !Any() over a single referenced object into null checks. When the source of
 * Any resolves to a member that is not itself a collection, Any() becomes member != null and
 * !Any() becomes member == null. SelectAnyWithNewArrayToProperty does the resolving: it accepts a
 * plain member, a one-element array such as new[] { x.Owner }, or Select and SelectMany chains
 * over such arrays, and joins their member accesses into one path. Anything it cannot resolve goes
 * to the base visitor, which descends into the children.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System.Linq.Expressions;
    using Garvovex.RulesEngine.RuleParsing;

    internal class EmptyOnPropertyToNullCheckVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }
        protected override Expression VisitUnary(UnaryExpression node)
        {
            if (node.NodeType == ExpressionType.Not)
            {
                MethodCallExpression methodCallExpression = node.Operand as MethodCallExpression;
                // Only Any with a single argument qualifies, because a predicate would test the
                // object's content, and a null check cannot express that.
                if (methodCallExpression != null && methodCallExpression.Method.Name == "Any" && methodCallExpression.Arguments.Count == 1)
                {
                    Expression memberExpression = this.SelectAnyWithNewArrayToProperty(methodCallExpression.Arguments[0], null);
                    // A member that is itself a collection is left alone, because Any on it tests
                    // emptiness, and a null check cannot express that.
                    if (memberExpression != null && !ExpressionUtil.IsCollectionType(memberExpression.Type))
                    {
                        // The null constant is given the member's type so both operands of Equal
                        // share one type.
                        return Expression.Equal(memberExpression, Expression.Constant(null, memberExpression.Type));
                    }
                }
            }

            // Other unary nodes have their children visited, so Any() calls beneath them are
            // rewritten by this visitor.
            return base.VisitUnary(node);
        }

        /// <summary>
        /// Handles a bare Any() that is not under a Not; for example, new[] { x.Owner }.Any()
        /// becomes x.Owner != null.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            if (node.Method.Name == "Any" && node.Arguments.Count == 1)
            {
                Expression memberExpression = this.SelectAnyWithNewArrayToProperty(node.Arguments[0], null);
                if (memberExpression != null && !ExpressionUtil.IsCollectionType(memberExpression.Type))
                {
                    return Expression.NotEqual(memberExpression, Expression.Constant(null, memberExpression.Type));
                }
            }

            return base.VisitMethodCall(node);
        }

        /// <summary>
        /// Returns the member path that a one-element source stands for, or null when the shape is
        /// not recognised. accumilatedExpression carries the member reached so far, and each nested
        /// array element is re-applied to it by name.
        /// </summary>
        private MemberExpression SelectAnyWithNewArrayToProperty(Expression expression, Expression accumilatedExpression)
        {
            MemberExpression memberExpression = expression as MemberExpression;
            if (memberExpression != null)
            {
                return memberExpression;
            }

            NewArrayExpression newArrayExpression = expression as NewArrayExpression;
            // Only a one-element array stands for a single reference; wider arrays fall through to
            // the later checks.
            if (newArrayExpression != null && newArrayExpression.Expressions.Count == 1)
            {
                memberExpression = newArrayExpression.Expressions[0] as MemberExpression;
                if (memberExpression != null)
                {
                    if (accumilatedExpression != null)
                    {
                        // Re-roots the element access onto the path built so far: o.Manager with
                        // accumulated x.Owner becomes x.Owner.Manager.
                        memberExpression = Expression.PropertyOrField(accumilatedExpression, memberExpression.Member.Name);
                    }

                    return memberExpression;
                }
            }

            MethodCallExpression methodCallExpression = expression as MethodCallExpression;
            // For a SelectMany over another SelectMany, the inner chain is resolved first. Its
            // member then serves as the base below, because in that case the source is a call
            // rather than an array.
            if (methodCallExpression != null && methodCallExpression.Method.Name == "SelectMany")
            {
                MethodCallExpression innerSelectMany = methodCallExpression.Arguments[0] as MethodCallExpression;
                if (innerSelectMany != null && innerSelectMany.Method.Name == "SelectMany")
                {
                    memberExpression = this.SelectAnyWithNewArrayToProperty(methodCallExpression.Arguments[0], null);
                }
            }

            // Only projections qualify: a Where over the one-element array keeps its predicate,
            // which a plain null check of the reference would drop.
            if (methodCallExpression != null && methodCallExpression.Arguments.Count > 1
                && (methodCallExpression.Method.Name == "Select" || methodCallExpression.Method.Name == "SelectMany"))
            {
                newArrayExpression = methodCallExpression.Arguments[0] as NewArrayExpression;
                if (newArrayExpression != null)
                {
                    memberExpression = newArrayExpression.Expressions[0] as MemberExpression;
                }

                // The second argument is the projection lambda of either Select or SelectMany.
                LambdaExpression selectMany = methodCallExpression.Arguments[1] as LambdaExpression;

                if (memberExpression != null && selectMany != null)
                {
                    // Trace: new[] { x.Owner }.SelectMany(o => new[] { o.Manager }) has member
                    // x.Owner and an array body, so the recursion returns x.Owner.Manager.
                    newArrayExpression = selectMany.Body as NewArrayExpression;
                    if(newArrayExpression != null)
                    {
                        return this.SelectAnyWithNewArrayToProperty(newArrayExpression, memberExpression);
                    }
                    else
                    {
                        MethodCallExpression selectExpression = selectMany.Body as MethodCallExpression;
                        // A body that projects again with Select is not resolved, so the caller
                        // leaves the Any untouched. Any other non-array body keeps the source
                        // member itself.
                        if (selectExpression != null && selectExpression.Method.Name == "Select")
                        {
                            return null;
                        }

                        return memberExpression;
                    }
                }
            }

            // Expressions matching none of the shapes above give null, which both callers treat as
            // no rewrite.
            return null;
        }
    }
}
