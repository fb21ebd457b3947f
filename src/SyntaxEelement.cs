/*
 * Declares token and grammar-symbol kinds, with each int value noted beside it, and a node pairing
 * one kind with a list of kinds.
 */
using System.Collections.Generic;

namespace RED_StateMachine
{
    public enum SyntaxEelement: int
    {
        /// <summary>
        /// ERROR is zero, so an unassigned SE_NODE.val reads as ERROR.
        /// </summary>
        ERROR,//0
        NULL,//1
        IF,//2
        ELSE,//3
        VOID,//4
        BOOL,//5
        CHAR,//6
        BYTE,//7
        INT,//8
        BOOL_ARRAY,//9
        CHAR_ARRAY,//10
        INT_ARRAY,//11
        BYTE_ARRAY,//12
        LEFT_PARENTHESIS,//13
        RIGHT_PARENTHESIS,//14
        LEFT_BRACKET,//15
        RIGHT_BRAKET,//16
        LEFT_BRACE,//17
        RIGHT_BRACE,//18
        COMMA,//19
        SEMICOLON,//20
        PLUS,//21
        MULTIPLICATION,//22
        RELATION,//23
        LOGICAL_NEGATAION,//24
        ASSIGNMENT,//25
        STATEMENT,//26
        IF_STATEMENT,//27
        IF_EXPRESSION,//28
        EXPRESSION,//29
        WORD//30

    }

    /// <summary>
    /// As a struct, it is copied on assignment, but copies share the same list.
    /// </summary>
    public struct SE_NODE {
        public SyntaxEelement val;
        /// <summary>
        /// In a default SE_NODE this list is null until assigned.
        /// </summary>
        public List<SyntaxEelement> node_codes;
    }

}
