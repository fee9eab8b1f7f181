/*
 * Rewrites a parsed rule expression into one that works against a typed resource parameter. It
 * passes the expression through a fixed chain of expression visitors, each of which takes the
 * previous result. The globals dictionary supplies the resource type and the context settings, and
 * a lookup delegate gives the visitors any global variable they ask for by name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleExpressions
{
    public class RuleExpressionHelper : IRuleExpressionHelper
    {
        public Expression ToResourceExpression(Expression ruleExpression, ParameterExpression globalsExpression, Dictionary<string, Type> globalTypes, Dictionary<string, object> globals)
        {
            // Returns null for a name that is missing from globals instead of throwing, so a
            // visitor that asks for an absent variable gets null.
            Func<string, object> getGlobalVariable = f =>
            {
                object variable;
                return !globals.TryGetValue(f, out variable) ? null : variable;
            };

            // Both lookups are preconditions: a missing "resource" or "@configuration" key throws
            // KeyNotFoundException, and an @configuration value that is not a
            // RulesEngineContextSettings throws InvalidCastException.
            var resourceType = globalTypes["resource"];
            var subjectName = ((RulesEngineContextSettings) globals["@configuration"]).SubjectName;
            // A new parameter named resource, typed from globalTypes; of all the visitors, only
            // RuleExpressionVisitor receives it.
            var resourceParameter = Expression.Parameter(resourceType, "resource");

            // Visitors that modifies the expression
            var errorHandlingBrokenRuleVisitor = new ErrorHandlingBrokenRuleVisitor();
            var resourceObjectFetchVisitor = new ResourceObjectFetchVisitor();
            var propertyComparerVisitor = new CollectionComparerVisitor();
            var singleReferenceToArrayInitVisitor = new SingleReferenceToArrayInitVisitor();
            var userRoleExpanderVisitor = new TransientAttributeExpanderVisitor(getGlobalVariable);
            var customPropertyVisitor = new CustomPropertyListVisitor(getGlobalVariable);
            var ruleExpressionVisitor = new RuleExpressionVisitor(typeof(Func<string, object>), getGlobalVariable, globalsExpression, resourceParameter, subjectName);
            var invocationExpanderVisitor = new InvocationExpanderVisitor();
            var privilegeVisitor = new HasPrivilegeVisitor(getGlobalVariable);
            var containsWithEmptyListVisitor = new ContainsWithEmptyListVisitor();
            var manyToManyEmptyListVisitor = new ContainsWithEmptyListsManyToManyVisitor();
            var collectionsComparedToNullVisitor = new CollectionsComparedToNullVisitor();

            // Order is important!!!
            var expression = resourceObjectFetchVisitor.Modify(ruleExpression);
            expression = invocationExpanderVisitor.Modify(expression);
            expression = userRoleExpanderVisitor.Modify(expression);
            expression = customPropertyVisitor.Modify(expression);
            expression = propertyComparerVisitor.Modify(expression);
            expression = singleReferenceToArrayInitVisitor.Modify(expression);
            expression = ruleExpressionVisitor.Modify(expression);
            expression = errorHandlingBrokenRuleVisitor.Modify(expression);
            expression = privilegeVisitor.Modify(expression);
            // The same InvocationExpanderVisitor instance runs a second time here, after the
            // error-handling and privilege passes, having already run right after the resource
            // fetch pass.
            expression = invocationExpanderVisitor.Modify(expression);
            expression = containsWithEmptyListVisitor.Modify(expression);
            expression = manyToManyEmptyListVisitor.Modify(expression);
            expression = collectionsComparedToNullVisitor.Modify(expression);
            var emptyOnPropertyToNullCheckVisitor = new EmptyOnPropertyToNullCheckVisitor();
            var formatProviderVisitor = new FormatProviderVisitor();
            var enumToIntegerVisitor = new EnumToIntegerVisitor();
            // These last three passes run after the collection null-comparison pass, in the order
            // empty-on-property, enum-to-integer, then format-provider.
            expression = emptyOnPropertyToNullCheckVisitor.Modify(expression);
            expression = enumToIntegerVisitor.Modify(expression);
            expression = formatProviderVisitor.Modify(expression);
            return expression;
        }
    }
}
