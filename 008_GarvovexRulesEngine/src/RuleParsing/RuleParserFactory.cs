/*
 * Builds the rule-language parser with Piglet's configuration API. Terminals cover operators,
 * literals, identifiers and strings. Nonterminals then layer precedence from primary expressions
 * up through comparison, "and" and "or". Each production's reduce function maps its matched parts
 * to a parse-tree node, so parsing yields a RuleParseTree directly. expression and operandList are
 * created early but get their productions last, because earlier rules refer to them. Empty input
 * reduces to a constant true.
 */
using System.Globalization;
using Piglet.Parser;
using Piglet.Parser.Configuration;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing
{
	public class RuleParserFactory : IRuleParserFactory
	{
		public IParser<RuleParseTree> CreateParser()
		{
			var configurator = ParserFactory.Configure<RuleParseTree>();

			// Operators
			var and = configurator.CreateTerminal(@"&&|and", s => null);
			and.DebugName = "and";

			var or = configurator.CreateTerminal(@"\|\||or", s => null);
			or.DebugName = "or";

			// Constants
			var constantNull = configurator.CreateTerminal(@"null", s => new ConstantExpression(null));
			var constantTrue = configurator.CreateTerminal(@"true", s => new ConstantExpression(true));
			var constantFalse = configurator.CreateTerminal(@"false", s => new ConstantExpression(false));
            // int.Parse throws on digit runs beyond Int32 range, such as 9999999999.
            var constantNumber = configurator.CreateTerminal(@"[0-9]+", s => new ConstantExpression(int.Parse(s, CultureInfo.InvariantCulture)));
			constantNumber.DebugName = "number";

			// Identifier
			var identifier = configurator.CreateTerminal(@"@?[\w]*", s => new IdentifierExpression { Identifier = s});
			identifier.DebugName = "identifier";

			// String
			var constantString = configurator.CreateTerminal(@"""(\\.|[^""])*""", f => new ConstantExpression(f.Substring(1, f.Length - 2)));
			constantString.DebugName = "string";

            var expression = configurator.CreateNonTerminal(); //expression
            var operandList = configurator.CreateNonTerminal(); //argsExpression

			var objectOrMethodCall = configurator.CreateNonTerminal();
			objectOrMethodCall.AddProduction(identifier, @"(", operandList, @")")
				.SetReduceFunction(p => new ObjectMethodCallExpression((IdentifierExpression)p[0], (MethodCallArguments)p[2]));

			// An empty argument list yields a call node with null arguments instead of an empty
			// MethodCallArguments.
			objectOrMethodCall.AddProduction(identifier, @"(", @")")
				.SetReduceFunction(p => new ObjectMethodCallExpression((IdentifierExpression)p[0], null));

			var objectOrCollectionReference = configurator.CreateNonTerminal();
			objectOrCollectionReference.AddProduction(identifier)
				.SetReduceFunction(p => new ObjectFilterExpression((IdentifierExpression)p[0], null));
			// identifier[expr] attaches a filter to a collection reference; the plain form above
			// has a null filter.
			objectOrCollectionReference.AddProduction(identifier, @"[", expression, @"]")
				.SetReduceFunction(p => new ObjectFilterExpression((IdentifierExpression)p[0], p[2]));

			var optionalDotObjectOrMethod = configurator.CreateNonTerminal();
			optionalDotObjectOrMethod.AddProduction(@".", objectOrCollectionReference)
				.SetReduceFunction(p => p[1]);

            // SetReduceToIndex(1) gives the same result as the reduce function above: the part
            // after the dot.
            optionalDotObjectOrMethod.AddProduction(@".", objectOrMethodCall)
                .SetReduceToIndex(1);

            var propertyAccessList = configurator.CreateNonTerminal();
            // Left-recursive, so x.b.c builds PropertyAccessListExpression(.b, .c), and longer
            // paths nest further on the left.
            propertyAccessList.AddProduction(propertyAccessList, optionalDotObjectOrMethod)
                .SetReduceFunction(p => new PropertyAccessListExpression(p[0], p[1]));

            propertyAccessList.AddProduction(optionalDotObjectOrMethod)
                .SetReduceFunction(p => p[0]);

			var pathIdentifier = configurator.CreateNonTerminal();
			// The empty production lets an object be referenced without any dotted path.
			pathIdentifier.AddProduction();

			pathIdentifier.AddProduction(propertyAccessList)
                .SetReduceFunction(p => p[0]);

            var objectAccess = configurator.CreateNonTerminal();
			objectAccess.AddProduction(objectOrCollectionReference, pathIdentifier)
				.SetReduceFunction(p => new ObjectAccessExpression((ObjectFilterExpression)p[0], p[1]));
			
			var arg = configurator.CreateNonTerminal();
			
			arg.AddProduction(constantString)
				.SetReduceFunction(s => s[0]);
			arg.AddProduction(constantTrue)
				.SetReduceFunction(s => s[0]);
			arg.AddProduction(constantFalse)
				.SetReduceFunction(s => s[0]);
			arg.AddProduction(constantNull)
				.SetReduceFunction(s => s[0]);
			arg.AddProduction(constantNumber)
				.SetReduceFunction(s => s[0]);

			var primary = configurator.CreateNonTerminal();
			primary.AddProduction(objectAccess)
				.SetReduceFunction(p => p[0]);
			primary.AddProduction(arg)
				.SetReduceFunction(p => p[0]);
			primary.AddProduction(objectOrMethodCall)
				.SetReduceFunction(p => p[0]);
			primary.AddProduction(@"(", expression, @")")
				.SetReduceFunction(p => p[1]);
			// '!' applies to a primary, so it binds tighter than every binary operator: !a = b
			// means (!a) = b.
			primary.AddProduction(@"!", primary)
				.SetReduceFunction(p => new NotExpression(p[1]));

			var equality = configurator.CreateNonTerminal();
			// All six comparison operators share one left-recursive level, so a = b != c groups as
			// (a = b) != c.
			equality.AddProduction(equality, @"=", primary)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.Equals, p[2]));
			equality.AddProduction(equality, @"==", primary)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.ExactEquals, p[2]));
			equality.AddProduction(equality, @"!=", primary)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.NotEquals, p[2]));
			equality.AddProduction(equality, @"!==", primary)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.ExactNotEquals, p[2]));
			equality.AddProduction(equality, @"like", primary)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.Like, p[2]));
			equality.AddProduction(equality, @"matches", primary)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.Matches, p[2]));
			equality.AddProduction(primary)
				.SetReduceFunction(p => p[0]);

			var conditionalAnd = configurator.CreateNonTerminal();
			// "and" sits between comparison and "or", so a or b and c parses as a or (b and c).
			// Both levels are left-associative.
			conditionalAnd.AddProduction(conditionalAnd, and, equality)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.And, p[2]));
			conditionalAnd.AddProduction(equality)
				.SetReduceFunction(p => p[0]);

			var conditionalOr = configurator.CreateNonTerminal();
			conditionalOr.AddProduction(conditionalOr, or, conditionalAnd)
				.SetReduceFunction(p => new BinaryRuleExpression(p[0], BinaryRuleOperator.Or, p[2]));
			conditionalOr.AddProduction(conditionalAnd)
				.SetReduceFunction(p => p[0]);

			// Arguments are comparison-level expressions, so an && or || inside an argument needs
			// parentheses. Each further argument wraps the earlier MethodCallArguments as a chain.
			operandList.AddProduction(equality)
                .SetReduceFunction(p => new MethodCallArguments(null, p[0]));
			operandList.AddProduction(operandList, ",", equality)
                .SetReduceFunction(p => new MethodCallArguments((MethodCallArguments)p[0], p[2]));

            expression.AddProduction(conditionalOr)
                .SetReduceFunction(p => p[0]);
            // This empty production makes empty input, empty brackets x[] and empty parentheses ()
            // all reduce to constant true.
            expression.AddProduction()
                .SetReduceFunction(p => new ConstantExpression(true));

			return configurator.CreateParser();
		}
	}
}
