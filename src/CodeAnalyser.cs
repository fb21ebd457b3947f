/*
 * Checks whether a small piece of C-like source is well formed and what kind of code it is,
 * without evaluating it. IsStatements first turns the text into a flat list of SyntaxEelement
 * tokens through ParseSourceCode and GetWordType. It then walks that list with a stack of SE_NODE
 * groups, one per open parenthesis, bracket or brace. When a group closes, ParseSimpleString
 * reduces its tokens to one token, using GetSimpleExpressionType for expressions and
 * ParseStatement for statements, and appends that token to the enclosing group, so inner code is
 * judged before outer code. GetExpressionType applies the same reduction to parentheses and
 * brackets only and accepts only an expression type; all members are static and each call builds
 * its own lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RED_StateMachine
{
    public class CodeAnalyser
    {
        /// <summary>
        /// Every operator spelling the syntax knows, compound assignments included.
        /// </summary>
        static string[] operators = new string[]{ 
				"(", ")", "[", "]", 
				",", "+", "-", "*", "/", 
				"%", ">", "<", ">=", "<=", 
				"==", "!=", "!", "=", "+=", 
				"-=", "/=", "*=", "%="
		};

        /// <summary>
        /// Exactly the characters that occur in the entries of operators, each listed once.
        /// </summary>
        static char[] op_chars = new char[]
		{
			'(', ')', '[', ']', 
			'+', '-', '*', '/', 
			'%', '>', '<', '=', '!', ','
		};


        /// <summary>
        /// The kind of one word, without the white space around it: NULL for no word, IF, ELSE, a
        /// type name, INT for a number or a name, RELATION for the joins && and ||, and WORD for
        /// anything else.
        /// </summary>
        private static SyntaxEelement GetWordType(string word)
        {
            // Only the plain space is a delimiter in ParseSourceCode, so tabs or line breaks can
            // reach this method at the ends of a word.
            word = word.Trim();
            // The empty word, which the tokenizer produces whenever two delimiters are adjacent,
            // is NULL so that later steps can drop it.
            if (word.Length == 0) return SyntaxEelement.NULL;
            switch (word)
            {
                case "if": return SyntaxEelement.IF;
                case "else": return SyntaxEelement.ELSE;
                case "void": return SyntaxEelement.VOID;
                case "bool": return SyntaxEelement.BOOL;
                case "char": return SyntaxEelement.CHAR;
                case "byte": return SyntaxEelement.BYTE;
                case "int": return SyntaxEelement.INT;
                // The joins are recognised only as whole words, since '&' and '|' are not
                // delimiters: "a && b" gives INT, RELATION, INT, while "a&&b" is one WORD.
                case "&&":
                case "||": return SyntaxEelement.RELATION;
            }
            // A word starting with a digit must be all digits; any other word must be letters,
            // digits and underscores, and both count as an INT operand, so names and literals are
            // not told apart: "42" and "a_1" give INT, "4a" and "a.b" give WORD, and "true" gives
            // INT.
            if (char.IsDigit(word[0]) ? word.All(char.IsDigit) : word.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                return SyntaxEelement.INT;
            return SyntaxEelement.WORD;
        }

        /// <summary>
        /// Splits the source into tokens in one pass, collecting characters into a pending word
        /// until a delimiter or operator character arrives. The pending word is classified and
        /// added before the delimiter's own token, so a word right before '(' lands outside the
        /// group and one right before ')' lands inside it. Adjacent delimiters, such as a space
        /// before '=', produce NULL tokens. A null source gives an empty list.
        /// </summary>
        private static List<SyntaxEelement> ParseSourceCode(string s)
        {
            List<SyntaxEelement> codes = new List<SyntaxEelement>();
            if (s == null) return codes;
            string current_s = "";
            // The look-ahead c2 is '\0' at the last character.
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                char c2 = i + 1 < s.Length ? s[i + 1] : '\0';
                // Tabs and line breaks are not delimiters and join the word, so "a\nb" becomes one
                // WORD.
                if (c == ' ')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    // Every delimiter branch follows this pattern: a WORD is added and the loop
                    // stops, so the rest of the source is never tokenized and the list ends in
                    // WORD, which no later step accepts.
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    } else { codes.Add(e1); break; }
                    current_s = "";
                }
                else if (c == '(')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD){ 				
                        codes.Add(e1);
                    } else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.LEFT_PARENTHESIS);
                    current_s = "";
                }
                else if (c == ')')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.RIGHT_PARENTHESIS);
                    current_s = "";
                }
                else if (c == '[')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    // The name before '[' is an array. Its element type is not known here, so it
                    // counts as an int array.
                    if (e1 != SyntaxEelement.WORD)
                    {
                        // Only a word glued to '[' becomes INT_ARRAY; with a space in between, the
                        // pending word is empty, NULL is added, and the later ']' reduction finds
                        // no array before the bracket.
                        codes.Add(e1 == SyntaxEelement.INT ? SyntaxEelement.INT_ARRAY : e1);
                    }
                    else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.LEFT_BRACKET);
                    current_s = "";
                }
                else if (c == ']')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.RIGHT_BRAKET);
                    current_s = "";
                }
                else if (c == '{')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.LEFT_BRACE);
                    current_s = "";
                }
                else if (c == '}')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.RIGHT_BRACE);
                    current_s = "";
                }
                else if (c == ',')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.COMMA);
                    current_s = "";
                }
                else if (c == ';')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.SEMICOLON);
                    current_s = "";
                }
                else if ((c == '+' || c == '-') && c2!='='){
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD){ 				
                        codes.Add(e1);
                    } else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.PLUS);
                    current_s = "";
                }
                else if ((c == '*' || c == '/' || c == '%') && c2!='='){
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD){ 				
                        codes.Add(e1);
                    } else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.MULTIPLICATION);
                    current_s = "";
                }
                else if (c == '<' || c == '>'){
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD){ 				
                        codes.Add(e1);
                    } else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.RELATION);
                    current_s = "";
                    if (c2 == '=') i++;
                }
                else if ((c == '=' && c2 == '=') || (c == '!' && c2 == '='))
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.RELATION);
                    current_s = "";
                    i++;
                }
                else if (c == '!' && c2 != '=')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.LOGICAL_NEGATAION);
                    current_s = "";
                }
                else if (c == '=' && c2 != '=')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else {
                        codes.Add(e1);
                        break;
                    }
                    codes.Add(SyntaxEelement.ASSIGNMENT);
                    current_s = "";
                }
                else if ((c == '+' || c == '-' || c == '%' || c == '*' || c=='/' )&& c2=='=')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
                    }
                    else { codes.Add(e1); break; }
                    codes.Add(SyntaxEelement.ASSIGNMENT);
                    current_s = "";
                    i++;
                }
                // Any other character joins the pending word, which the characters handled above
                // end.
                else
                    current_s += s[i];
            }
            // The word left at the end has no delimiter after it, so it is flushed here; for text
            // ending in a delimiter, this adds a NULL.
            codes.Add(GetWordType(current_s));
            return codes;
        }

        /// <summary>
        /// Reduces one group's tokens, NULL words left out, to one: VOID for none, INT or BOOL for
        /// an expression, IF_STATEMENT for one if statement, STATEMENT for a statement or a run of
        /// statements and blocks, ERROR for anything else.
        /// </summary>
        private static SyntaxEelement ParseSimpleString(List<SyntaxEelement> codes)
        {
            // NULL tokens are dropped first, so the empty words between adjacent delimiters never
            // break the alternation of operand and operator.
            List<SyntaxEelement> tokens = codes.FindAll(c => c != SyntaxEelement.NULL);
            if (tokens.Count == 0) return SyntaxEelement.VOID;
            // A group is tried as an expression before it is tried as statements; the two cannot
            // both fit, because an expression never contains SEMICOLON, ASSIGNMENT or a reduced
            // block.
            SyntaxEelement result = GetSimpleExpressionType(tokens, 0, tokens.Count);
            if (result != SyntaxEelement.ERROR) return result;
            int i = 0, count = 0;
            // ParseStatement always advances i by at least one token, so this loop ends.
            while (i < tokens.Count)
            {
                result = ParseStatement(tokens, ref i);
                if (result == SyntaxEelement.ERROR) return result;
                count++;
            }
            // A single statement keeps its own kind, so a lone if statement stays IF_STATEMENT,
            // while two or more, such as "x = 1; y = 2;", become STATEMENT.
            return count == 1 ? result : SyntaxEelement.STATEMENT;
        }

        /// <summary>
        /// The type of tokens[from..to) as one expression: operands (each after an optional
        /// negation or sign) joined by operators; BOOL when a relation, a join, a negation or a
        /// BOOL operand makes it a condition, else INT; ERROR when it is no expression.
        /// </summary>
        private static SyntaxEelement GetSimpleExpressionType(List<SyntaxEelement> tokens, int from, int to)
        {
            // operand is true when the last token taken was an operand, so the tokens must
            // alternate operand, operator, operand; condition records whether any token makes the
            // result boolean.
            bool operand = false, condition = false;
            for (int i = from; i < to; i++)
            {
                SyntaxEelement t = tokens[i];
                // Operands are INT, CHAR, BYTE and BOOL tokens; a negation or sign may only come
                // before an operand, so "- - a" and "a + - b" pass, but "a !" fails.
                if (!operand && (t == SyntaxEelement.INT || t == SyntaxEelement.CHAR || t == SyntaxEelement.BYTE || t == SyntaxEelement.BOOL))
                    operand = true;
                else if (!operand && (t == SyntaxEelement.LOGICAL_NEGATAION || t == SyntaxEelement.PLUS)) { }
                else if (operand && (t == SyntaxEelement.PLUS || t == SyntaxEelement.MULTIPLICATION || t == SyntaxEelement.RELATION))
                    operand = false;
                else return SyntaxEelement.ERROR;
                // A BOOL operand, a negation, or any relation or join makes the whole expression
                // BOOL, even when the other parts are INT: "a + 1 > b" gives BOOL, "a * 2" gives
                // INT, and "!1" gives BOOL.
                condition |= t == SyntaxEelement.BOOL || t == SyntaxEelement.LOGICAL_NEGATAION || t == SyntaxEelement.RELATION;
            }
            // Ending on an operator leaves operand false, and so does an empty range: both "a +"
            // and the empty range give ERROR.
            if (!operand) return SyntaxEelement.ERROR;
            return condition ? SyntaxEelement.BOOL : SyntaxEelement.INT;
        }

        /// <summary>
        /// One statement from tokens[i], moving i past it: a block, an IF_EXPRESSION with its
        /// statement and an optional ELSE part (IF_STATEMENT), or an assignment or expression ended
        /// by ';' (STATEMENT); ERROR otherwise.
        /// </summary>
        private static SyntaxEelement ParseStatement(List<SyntaxEelement> tokens, ref int i)
        {
            // The first token is taken without a bounds check, so callers must keep i below
            // tokens.Count; ParseSimpleString's loop and the checks below do.
            SyntaxEelement first = tokens[i++];
            // These tokens stand for an already reduced group (VOID is what an empty group reduces
            // to) or a statement, so each counts as one whole statement with no ';' after it.
            if (first == SyntaxEelement.VOID || first == SyntaxEelement.STATEMENT || first == SyntaxEelement.IF_STATEMENT)
                return SyntaxEelement.STATEMENT;
            if (first == SyntaxEelement.IF_EXPRESSION)
            {
                // An IF_EXPRESSION must be followed by a statement, parsed recursively, so a
                // nested if takes the following ELSE first and an else binds to the nearest if.
                if (i == tokens.Count || ParseStatement(tokens, ref i) == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                // An ELSE is optional; when it is present, ++i consumes it and a statement must
                // follow, so "if (a > 1) x = 1; else" gives ERROR.
                if (i < tokens.Count && tokens[i] == SyntaxEelement.ELSE &&
                    (++i == tokens.Count || ParseStatement(tokens, ref i) == SyntaxEelement.ERROR)) return SyntaxEelement.ERROR;
                return SyntaxEelement.IF_STATEMENT;
            }
            // Anything else runs to the first SEMICOLON at or after its first token, and i moves
            // past that SEMICOLON even when the statement later proves invalid.
            int start = i - 1, end = tokens.IndexOf(SyntaxEelement.SEMICOLON, start);
            if (end < 0) return SyntaxEelement.ERROR;
            i = end + 1;
            // An assignment needs exactly one operand before ASSIGNMENT and at least one token
            // after it; only then is the left side skipped. "x = ;" has end - start of 2, fails
            // this test, and its whole range, ASSIGNMENT included, is rejected as an expression.
            if (end - start > 2 && tokens[start + 1] == SyntaxEelement.ASSIGNMENT && GetSimpleExpressionType(tokens, start, start + 1) != SyntaxEelement.ERROR)
                start += 2;
            // A ';' with nothing before it leaves an empty range, so an empty statement, such as
            // the second ';' in "x = 1;;", gives ERROR.
            return GetSimpleExpressionType(tokens, start, end) == SyntaxEelement.ERROR ? SyntaxEelement.ERROR : SyntaxEelement.STATEMENT;
        }

        /// <summary>
        /// Classifies tokens as one expression and returns BOOL, CHAR, BYTE or INT, or else ERROR.
        /// It reduces parentheses and brackets with the same stack scheme as IsStatements but has
        /// no case for braces, so brace tokens stay in the lists and the reduction rejects them.
        /// </summary>
        private static SyntaxEelement GetExpressionType(List<SyntaxEelement> codes)
        {
            // The list works as a stack of open groups: element 0 is the top level, and each new
            // token goes to the last element.
            List<SE_NODE> syntax_tree = new List<SE_NODE>();
            SE_NODE node = new SE_NODE() { val = SyntaxEelement.VOID, node_codes = new List<SyntaxEelement>() };
            syntax_tree.Add(node);
            for (int i = 0; i < codes.Count; i++)
            {
                if (codes[i] == SyntaxEelement.LEFT_BRACKET || codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
                {
                    node = new SE_NODE() { val = codes[i], node_codes = new List<SyntaxEelement>() };
                    syntax_tree.Add(node);
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
                {
                    // An open group besides the top level is required, so an unmatched ')' gives
                    // ERROR instead of removing the top level.
                    if (syntax_tree.Count < 2) return  SyntaxEelement.ERROR;
                    node = syntax_tree[syntax_tree.Count - 1];
                    syntax_tree.RemoveAt(syntax_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_PARENTHESIS) return  SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if (t == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = syntax_tree[syntax_tree.Count - 1].node_codes;
                    // The IF is looked for past trailing NULLs, since a space between "if" and '('
                    // leaves a NULL after it.
                    int index = list.FindLastIndex(c => c != SyntaxEelement.NULL);
                    // Removing IF and appending IF_EXPRESSION keeps the order that matters,
                    // because only NULLs can sit between them and those are dropped later.
                    if (t == SyntaxEelement.BOOL && index >= 0 && list[index] == SyntaxEelement.IF)
                    {
                        list.RemoveAt(index);
                        list.Add(SyntaxEelement.IF_EXPRESSION);
                    }
                    else
                    {
                        list.Add(t);
                    }
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_BRAKET)
                {
                    if (syntax_tree.Count < 2) return  SyntaxEelement.ERROR;
                    node = syntax_tree[syntax_tree.Count - 1];
                    syntax_tree.RemoveAt(syntax_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_BRACKET) return  SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if ( t == SyntaxEelement.ERROR) return  SyntaxEelement.ERROR;
                    // An index must reduce to INT: a BOOL index, as in "a[b > 1]", and an empty
                    // index "a[]", which reduces to VOID, both give ERROR.
                    if (t != SyntaxEelement.CHAR && t!= SyntaxEelement.INT ) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = syntax_tree[syntax_tree.Count - 1].node_codes;
                    // The token right before the bracket, with NULLs not skipped, must be an
                    // array, so a space before '[' gives ERROR; the array token becomes its
                    // element type, so "a[i] + 1" continues as INT, PLUS, INT.
                    int index = list.Count - 1;
                    SyntaxEelement l = list[index];
                    list.RemoveAt(index);
                    if (l == SyntaxEelement.BYTE_ARRAY) list.Add( SyntaxEelement.BYTE);
                    else if (l == SyntaxEelement.CHAR_ARRAY) list.Add( SyntaxEelement.CHAR);
                    else if (l == SyntaxEelement.BOOL_ARRAY) list.Add( SyntaxEelement.BOOL);
                    else if (l == SyntaxEelement.INT_ARRAY) list.Add( SyntaxEelement.INT);
                    else return  SyntaxEelement.ERROR;
                    continue;
                }
                // Any other token joins the innermost open group.
                if (syntax_tree.Count > 0) syntax_tree[syntax_tree.Count - 1].node_codes.Add(codes[i]);
            }
            // A group still open at the end, as in "(a + 1", leaves more than one element and
            // gives ERROR.
            if (syntax_tree.Count != 1) return  SyntaxEelement.ERROR;
            SyntaxEelement result = ParseSimpleString(syntax_tree[0].node_codes);
            // Statements are refused here: "x = 1;" reduces to STATEMENT and so gives ERROR.
            if (result == SyntaxEelement.BOOL || result== SyntaxEelement.CHAR || result == SyntaxEelement.BYTE ||
                result == SyntaxEelement.INT) return result;
            return SyntaxEelement.ERROR;
        }
        /// <summary>
        /// Tokenizes the source and classifies it: statements, empty text reduced to VOID, and
        /// IF_STATEMENT give STATEMENT; a BOOL or an EXPRESSION gives BOOL; everything else gives
        /// ERROR.
        /// </summary>
        public static SyntaxEelement IsStatements(string source_code)
        {
            List<SyntaxEelement> codes = ParseSourceCode(source_code);
            // This is the same stack of open groups as in GetExpressionType, with braces added as
            // a third kind of group.
            List<SE_NODE> code_tree = new List<SE_NODE>();
            SE_NODE node = new SE_NODE() { val = SyntaxEelement.VOID, node_codes = new List<SyntaxEelement>() };
            code_tree.Add(node);
            for (int i = 0; i < codes.Count; i++)
            {
                if (codes[i] == SyntaxEelement.LEFT_BRACE || codes[i] == SyntaxEelement.LEFT_BRACKET ||
                    codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
                {
                    node = new SE_NODE() { val = codes[i], node_codes = new List<SyntaxEelement>() };
                    code_tree.Add(node);
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
                {
                    // An unmatched closing token finds only the top level and gives ERROR.
                    if (code_tree.Count < 2) return SyntaxEelement.ERROR;
                    node = code_tree[code_tree.Count - 1];
                    code_tree.RemoveAt(code_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_PARENTHESIS) return SyntaxEelement.ERROR;
                    // Parentheses hold one expression or statements, and the result token, such as
                    // BOOL for "(a > 1)", replaces the whole group in the parent.
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if ( t== SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = code_tree[code_tree.Count - 1].node_codes;
                    int index = list.FindLastIndex(c => c != SyntaxEelement.NULL);
                    // Same folding as in GetExpressionType: IF followed by a BOOL group becomes
                    // one IF_EXPRESSION token; empty words (NULL) between them do not count.
                    if (t == SyntaxEelement.BOOL && index >= 0 && list[index] == SyntaxEelement.IF)
                    {
                        // For "if (a > 1) x = 1;", the parent holds IF and NULL, the group reduces
                        // to BOOL, and the top level later reads IF_EXPRESSION, INT, ASSIGNMENT,
                        // INT, SEMICOLON, which is an IF_STATEMENT; with "if (a)", the group is
                        // INT, IF stays a bare token, and the source gives ERROR.
                        list.RemoveAt(index);
                        list.Add(SyntaxEelement.IF_EXPRESSION);
                    }
                    else
                    {
                        list.Add(t);
                    }
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_BRAKET)
                {
                    // As in GetExpressionType, the array name must directly precede '[', and the
                    // index must reduce to INT.
                    if (code_tree.Count < 2) return SyntaxEelement.ERROR;
                    node = code_tree[code_tree.Count - 1];
                    code_tree.RemoveAt(code_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_BRACKET) return SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if (t == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    if (t != SyntaxEelement.CHAR && t != SyntaxEelement.INT) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = code_tree[code_tree.Count - 1].node_codes;
                    int index = list.Count-1;
                    SyntaxEelement l = list[index];
                    list.RemoveAt(index);
                    if(l== SyntaxEelement.BYTE_ARRAY) list.Add( SyntaxEelement.BYTE);
                    else if(l== SyntaxEelement.CHAR_ARRAY) list.Add( SyntaxEelement.CHAR);
                    else if(l== SyntaxEelement.BOOL_ARRAY) list.Add( SyntaxEelement.BOOL);
                    else if(l== SyntaxEelement.INT_ARRAY) list.Add( SyntaxEelement.INT );
                    else return SyntaxEelement.ERROR;
                    continue;
                }
                // A brace block must hold statements or nothing: "{ a }" reduces to INT and gives
                // ERROR. The accepted kind is added to the parent, where ParseStatement counts it
                // as one statement, so no ';' may follow it: "{x = 1;};" gives ERROR.
                if (codes[i] == SyntaxEelement.RIGHT_BRACE)
                {
                    if (code_tree.Count < 2) return SyntaxEelement.ERROR;
                    node = code_tree[code_tree.Count - 1];
                    code_tree.RemoveAt(code_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_BRACE) return SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if (t == SyntaxEelement.VOID || t == SyntaxEelement.IF_STATEMENT ||
                        t == SyntaxEelement.STATEMENT
                        )
                        code_tree[code_tree.Count - 1].node_codes.Add(t); 
                    else return SyntaxEelement.ERROR;
                    continue;
                }
                // Other tokens, including a word before an opening delimiter such as IF, go to the
                // innermost open group.
                if (code_tree.Count > 0) code_tree[code_tree.Count - 1].node_codes.Add( codes[i]);
            }
            // An unclosed group leaves more than one element.
            if (code_tree.Count != 1) return SyntaxEelement.ERROR;
            // Text that reduces to nothing, including an empty or null source, is VOID and so
            // counts as STATEMENT.
            SyntaxEelement result = ParseSimpleString(code_tree[0].node_codes);
            if (result == SyntaxEelement.VOID || result == SyntaxEelement.IF_STATEMENT ||
                        result == SyntaxEelement.STATEMENT) return SyntaxEelement.STATEMENT;
            // A BOOL or an EXPRESSION at the root is reported as a boolean expression rather than
            // a statement.
            if (result == SyntaxEelement.BOOL || result == SyntaxEelement.EXPRESSION) return SyntaxEelement.BOOL;
            // A top-level INT expression, such as "a + 1", ends here as ERROR; a declaration such
            // as "int x;" has already failed, as INT, INT with no operator between them.
            return SyntaxEelement.ERROR;
        }
    }
}
