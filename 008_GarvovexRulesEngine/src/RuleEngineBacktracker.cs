/*
 * Turns a parsed rule into a BacktrackedRule: the resource type it targets plus its resource-side
 * and user-side conditions, each as a list of alternative condition sets. Backtrack expects the
 * root to be an And whose left side compares resource.resourcetype with a constant and whose right
 * side holds the condition. FindResourceAndUserSubTrees splits that condition by which root
 * objects each side names, and the walkers turn each part into OR-of-AND sets. Any shape outside
 * this throws RuleEvaluationException. The role helpers separately scan a tree for constants
 * compared with user.roles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.Interfaces.Logging;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine
{
    /// <summary>
    ///     Backtracks a rule. Returns a backtracked rule on success
    ///     or null if the rule expression is not in a form that is possible
    ///     to backtrack
    /// </summary>
    internal class RuleEngineBacktracker : IRuleEngineBacktracker
    {
        private readonly IRulesEngineSystemLogger _log;
        /// <summary>
        /// Captured once by reflection so that the system logger is keyed to this class.
        /// </summary>
        private static readonly Type _declaringType = MethodBase.GetCurrentMethod().DeclaringType;

        public RuleEngineBacktracker(IRulesEngineLogManager logManager)
        {
            _log = logManager.GetSystemLogger(_declaringType);
        }

        public BacktrackedRule Backtrack(RuleParseTree parseTree)
        {
            RuleParseTree resourceTree;
            RuleParseTree userTree;
            // Runs before FindResourceType. Both read the same root And, so a tree that is not an
            // And throws here first.
            FindResourceAndUserSubTrees(parseTree, out resourceTree, out userTree);

            // The walks below are lazy. ToListOfLists materialises them here, so their exceptions
            // surface inside Backtrack.
            return new BacktrackedRule
            {
                ResourceType = FindResourceType(parseTree),
                ResourceConditions = ToListOfLists(GetResourceConditions(resourceTree)),
                UserConditions = ToListOfLists(GetResourceConditions(userTree)),
                Backtracked = true
            };
        }

        /// <summary>
        /// Forces every inner and outer sequence into a List, so the result holds no deferred
        /// queries.
        /// </summary>
        private List<List<T>> ToListOfLists<T>(IEnumerable<IEnumerable<T>> e)
        {
            return e.Select(f => f.ToList()).ToList();
        }

        /// <summary>
        /// The result is a list of alternatives, each a list of conditions that must all hold. For
        /// example, (a = 1 and b = 2) or c = 3 gives [[a=1, b=2], [c=3]]. A null subtree yields no
        /// sets at all, which is how the side without references comes out empty.
        /// </summary>
        private IEnumerable<IEnumerable<Condition>> GetResourceConditions(RuleParseTree node)
        {
            if (node == null)
            {
                return Enumerable.Empty<IEnumerable<Condition>>();
            }
            var bNode = node as BinaryRuleExpression;
            if (bNode == null)
            {
                throw new RuleEvaluationException("Not possible to backtrack");
            }
            switch (bNode.Operator)
            {
                // An And root gives one set. An Or beneath it makes WalkAndSets throw.
                case BinaryRuleOperator.And:
                    //find all matches
                    return new[] { WalkAndSets(bNode) };
                // ToList forces the branch walk here.
                case BinaryRuleOperator.Or:
                    // find all matches under ORs
                    return WalkOrSets(bNode).ToList();
                default:
                    // A single comparison becomes one set holding one condition.
                    return new[] { new[] { GetCondition(bNode) } };
            }
        }

        /// <summary>
        /// Flattens nested Ands into one conjunction, so a and (b and c) gives [a, b, c]. Children
        /// are cast to BinaryRuleExpression, so each must be a binary node.
        /// </summary>
        private IEnumerable<Condition> WalkAndSets(BinaryRuleExpression bNode)
        {
            switch (bNode.Operator)
            {
                case BinaryRuleOperator.And:
                    return bNode.Children.SelectMany(f => WalkAndSets((BinaryRuleExpression)f));
                case BinaryRuleOperator.Or:
                    //OR encountered -> we should have been backtrackable, something went wrong
                    throw new RuleEvaluationException("Not possible to backtrack");
                default:
                    return new[] { GetCondition(bNode) };
            }
        }

        /// <summary>
        /// Flattens nested Ors so that each non-Or child becomes its own alternative. An And child
        /// becomes one set through WalkAndSets, and a comparison becomes one single-condition set.
        /// </summary>
        private IEnumerable<IEnumerable<Condition>> WalkOrSets(BinaryRuleExpression bNode)
        {
            switch (bNode.Operator)
            {
                case BinaryRuleOperator.And:
                    return new[] { WalkAndSets(bNode) };
                case BinaryRuleOperator.Or:
                    return bNode.Children.SelectMany(f => WalkOrSets((BinaryRuleExpression)f));
                default:
                    return new[] { new[] { GetCondition(bNode) } };
            }
        }

        /// <summary>
        /// Accepts only =, != and like with an object access on the left and a constant on the
        /// right. The property path becomes Property and the constant's ToString becomes Value.
        /// Anything else, including a constant on the left, throws.
        /// </summary>
        private static Condition GetCondition(RuleParseTree parseTree)
        {
            //get the condition from a binary condition
            var bNode = parseTree as BinaryRuleExpression;
            if (bNode != null)
            {
                switch (bNode.Operator)
                {
                    case BinaryRuleOperator.Equals:
                    case BinaryRuleOperator.NotEquals:
                    case BinaryRuleOperator.Like:

                        var lhs = bNode.LValue as ObjectAccessExpression;
                        var rhs = bNode.RValue as ConstantExpression;
                        if (lhs != null && rhs != null)
                        {
                            return new Condition
                            {
                                Property = GetIdentifierString(lhs.PropAccessExpression),
                                Operator = bNode.Operator == BinaryRuleOperator.Equals
                                    ? "="
                                    : bNode.Operator == BinaryRuleOperator.Like
                                        ? "like"
                                        : "!=",
                                Value = rhs.Value.ToString()
                            };
                        }
                        break;
                }
            }
            //it wasn't a binary condition
            throw new RuleEvaluationException("Not possible to backtrack");
        }

        /// <summary>
        /// Builds a lowercase dot-separated path; for example, a list with head Owner and tail Name
        /// gives "owner.name". A leaf that carries a filter expression throws.
        /// </summary>
        private static string GetIdentifierString(RuleParseTree accessExpression)
        {
            //extract identfier names into a dot seprated string
            var filterExpression = accessExpression as ObjectFilterExpression;
            if (filterExpression != null && filterExpression.FilterExpression == null)
            {
                //I'm an identifier without a filter expression
                return filterExpression.Identifier.Identifier.ToLowerInvariant();
            }
            //I'm a node
            var listExpression = accessExpression as PropertyAccessListExpression;
            if (listExpression != null)
            {
                // Head and tail are resolved recursively, so nested lists give longer paths.
                return GetIdentifierString(listExpression.Head) + "." +
                       GetIdentifierString(listExpression.Tail);
            }
            // I'm something else, backtracking failed
            throw new RuleEvaluationException("Not possible to backtrack");
        }

        /// <summary>
        /// Reads the left operand of the root. It must be a comparison whose left side is
        /// resource.resourcetype in any case and whose right side is a constant, and that constant,
        /// cast to string, is returned.
        /// </summary>
        private static string FindResourceType(RuleParseTree parseTree)
        {
            //extract resourceType value from condition like resource.resourcetype="App"
            var bNode = parseTree as BinaryRuleExpression;
            if (!(parseTree is BinaryRuleExpression))
            {
                throw new RuleEvaluationException("Not possible to backtrack");
            }
            var lhsTree = bNode.LValue as BinaryRuleExpression;
            if (lhsTree == null)
                throw new RuleEvaluationException("Not possible to backtrack");
            var lhs = lhsTree.LValue as ObjectAccessExpression;
            if (lhs == null || lhs.Obj.Identifier.Identifier.ToLowerInvariant() != "resource")
            {
                throw new RuleEvaluationException("Not possible to backtrack");
            }
            // Only a direct property of the resource object is accepted. A dotted path here is a
            // PropertyAccessListExpression rather than an ObjectFilterExpression, so it throws.
            var rhs = lhs.PropAccessExpression as ObjectFilterExpression;
            if (rhs == null || rhs.Identifier.Identifier.ToLowerInvariant() != "resourcetype")
            {
                throw new RuleEvaluationException("Not possible to backtrack");
            }
            var constant = lhsTree.RValue as ConstantExpression;
            if (constant != null)
            {
                return (string)constant.Value;
            }
            throw new RuleEvaluationException("Not possible to backtrack");
        }

        //extract the resource and user subtrees from the parsed rule condition
        internal void FindResourceAndUserSubTrees(RuleParseTree parseTree, out RuleParseTree resourceTree,
            out RuleParseTree userTree)
        {
            // Only the right operand of the root And is split. The left operand is the resource
            // type check that FindResourceType reads.
            var bNode = parseTree as BinaryRuleExpression;
            if (bNode == null || bNode.Operator != BinaryRuleOperator.And)
            {
                throw new RuleEvaluationException("Not possible to backtrack");
            }
            var condTree = bNode.RValue as BinaryRuleExpression;
            if (condTree == null)
                throw new RuleEvaluationException("Not possible to backtrack");
            var lvalue = condTree.LValue;
            var rvalue = condTree.RValue;

            // Each side is scored as a bitset: 0 names no root object, 1 names resource, 2 names
            // user or node, and 3 names both.
            var lvalueIsInvariant = ReferencesToRootObjects(lvalue);
            var rvalueIsInvariant = ReferencesToRootObjects(rvalue);
            // A side scored 3 mixes resource and user references, so it cannot be assigned to one
            // subtree.
            if (lvalueIsInvariant >= 3 || rvalueIsInvariant >= 3)
            {
                throw new RuleEvaluationException(
                    "Cannot distinguish user and resource references. Not possible to backtrack");
            }
            // Equal scores mean both sides point at the same root object, so the whole comparison
            // goes to that subtree. For example, resource.a = resource.b scores 1 and 1 and
            // becomes resourceTree.
            if (lvalueIsInvariant == rvalueIsInvariant)
            {
                if (lvalueIsInvariant == 1)
                {
                    //resource dependent
                    resourceTree = condTree;
                    userTree = null;
                    return;
                }
                if (rvalueIsInvariant == 2)
                {
                    //user dependent
                    resourceTree = null;
                    userTree = condTree;
                    return;
                }
                //just constants on both sides;
                throw new RuleEvaluationException(
                    "There are no references to user or resource. Not possible to backtrack");
            }
            // With a constant on one side, the other side's score decides; resource.owner = "x"
            // scores 1 and 0 and goes to resourceTree.
            if (lvalueIsInvariant == 0)
            {
                // lvalue is a constant
                switch (rvalueIsInvariant)
                {
                    case 1:
                        resourceTree = condTree;
                        userTree = null;
                        return;
                    case 2:
                        resourceTree = null;
                        userTree = condTree;
                        return;
                    default:
                        throw new RuleEvaluationException("Not possible to backtrack");
                }
            }
            if (rvalueIsInvariant == 0)
            {
                //rvalue is a const
                switch (lvalueIsInvariant)
                {
                    case 1:
                        userTree = null;
                        resourceTree = condTree;
                        return;
                    case 2:
                        resourceTree = null;
                        userTree = condTree;
                        return;
                    default:
                        throw new RuleEvaluationException("Not possible to backtrack");
                }
            }
            // Only the score pairs 1 and 2 reach here. For resource.owner = user.name, the left
            // side becomes resourceTree and the right side becomes userTree.
            userTree = lvalueIsInvariant == 2 ? condTree.LValue : condTree.RValue;
            resourceTree = lvalueIsInvariant == 1 ? condTree.LValue : condTree.RValue;
        }

        // return bitsets of 1->resource and 2->node/user
        private int ReferencesToRootObjects(RuleParseTree node)
        {
            // Identifier nodes are leaves. Compared in lowercase, resource scores 1, user or node
            // scores 2, and any other name scores 0.
            var identExpr = node as IdentifierExpression;
            if (identExpr != null)
            {
                switch (identExpr.Identifier.ToLowerInvariant())
                {
                    case "resource":
                        return 1;
                    case "user":
                    case "node":
                        return 2;
                }
                return 0;
            }
            // Other nodes OR together the scores of their non-null children, so a node with no
            // children scores 0 and one reaching both roots scores 3.
            return node.Children.Where(f => f != null).Aggregate(0,
                (acc, child) => acc | ReferencesToRootObjects(child));
        }

        /// <summary>
        /// Any exception from the walk is logged and replaced by an empty sequence, and duplicate
        /// roles are removed.
        /// </summary>
        public IEnumerable<string> GetDistinctReferencedUserRoles(RuleParseTree parseTree)
        {
            try
            {
                return GetReferencedUserRoles(parseTree).Distinct();
            }
            catch (Exception)
            {
                _log.Error("Error getting referenced user roles");
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Collects constants compared with user.roles anywhere in the tree; user.roles = "admin"
        /// or user.roles = "ops" gives admin and ops. Nodes that are not binary contribute nothing.
        /// </summary>
        public IEnumerable<string> GetReferencedUserRoles(RuleParseTree parseTree)
        {
            var binaryExpr = parseTree as BinaryRuleExpression;
            if (binaryExpr != null)
            {
                switch (binaryExpr.Operator)
                {
                    case BinaryRuleOperator.Equals:
                    case BinaryRuleOperator.NotEquals:
                    case BinaryRuleOperator.Like:
                    case BinaryRuleOperator.NotLike:
                        var obj = binaryExpr.LValue as ObjectAccessExpression;
                        var constExpr = binaryExpr.RValue as ConstantExpression;
                        // The object name must be exactly user, while the property name matches
                        // roles in any case. A comparison that does not match contributes nothing
                        // and is not searched further.
                        if (obj != null && constExpr != null && obj.Obj.Identifier.Identifier == "user" &&
                            obj.PropAccessExpression != null)
                        {
                            var filterExpr = obj.PropAccessExpression as ObjectFilterExpression;
                            if (filterExpr != null && filterExpr.Identifier.Identifier.Equals("roles", StringComparison.OrdinalIgnoreCase))
                            {
                                return new[] { constExpr.Value.ToString() };
                            }
                        }
                        break;
                    default:
                        // And, Or and any other operator recurse into both sides and concatenate
                        // the results, left before right.
                        return GetReferencedUserRoles(binaryExpr.LValue).Concat(GetReferencedUserRoles(binaryExpr.RValue));
                }
            }
            return Enumerable.Empty<string>();
        }
    }
}
