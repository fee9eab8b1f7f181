/*
 * Simplifies boolean logic by folding bool constants out of And, AndAlso, Or, OrElse and Not
 * nodes. VisitBinary folds the node, then folds the operands of any remaining binary node and
 * folds the node again. This lets constants that surface lower down, such as those left by other
 * visitors, propagate upward. VisitUnary removes double negation and negates operands that fold to
 * a constant.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System.Linq.Expressions;

    internal class ReduceVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        /// <summary>
        /// Trace: (false &amp;&amp; x.A) || x.B stays an OrElse at first; its left operand then
        /// folds to false, and the second fold turns false || x.B into x.B.
        /// </summary>
        protected override Expression VisitBinary(BinaryExpression node)
        {
            Expression resultExpression = this.HandleConstantExpressions(node.NodeType, node.Left, node.Right);

            UnaryExpression resultUnary = resultExpression as UnaryExpression;
            if (resultUnary != null)
            {
                // Folding can leave a unary node, for example true && !x yields !x, which is then
                // simplified as a unary node.
                return this.VisitUnary(resultUnary);
            }

            BinaryExpression resultBinary = resultExpression as BinaryExpression;
            if (resultBinary != null)
            {
                Expression newLeft = resultBinary.Left;
                Expression newRight = resultBinary.Right;
                BinaryExpression left = resultBinary.Left as BinaryExpression;
                BinaryExpression right = resultBinary.Right as BinaryExpression;
                UnaryExpression notLeft = resultBinary.Left as UnaryExpression;
                UnaryExpression notRight = resultBinary.Right as UnaryExpression;
                // Only binary and unary operands are folded here; operands of other kinds are kept
                // as they are.
                if (left != null)
                {
                    newLeft = this.VisitBinary(left);
                }

                if (right != null)
                {
                    newRight = this.VisitBinary(right);
                }

                if (notLeft != null)
                {
                    newLeft = this.VisitUnary(notLeft);
                }

                if (notRight != null)
                {
                    newRight = this.VisitUnary(notRight);
                }

                // The node is rebuilt with the folded operands, so a constant that appears only
                // after the recursion, like the false in the trace above, is folded at this level
                // too.
                return this.HandleConstantExpressions(resultExpression.NodeType, newLeft, newRight);
            }

            // A folded result that is a constant or a plain operand is visited normally.
            return base.Visit(resultExpression);
        }

        /// <summary>
        /// Applies false &amp;&amp; x = false, true &amp;&amp; x = x, false || x = x and true || x
        /// = true, checking the left operand first. A right-side constant is folded the same way,
        /// so x &amp;&amp; false also gives false and drops x. Other node types, or pairs without a
        /// bool constant, are rebuilt with MakeBinary.
        /// </summary>
        private Expression HandleConstantExpressions(ExpressionType nodeType, Expression left, Expression right)
        {
            ConstantExpression constantLeft = left as ConstantExpression;
            ConstantExpression constantRight = right as ConstantExpression;

            if (nodeType == ExpressionType.And || nodeType == ExpressionType.AndAlso)
            {
                if (constantLeft != null && constantLeft.Type == typeof(bool))
                {
                    if ((bool)constantLeft.Value == false)
                    {
                        return constantLeft;
                    }
                    else
                    {
                        return right;
                    }
                }
                else if (constantRight != null && constantRight.Type == typeof(bool))
                {
                    if ((bool)constantRight.Value == false)
                    {
                        return constantRight;
                    }
                    else
                    {
                        return left;
                    }
                }
            }

            if (nodeType == ExpressionType.Or || nodeType == ExpressionType.OrElse)
            {
                // As in the And branch, only bool constants are folded here.
                if (constantLeft != null && constantLeft.Type == typeof(bool))
                {
                    if ((bool)constantLeft.Value == false)
                    {
                        return right;
                    }
                    else
                    {
                        return constantLeft;
                    }
                }
                else if (constantRight != null && constantRight.Type == typeof(bool))
                {
                    if ((bool)constantRight.Value == false)
                    {
                        return left;
                    }
                    else
                    {
                        return constantRight;
                    }
                }
            }

            return Expression.MakeBinary(nodeType, left, right);
        }

        /// <summary>
        /// Folds !true and !false to constants, reduces !!x to x, and negates a binary operand that
        /// folds to a bool constant, so !(false || false) becomes true. The bool type checks keep
        /// bitwise Not on integers out of this folding.
        /// </summary>
        protected override Expression VisitUnary(UnaryExpression unaryExpression)
        {
            if (unaryExpression.NodeType == ExpressionType.Not)
            {
                ConstantExpression constantExpression = unaryExpression.Operand as ConstantExpression;
                if (constantExpression != null && constantExpression.Type == typeof(bool))
                {
                    return Expression.Constant(!(bool)constantExpression.Value);
                }

                UnaryExpression doubleNotExpression = unaryExpression.Operand as UnaryExpression;
                if (doubleNotExpression != null && doubleNotExpression.NodeType == ExpressionType.Not)
                {
                    return this.Visit(doubleNotExpression.Operand);
                }

                BinaryExpression boolBinaryAssert = unaryExpression.Operand as BinaryExpression;
                if (boolBinaryAssert != null)
                {
                    // When the operand does not fold to a constant, this result is dropped and
                    // base.VisitUnary visits the operand again, which rebuilds the folded form.
                    ConstantExpression boolBinaryAssertConstant = this.VisitBinary(boolBinaryAssert) as ConstantExpression;
                    if (boolBinaryAssertConstant != null && boolBinaryAssertConstant.Type == typeof(bool))
                    {
                        return Expression.Constant(!(bool)boolBinaryAssertConstant.Value);
                    }
                }
            }

            return base.VisitUnary(unaryExpression);
        }
    }
}
