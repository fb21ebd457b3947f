/*
 * Checks that CodeAnalyser.IsStatements sorts a code string into statements, a bare boolean
 * condition, or an error. The statement rows cover control flow, indexing and compound assignment.
 * The error rows cover an unbalanced bracket or brace, a missing semicolon, a fractional literal
 * and a bracketed list, so each case the checker rejects has one example.
 */
using Xunit;

namespace RED_StateMachine.Tests
{
    public class CodeAnalyserTests
    {
        [Theory]
        [InlineData("", SyntaxEelement.STATEMENT)]
        [InlineData("a = 1;", SyntaxEelement.STATEMENT)]
        [InlineData("if (a > 1) { b = 2; } else { b = 3; }", SyntaxEelement.STATEMENT)]
        [InlineData("c[1] = a + 2 * b;", SyntaxEelement.STATEMENT)]
        [InlineData("a += 2; if (a != 1) b = 0;", SyntaxEelement.STATEMENT)]
        [InlineData("a > 1 && b < 2", SyntaxEelement.BOOL)]
        [InlineData("a <= 1 || !(b == 2)", SyntaxEelement.BOOL)]
        [InlineData("a = (1;", SyntaxEelement.ERROR)]
        [InlineData("}", SyntaxEelement.ERROR)]
        [InlineData("if (a > 1) {", SyntaxEelement.ERROR)]
        [InlineData("a = 1", SyntaxEelement.ERROR)]
        [InlineData("a = 1.5;", SyntaxEelement.ERROR)]
        [InlineData("a = [1];", SyntaxEelement.ERROR)]
        public void IsStatements_tells_statements_from_conditions_and_errors(string code, SyntaxEelement kind)
        {
            Assert.Equal(kind, CodeAnalyser.IsStatements(code));
        }
    }
}
