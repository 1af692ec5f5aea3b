/*
 * Lists the parser's token kinds, bounded by BEGIN at 0 and END at 37, with further kinds numbered
 * past END.
 */
using System;

namespace Pelvirel.Data.Parser
{
    public enum TokenType
    {
        BEGIN = 0,
        String,
        DateTime,
        Date,
        Time,
        Identifier,
        QuotedIdentifier,
        Integer,
        Float,
        Not,
        And,
        Or,
        Add,
        Minus,
        Multiply,
        Divide,
        ParenthesisOpen,
        ParenthesisClose,
        True,
        False,
        Equal,
        EqualExact,
        Unequal,
        Is,
        SmallerEqual,
        GreaterEqual,
        Smaller,
        Greater,
        Like,
        ILike,
        NotLike,
        NotILike,
        Comma,
        Null,
        Keyword,
        Colon,
        SemiColon,
        /// <summary>
        /// String through SemiColon count up from 1 to 36, so END's explicit 37 follows SemiColon
        /// directly.
        /// </summary>
        END = 37,
        Comment = 38,
        Escape = 39,
        CurlyBracketOpen = 40,
        CurlyBracketClose = 41,
        Percentage = 42,
        Dot = 43,
        Between = 44,
        // Read by the Postgres filter transformer; no tokenizer here gives them.
        Assignment = 45, FieldName, Name, Function, Variable, Argument,
        /// <summary>
        /// IsNot has no value of its own; it shares Greater's value, 27.
        /// </summary>
        IsNot = Greater
    }
}
