using System;
using System.Collections.Generic;
using System.Linq;

namespace RED_StateMachine
{
    /// <summary>
    /// Static checker: ParseSourceCode turns text into a flat token list, and the other methods
    /// nest it by brackets, parentheses and braces, reducing each closed group to one token with
    /// ParseSimpleString.
    /// </summary>
    public class CodeAnalyser
    {
        static string[] operators = new string[]{ 
				"(", ")", "[", "]", 
				",", "+", "-", "*", "/", 
				"%", ">", "<", ">=", "<=", 
				"==", "!=", "!", "=", "+=", 
				"-=", "/=", "*=", "%="
		};

        static char[] op_chars = new char[]
		{
			'(', ')', '[', ']', 
			'+', '-', '*', '/', 
			'%', '>', '<', '=', '!', ','
		};


        private static SyntaxEelement GetWordType(string word)
        {
            return SyntaxEelement.ERROR;
        }

        /// <summary>
        /// Returns one SyntaxEelement per flushed word or separator; null input gives an empty
        /// list.
        /// </summary>
        private static List<SyntaxEelement> ParseSourceCode(string s)
        {
            List<SyntaxEelement> codes = new List<SyntaxEelement>();
            if (s == null) return codes;
            string current_s = "";
            // The bound stops one short of the end so that s[i + 1] is always in range for the
            // look-ahead in c2.
            for (int i = 0; i < s.Length - 1; i++)
            {
                char c = s[i];
                char c2 = s[i + 1];
                if (c == ' ')
                {
                    SyntaxEelement e1;
                    e1 = GetWordType(current_s);
                    // Each separator first flushes the pending word through GetWordType; a word
                    // classified as WORD is still added, but it becomes the last token and the
                    // scan stops.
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
                    if (e1 != SyntaxEelement.WORD)
                    {
                        codes.Add(e1);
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
                    codes.Add(SyntaxEelement.RIGHT_BRACE);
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
                }
                else if ((c == '=' || (c == '!' && c2 == '=')))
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
                    // Compound assignments (+=, -=, *=, /=, %=) give one ASSIGNMENT token, and i++
                    // skips their '=' so it is not read again as a relation.
                    i++;
                }
                // Runs for every character, after any branch has reset current_s, so the character
                // just handled becomes the start of the next pending word; after an i++ it is the
                // second character of the pair.
                current_s += s[i];
            }
            return codes;
        }

        private static SyntaxEelement ParseSimpleString(List<SyntaxEelement> codes)
        {
            return SyntaxEelement.ERROR;
        }

        /// <summary>
        /// Decides whether a token list is an expression of type BOOL, CHAR, BYTE or INT, or ERROR,
        /// using a stack of SE_NODE groups.
        /// </summary>
        private static SyntaxEelement GetExpressionType(List<SyntaxEelement> codes)
        {
            List<SE_NODE> syntax_tree = new List<SE_NODE>();
            // The VOID node at index 0 is the root and holds top-level tokens; it is never popped,
            // so a count below 2 at a closing symbol means no group is open.
            SE_NODE node = new SE_NODE() { val = SyntaxEelement.VOID };
            syntax_tree.Add(node);
            for (int i = 0; i < codes.Count; i++)
            {
                if (codes[i] == SyntaxEelement.LEFT_BRACKET || codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
                {
                    node = new SE_NODE() { val = codes[i] };
                    syntax_tree.Add(node);
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
                {
                    // A closing parenthesis with no open group, or matching a bracket, makes the
                    // whole expression an error.
                    if (syntax_tree.Count < 2) return  SyntaxEelement.ERROR;
                    node = syntax_tree[syntax_tree.Count - 1];
                    syntax_tree.RemoveAt(syntax_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_PARENTHESIS) return  SyntaxEelement.ERROR;
                    // The closed group's tokens are reduced to one type, which replaces the whole
                    // group in the parent's token list.
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if (t == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = syntax_tree[syntax_tree.Count - 1].node_codes;
                    int index = list.Count - 1;
                    // A BOOL group directly after IF is folded with it into one IF_EXPRESSION
                    // token instead of adding a separate BOOL.
                    if (t == SyntaxEelement.BOOL && list[index] == SyntaxEelement.IF)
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
                    if (node.val != SyntaxEelement.RIGHT_BRAKET) return  SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if ( t == SyntaxEelement.ERROR) return  SyntaxEelement.ERROR;
                    if (t != SyntaxEelement.CHAR || t!= SyntaxEelement.INT ) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = syntax_tree[syntax_tree.Count - 1].node_codes;
                    int index = list.Count - 1;
                    SyntaxEelement l = list[index];
                    list.RemoveAt(index);
                    if (l != SyntaxEelement.BYTE_ARRAY) list.Add( SyntaxEelement.BYTE);
                    else if (l != SyntaxEelement.CHAR_ARRAY) list.Add( SyntaxEelement.CHAR);
                    else if (l != SyntaxEelement.BOOL_ARRAY) list.Add( SyntaxEelement.BOOL);
                    else if (l != SyntaxEelement.INT_ARRAY) list.Add( SyntaxEelement.INT);
                    else return  SyntaxEelement.ERROR;
                    continue;
                }
                // Any non-bracket token goes to the innermost open group, the last node on the
                // stack.
                if (syntax_tree.Count > 0) syntax_tree[syntax_tree.Count - 1].node_codes.Add(codes[i]);
            }
            // More than the root left means some opened group was never closed.
            if (syntax_tree.Count != 1) return  SyntaxEelement.ERROR;
            SyntaxEelement result = ParseSimpleString(syntax_tree[0].node_codes);
            // Only a value type counts as a valid expression; any other reduction of the root is
            // an error.
            if (result == SyntaxEelement.BOOL || result== SyntaxEelement.CHAR || result == SyntaxEelement.BYTE ||
                result == SyntaxEelement.INT) return result;
            return SyntaxEelement.ERROR;
        }
        /// <summary>
        /// Tokenizes the source and classifies it: statements, empty text reduced to VOID, and
        /// IF_STATEMENT give STATEMENT; an EXPRESSION gives BOOL; everything else gives ERROR.
        /// </summary>
        public static SyntaxEelement IsStatements(string source_code)
        {
            List<SyntaxEelement> codes = ParseSourceCode(source_code);
            List<SE_NODE> code_tree = new List<SE_NODE>();
            SE_NODE node = new SE_NODE() { val = SyntaxEelement.VOID };
            code_tree.Add(node);
            for (int i = 0; i < codes.Count; i++)
            {
                // Unlike GetExpressionType, braces also open a group here, so statement blocks
                // nest alongside brackets and parentheses.
                if (codes[i] == SyntaxEelement.LEFT_BRACE || codes[i] == SyntaxEelement.LEFT_BRACKET ||
                    codes[i] == SyntaxEelement.LEFT_PARENTHESIS)
                {
                    node = new SE_NODE() { val = codes[i] };
                    code_tree.Add(node);
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_PARENTHESIS)
                {
                    if (code_tree.Count < 2) return SyntaxEelement.ERROR;
                    node = code_tree[code_tree.Count - 1];
                    code_tree.RemoveAt(code_tree.Count - 1);
                    if (node.val != SyntaxEelement.LEFT_PARENTHESIS) return SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if ( t== SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = code_tree[code_tree.Count - 1].node_codes;
                    int index = list.Count - 1;
                    // Same folding as in GetExpressionType: IF followed by a BOOL group becomes
                    // one IF_EXPRESSION token.
                    if (t == SyntaxEelement.BOOL && list[index] == SyntaxEelement.IF)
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
                    if (code_tree.Count < 2) return SyntaxEelement.ERROR;
                    node = code_tree[code_tree.Count - 1];
                    code_tree.RemoveAt(code_tree.Count - 1);
                    if (node.val != SyntaxEelement.RIGHT_BRAKET) return SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    if (t == SyntaxEelement.ERROR) return SyntaxEelement.ERROR;
                    if (t != SyntaxEelement.CHAR || t != SyntaxEelement.INT) return SyntaxEelement.ERROR;
                    List<SyntaxEelement> list = code_tree[code_tree.Count - 1].node_codes;
                    int index = list.Count-1;
                    SyntaxEelement l = list[index];
                    list.RemoveAt(index);
                    if(l!= SyntaxEelement.BYTE_ARRAY) list.Add( SyntaxEelement.BYTE);
                    else if(l!= SyntaxEelement.CHAR_ARRAY) list.Add( SyntaxEelement.CHAR);
                    else if(l!= SyntaxEelement.BOOL_ARRAY) list.Add( SyntaxEelement.BOOL);
                    else if(l!= SyntaxEelement.INT_ARRAY) list.Add( SyntaxEelement.INT );
                    else return SyntaxEelement.ERROR;
                    continue;
                }
                if (codes[i] == SyntaxEelement.RIGHT_BRACE)
                {
                    if (code_tree.Count < 2) return SyntaxEelement.ERROR;
                    node = code_tree[code_tree.Count - 1];
                    code_tree.RemoveAt(code_tree.Count - 1);
                    if (node.val != SyntaxEelement.RIGHT_BRACE) return SyntaxEelement.ERROR;
                    SyntaxEelement t = ParseSimpleString(node.node_codes);
                    // A brace block must reduce to VOID, IF_STATEMENT or STATEMENT; it then stands
                    // in its parent as that single token, and anything else fails the whole
                    // source.
                    if (t == SyntaxEelement.VOID || t == SyntaxEelement.IF_STATEMENT ||
                        t == SyntaxEelement.STATEMENT
                        )
                        code_tree[code_tree.Count - 1].node_codes.Add(t); 
                    else return SyntaxEelement.ERROR;
                    continue;
                }
                if (code_tree.Count > 0) code_tree[code_tree.Count - 1].node_codes.Add( codes[i]);
            }
            // Any group still open at the end of the tokens makes the source an error.
            if (code_tree.Count != 1) return SyntaxEelement.ERROR;
            SyntaxEelement result = ParseSimpleString(code_tree[0].node_codes);
            if (result == SyntaxEelement.VOID || result == SyntaxEelement.IF_STATEMENT ||
                        result == SyntaxEelement.STATEMENT ||
                        result == SyntaxEelement.BOOL) return SyntaxEelement.STATEMENT;
            // An EXPRESSION at the root is reported as a boolean expression rather than a
            // statement.
            if (result == SyntaxEelement.BOOL || result == SyntaxEelement.EXPRESSION) return SyntaxEelement.BOOL;
            return SyntaxEelement.ERROR;
        }
    }
}
