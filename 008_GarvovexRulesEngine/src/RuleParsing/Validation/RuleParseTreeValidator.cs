using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing.Validation
{
    public class RuleParseTreeValidator : IRuleParseTreeValidator
    {
        public static readonly string ResourceComparisonWithResourceError = "You can only use \"resource\" in one of the expressions.";
        public static readonly string NonConstantMatchesPatternError = "When using the \"matches\" operator, the expression to the right of the operator must be a constant.";
        public static readonly string NonConstantLikePatternError = "When using the \"like\" operator, the expression to the right of the operator must be a constant.";

        private readonly BothChildrenAreResourcesValidator _bothChildrenAreResourcesValidator;
        private readonly PatternValidator _matchesValidator;
        private readonly PatternValidator _likeValidator;

        /// <summary>
        /// When a validator is left null, its check is skipped in Validate.
        /// </summary>
        public RuleParseTreeValidator(IRulesEngineConfiguration rulesEngineConfiguration)
        {
            this._bothChildrenAreResourcesValidator = new BothChildrenAreResourcesValidator();
            //If constants must be used with the matches operator
            if (rulesEngineConfiguration.SupportNonConstantMatchesPatterns == false)
            {
                this._matchesValidator = new PatternValidator(BinaryRuleOperator.Matches);
            }
            //If constants must be used with the like operator
            if (rulesEngineConfiguration.SupportNonConstantLikePatterns == false)
            {
                this._likeValidator = new PatternValidator(BinaryRuleOperator.Like);
            }
        }

        /// <summary>
        /// Checks run in order, so a rule with several problems reports only the resource
        /// comparison error, before any pattern error.
        /// </summary>
        public void Validate(RuleParseTree parseTree)
        {
            if (!this._bothChildrenAreResourcesValidator.Validate(parseTree))
            {
                throw new RuleParseTreeResourceBothLeftAndRightException(ResourceComparisonWithResourceError);
            }

            //If we need to validate matches, and the right hand side of the constraint contains forbidden elements, throw an exception.
            if(_matchesValidator != null && !this._matchesValidator.Validate(parseTree))
            {
                throw new RuleParseTreeMatchesPatternException(NonConstantMatchesPatternError);
            }

            if(_likeValidator != null && !this._likeValidator.Validate(parseTree))
            {
                throw new RuleParseTreeLikePatternException(NonConstantLikePatternError);
            }
        }
    }
}
