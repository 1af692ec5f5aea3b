/*
 * Represents one lexical unit for the parsers: a token type plus optional text. It holds shared
 * static instances for each keyword and punctuation kind, and factories for tokens that carry
 * text. Comparing a token with an Id matches only Identifier tokens and ignores case, so parsers
 * can test for keywords that the tokenizer leaves as plain identifiers.
 */
using System;

namespace Pelvirel.Data.Parser
{
	internal class Token
	{
		/// <summary>
		/// BEGIN and END are sentinels. TokenList.Peek returns them for positions before the first
		/// or after the last token, and the tokenizer appends END to every list.
		/// </summary>
		public static Token BEGIN = New(TokenType.BEGIN);
		public static Token END = New(TokenType.END);
		/// <summary>
		/// The tokenizer adds these shared instances rather than new ones, so each And, Comma or
		/// similar token it emits is the same object as the field.
		/// </summary>
		public static Token And = New(TokenType.And);
		public static Token Or = New(TokenType.Or);
		public static Token Add = New(TokenType.Add);
		public static Token Comma = New(TokenType.Comma);
		public static Token Divide = New(TokenType.Divide);
		public static Token Percentage = New(TokenType.Percentage);
		public static Token Equal = New(TokenType.Equal);
		public static Token EqualExact = New(TokenType.EqualExact);
		public static Token False = New(TokenType.False);
		public static Token Greater = New(TokenType.Greater);
		public static Token GreaterEqual = New(TokenType.GreaterEqual);
		public static Token Is = New(TokenType.Is);
		public static Token Like = New(TokenType.Like);
		public static Token ILike = New(TokenType.ILike);
		public static Token Escape = New(TokenType.Escape);
		public static Token Multiply = New(TokenType.Multiply);
		public static Token Not = New(TokenType.Not);
		public static Token NotLike = New(TokenType.NotLike);
		public static Token NotILike = New(TokenType.NotILike);
		public static Token Null = New(TokenType.Null);
		public static Token ParenthesisClose = New(TokenType.ParenthesisClose);
		public static Token ParenthesisOpen = New(TokenType.ParenthesisOpen);
		public static Token Smaller = New(TokenType.Smaller);
		public static Token SmallerEqual = New(TokenType.SmallerEqual);
		public static Token Minus = New(TokenType.Minus);
		public static Token True = New(TokenType.True);
		public static Token Unequal = New(TokenType.Unequal);
		public static Token Colon = New(TokenType.Colon);
		public static Token SemiColon = New(TokenType.SemiColon);
		public static Token CurlyBracketOpen = New(TokenType.CurlyBracketOpen);
		public static Token CurlyBracketClose = New(TokenType.CurlyBracketClose);
		public static Token Dot = New(TokenType.Dot);

		public TokenType Type { get; private set; }
		/// <summary>
		/// Text as read from the source, null for the shared instances; String tokens keep their
		/// surrounding quotes.
		/// </summary>
		public string Value;
		/// <summary>
		/// For comment tokens, the count of real tokens that came before the comment in the scan.
		/// </summary>
		public int TokenIndex;

		private Token(TokenType type, string value)
		{
			this.Type = type;
			this.Value = value;
		}

		public static Token New(TokenType type, string value)
		{
			return new Token(type, value);
		}

		public static Token Identifier(string value)
		{
			return New(TokenType.Identifier, value);
		}

		public static Token New(TokenType type)
		{
			return new Token(type, null);
		}

		public static bool operator ==(Token a, Id b)
		{
			if (Object.Equals(a, null)) return b.Name == null;
			// Only identifiers can match, by text and ignoring case, so an Identifier 'update'
			// equals an Id named UPDATE; every other token type is unequal.
			return a.Type == TokenType.Identifier && string.Equals(a.Value, b.Name, StringComparison.OrdinalIgnoreCase);
		}

		public static bool operator !=(Token a, Id b)
		{
			if (Object.Equals(a, null)) return b.Name != null;
			return a.Type != TokenType.Identifier || !string.Equals(a.Value, b.Name, StringComparison.OrdinalIgnoreCase);
		}

		public bool Unequals(params Id[] ids)
		{
			// A non-identifier differs from all ids; an identifier is unequal only when its text
			// matches none of the names, ignoring case.
			if (Type != TokenType.Identifier) return true;
			foreach (var id in ids)
			{
				if (string.Equals(Value, id.Name, StringComparison.OrdinalIgnoreCase)) return false;
			}
			return true;
		}

		public override bool Equals(object obj)
		{
			var t = obj as Token;
			// Needs the same type and the same text ignoring case; two null values count as equal.
			return Type == t.Type && string.Equals(Value, t.Value, StringComparison.OrdinalIgnoreCase);
		}

		public override string ToString()
		{
			return Type.ToString() + ": " + Value;
		}

		public override int GetHashCode()
		{
			return Type.GetHashCode() ^ (Value != null ? Value.GetHashCode() : 0);
		}

		internal bool IsIdentifier()
		{
			return Type == TokenType.Identifier || Type == TokenType.QuotedIdentifier;
		}

		internal bool IsLiteral()
		{
			// Constant-value tokens: quoted strings, date and time values, numbers, and True,
			// False and Null.
			switch (Type)
			{
				case TokenType.String:
				case TokenType.DateTime:
				case TokenType.Date:
				case TokenType.Time:
				case TokenType.Integer:
				case TokenType.Float:
				case TokenType.True:
				case TokenType.False:
				case TokenType.Null:
					return true;
				default:
					return false;
			}
		}
	}
}
