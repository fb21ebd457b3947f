/*
 * Enumerates code-check results as int values: Correct is 0, followed by nine error kinds.
 */
namespace RED_StateMachine
{
    public enum CodeErrorType : int
    {
        Correct,
        Parrenthesis_Not_Matching,
        Bracket_Not_Matching,
        Brace_Not_Matching,
        IF_Error,
        ELSE_IF_Error,
        ELSE_Error,
        FOR_Error,
        SWITCH_ERROR,
        WHILE_ERROR
    }
}
