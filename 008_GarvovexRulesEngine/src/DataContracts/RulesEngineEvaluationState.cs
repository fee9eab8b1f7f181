/*
 * Outcome of evaluating a rule: evaluated, failed to parse, or failed during evaluation.
 */
namespace Garvovex.RulesEngine.DataContracts
{
    public enum RulesEngineEvaluationState
    {
        Evaluated,
        ParseFailure,
        EvaluationFailure
    }
}
