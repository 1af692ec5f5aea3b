/*
 * Converts query text into a flat token list in one left-to-right scan, dispatching on the current
 * character and recording each token's start offset in a parallel list. Two cursors drive the
 * scan: current marks the start of unread text and peek runs ahead, and each Read() returns the
 * span between them and moves current up to peek. Comments are kept apart from the tokens,
 * whitespace is dropped, and END closes the list. The static entry points pick the variant: plain,
 * with Postgres '::type' casts skipped, or the subclass that reads double-quoted text as strings.
 */
using System;
using System.Collections.Generic;


namespace Pelvirel.Data.Parser
{
	internal class Tokenizer
	{
		/// <summary>
		/// Start offset in the source of each scanned token, in order, ending with the text length
		/// for END.
		/// </summary>
		private List<int> tokensIndex;
		private int current;
		private int peek;
		/// <summary>
		/// Value of peek stored by Begin and restored by Rollback, a single-level backtrack point.
		/// </summary>
		private int savepoint;
		public bool DoubleQuoteIsString { get; internal set; }
		private string s;
		/// <summary>
		/// Comment tokens collected apart from the main list, each tagged with the count of tokens
		/// before it.
		/// </summary>
		private List<Token> tokensComment = new List<Token>();
		private Token[] prefixTokens;
		private bool SkipPostgresCasts;

		public Tokenizer(string s, params Token[] prefixTokens)
		{
			this.s = s;
			this.prefixTokens = prefixTokens;
		}

		public static TokenList Tokenize(string s, params Token[] prefixTokens)
		{
			var t = new Tokenizer(s, prefixTokens);
			// Arguments are evaluated left to right, so Tokenize runs and fills the comment and
			// index lists before they are read.
			return new TokenList(t.Tokenize(), t.tokensComment, t.tokensIndex);
		}

		public static TokenList TokenizePostgres(string s, params Token[] prefixTokens)
		{
			var t = new Tokenizer(s, prefixTokens);
			t.SkipPostgresCasts = true;
			return new TokenList(t.Tokenize(), t.tokensComment, t.tokensIndex);
		}

		public static TokenList TokenizeAds(string s)
		{
			var t = new TokenizerAdsExpression(s);
			return new TokenList(t.Tokenize(), t.tokensComment, t.tokensIndex);
		}

		internal IList<Token> Tokenize()
		{
			var tokens = new List<Token>();
			tokensIndex = new List<int>();
			tokensComment = new List<Token>();
			if (prefixTokens != null) tokens.AddRange(prefixTokens);

			while (current < s.Length)
			{
				var c = s[current];

				// Each step starts with peek one past current, so a bare Read() consumes exactly
				// the character c.
				peek = current + 1;
				if (char.IsWhiteSpace(c))
				{
					ReadWhitespace();
				}
				else if (c == '\'')
				{
					tokensIndex.Add(current);
					tokens.Add(ReadString());
				}
				else if (c == '"')
				{
					tokensIndex.Add(current);
					TokenizeDoubleQuote(tokens);
				}
				else if (char.IsDigit(c))
				{
					tokensIndex.Add(current);
					tokens.Add(ReadNumber());
				}
				else if (c == '+')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.Add);
					Read();
				}
				else if (c == '-')
				{
					if (PeekIf('-'))
					{
						var comment = ReadLineComment();
						// The comment is not added to tokens; its TokenIndex is the position the
						// next real token will take.
						comment.TokenIndex = tokens.Count;
						tokensComment.Add(comment);
					}
					else
					{
						tokensIndex.Add(current);
						tokens.Add(Token.Minus);
						Read();
					}
				}
				else if (c == '*')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.Multiply);
					Read();
				}
				else if (c == '/')
				{
					if (PeekIf('/'))
					{
						var comment = ReadLineComment();
						comment.TokenIndex = tokens.Count;
						tokensComment.Add(comment);
					}
					else if (PeekIf('*'))
					{
						var comment = ReadBlockComment();
						comment.TokenIndex = tokens.Count;
						tokensComment.Add(comment);
					}
					else
					{
						tokensIndex.Add(current);
						tokens.Add(Token.Divide);
						Read();
					}
				}
				else if (c == '%')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.Percentage);
					Read();
				}
				else if (c == ';')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.SemiColon);
					Read();
				}
				else if (c == '(')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.ParenthesisOpen);
					Read();
				}
				else if (c == ')')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.ParenthesisClose);
					Read();
				}
				else if (c == '=')
				{
					// '==' becomes EqualExact; otherwise PeekIf has stepped peek back, so Read
					// takes only the '='.
					if (PeekIf('='))
					{
						tokensIndex.Add(current);
						tokens.Add(Token.EqualExact);
						Read();
					}
					else
					{
						tokensIndex.Add(current);
						tokens.Add(Token.Equal);
						Read();
					}
				}
				else if (c == '>')
				{
					// Peek advances peek; when the second character is not '=', Unpeek returns it
					// so only '>' is consumed.
					if (Peek() == '=')
					{
						tokensIndex.Add(current);
						tokens.Add(Token.GreaterEqual);
						Read();
					}
					else
					{
						Unpeek();
						tokensIndex.Add(current);
						tokens.Add(Token.Greater);
						Read();
					}
				}
				else if (c == '<')
				{
					var pc = Peek();
					if (pc == '=')
					{
						tokensIndex.Add(current);
						tokens.Add(Token.SmallerEqual);
						Read();
					}
					else if (pc == '>')
					{
						tokensIndex.Add(current);
						tokens.Add(Token.Unequal);
						Read();
					}
					else
					{
						Unpeek();
						tokensIndex.Add(current);
						tokens.Add(Token.Smaller);
						Read();
					}
				}
				else if (char.IsLetter(c))
				{
					tokensIndex.Add(current);
					tokens.Add(ReadIdentifierOrOperator());
				}
				else if (c == '.')
				{
					tokensIndex.Add(current);
					tokens.Add(ReadDottedIdentifierOrOperator());
				}
				else if (c == '_')
				{
					tokensIndex.Add(current);
					tokens.Add(ReadIdentifierOrOperator());
				}
				else if (c == ',')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.Comma);
					Read();
				}
				else if (c == '!')
				{
					if (Peek() == '=')
					{
						tokensIndex.Add(current);
						tokens.Add(Token.Unequal);
						Read();
					}
					else
					{
						Unpeek();
						tokensIndex.Add(current);
						tokens.Add(Token.Not);
						Read();
					}
				}
				else if (c == ':')
				{
					// With Postgres casts skipped, '::' and the type name after it, such as
					// '::int' or '::double precision', are consumed without adding a token.
					if (SkipPostgresCasts && PeekAhead() == ':')
					{
						Read();
						Peek();
						Read();
						ReadPostgresCastTypeIdentifier();
					}
					else
					{
						tokensIndex.Add(current);
						tokens.Add(Token.Colon);

						// Otherwise the colon is followed by a parameter name token; if no letter,
						// digit or underscore follows, that identifier has empty text.
						Read();
						if (current < s.Length)
						{
							tokensIndex.Add(current);
							tokens.Add(ReadParameterIdentifier());
						}
					}
				}
				else if (c == '[')
				{
					tokensIndex.Add(current);
					TokenizeEscapedIdentifier(tokens);
				}
				else if (c == '{')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.CurlyBracketOpen);
					Read();
				}
				else if (c == '}')
				{
					tokensIndex.Add(current);
					tokens.Add(Token.CurlyBracketClose);
					Read();
				}
				else if (c == '@')
				{
					tokensIndex.Add(current);
					Read();
					var variable = ReadVariableIdentifier();
					// The '@' was consumed above, so it is put back on the text: '@id' yields an
					// Identifier '@id'.
					variable.Value = "@" + variable.Value;
					tokens.Add(variable);
				}
				else
				{
					throw new ParserException(current, "Tokenizer: unknown character '" + c + "'") { SQL = s };
				}
			}

			// END is given the text length as its offset and is always the last token.
			tokensIndex.Add(current);
			tokens.Add(Token.END);

			return tokens;
		}

		/// <summary>
		/// Virtual so a subclass can read double-quoted text differently; here it yields a
		/// QuotedIdentifier that keeps its quotes.
		/// </summary>
		protected virtual void TokenizeDoubleQuote(List<Token> tokens)
		{
			tokens.Add(ReadQuotedIdentifier());
		}

		protected virtual void TokenizeEscapedIdentifier(List<Token> tokens)
		{
			tokens.Add(ReadEscapedIdentifier());
		}

		private char Peek()
		{
			// Past the end of the text this returns '\0' but still advances peek; callers treat
			// '\0' as the end marker.
			var c = peek < s.Length ? s[peek] : '\0';
			peek++;
			return c;
		}

		private char PeekAhead()
		{
			return peek < s.Length ? s[peek] : '\0';
		}

		private void PeekForEndCharacter(char endChar)
		{
			var c = Peek();
			var c2 = PeekAhead();
			// Stops at an end character not followed by another; a doubled end character counts as
			// escaped and both are skipped, so 'it''s' is read whole, quotes included.
			while (c != endChar || c2 == endChar)
			{
				if (c == endChar && c2 == endChar) Peek();
				if (c == '\0') break;
				c = Peek();
				c2 = PeekAhead();
			}
			// Reaching the end of the text, or a NUL character, before the closing character
			// raises ParserException at the token start.
			if (c == '\0')
			{
				throw new ParserException(current, $"No end character '{endChar}' found.") { SQL = s };
			}
		}

		private void PeekWhile(Predicate<char> condition, bool unpeek = true)
		{
			char c;
			// The first character failing the condition is peeked and, with unpeek set, given back
			// so it is not consumed.
			do { c = Peek(); } while (condition(c) && c != '\0');
			if (unpeek) Unpeek();
		}

		private bool PeekIf(char condition)
		{
			if (Peek() == condition) return true;
			Unpeek();
			return false;
		}

		private bool PeekIf(Predicate<char> condition)
		{
			if (condition(Peek())) return true;
			Unpeek();
			return false;
		}

		private void Unpeek()
		{
			--peek;
			// Never steps back past the first character after current, so a following Read() takes
			// at least one character.
			if (peek < current) peek = current + 1;
		}

		private bool Peek(char check)
		{
			return peek < s.Length && Peek() == check;
		}

		private bool Begin()
		{
			savepoint = peek;
			return true;
		}

		private bool Rollback()
		{
			peek = savepoint;
			return true;
		}

		private string Read()
		{
			// Moves current up to peek; the scan loop relies on this to advance.
			var s = this.s.Substring(current, peek - current);
			current = peek;
			return s;
		}

		private string Read(int offsetLeft, int offsetRight)
		{
			// Trims offsetLeft characters from the start and offsetRight from the end of the span,
			// so Read(1, 1) drops enclosing brackets.
			var s = this.s.Substring(current + offsetLeft, peek - current - offsetRight - offsetLeft);
			current = peek;
			return s;
		}

		protected Token ReadString(char quoteChar = '\'')
		{
			PeekForEndCharacter(quoteChar);
			var value = Read();
			return Token.New(TokenType.String, value);
		}

		private Token ReadQuotedIdentifier()
		{
			PeekForEndCharacter('\"');
			return Token.New(TokenType.QuotedIdentifier, Read());
		}

		private Token ReadEscapedIdentifier()
		{
			// Advances until a ']' is reached; the span starts just after the opening '['.
			while (peek < s.Length && (IsIdentifierCharEscaped(s[peek]) || s[peek] != ']'))
			{
				peek++;
			}
			if (peek >= s.Length) throw new ParserException(current, "No end character ']' found.") { SQL = s };
			if (s[peek] == ']') peek++;
			// Example: '[Order Id]' yields a QuotedIdentifier 'Order Id' with the brackets
			// removed, unlike double-quoted identifiers.
			return Token.New(TokenType.QuotedIdentifier, Read(1, 1));
		}

		private bool IsIdentifierChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_';
		}

		private bool IsIdentifierCharEscaped(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '.';
		}

		private Token ReadLineComment()
		{
			// The comment runs up to, not including, the line feed; its '--' or '//' prefix stays
			// in the value and a trailing carriage return is trimmed.
			PeekWhile((c) => c != 0x0a);
			return Token.New(TokenType.Comment, Read().TrimEnd('\r'));
		}

		private Token ReadBlockComment()
		{
			PeekWhile((c) => !(c == '*' && PeekIf('/')), false);
			var s = Read();
			return Token.New(TokenType.Comment, s);
		}

		private Token ReadNumber()
		{
			// peek starts one past the first digit, so this collects the remaining digits.
			PeekWhile((c) => char.IsDigit(c));
			// Savepoint after the integer part, restored if no digit follows the dot: '12.5' is a
			// Float, while '12.' gives Integer '12' and leaves the dot for the next step.
			Begin();
			if (PeekIf('.'))
			{
				if (PeekIf((c) => char.IsDigit(c)))
				{
					PeekWhile((c) => char.IsDigit(c));
					return Token.New(TokenType.Float, Read());
				}
			}
			Rollback();
			return Token.New(TokenType.Integer, Read());
		}

		private string ReadWhitespace()
		{
			while (peek < s.Length && char.IsWhiteSpace(s[peek]))
			{
				peek++;
			}
			return Read();
		}

		private Token ReadDottedIdentifierOrOperator()
		{
			var peekStart = peek;
			// Looks at most four characters past the leading dot for a closing dot, enough for
			// '.and.', '.not.' and the shorter forms.
			var peekEnd = Math.Min(peek + 4, s.Length - 1);
			while (peek < peekEnd && s[peek] != '.')
			{
				peek++;
			}
			if (peek < s.Length && s[peek] == '.')
			{
				peek++;
				var operand = Read();

				if (string.Equals(operand, ".and.", StringComparison.OrdinalIgnoreCase))
				{
					return Token.And;
				}
				if (string.Equals(operand, ".or.", StringComparison.OrdinalIgnoreCase))
				{
					return Token.Or;
				}
				if (string.Equals(operand, ".not.", StringComparison.OrdinalIgnoreCase))
				{
					return Token.Not;
				}
				if (string.Equals(operand, ".t.", StringComparison.OrdinalIgnoreCase))
				{
					return Token.True;
				}
				if (string.Equals(operand, ".f.", StringComparison.OrdinalIgnoreCase))
				{
					return Token.False;
				}
			}

			// No dotted operator matched, so rewind and consume just the dot as a Dot token.
			peek = peekStart;
			Read();
			return Token.Dot;
		}

		private Token ReadPostgresCastTypeIdentifier()
		{
			while (peek < s.Length && (char.IsLetterOrDigit(s[peek]) || s[peek] == '_'))
			{
				peek++;
			}
			var typeName = Read();
			// 'double precision' is two words, so the whitespace and the second word are consumed
			// too.
			if (string.Equals(typeName, "double", StringComparison.OrdinalIgnoreCase))
			{
				// double precision
				ReadWhitespace();
				while (peek < s.Length && (char.IsLetterOrDigit(s[peek]) || s[peek] == '_'))
				{
					peek++;
				}
				Read();
			}
			return null;
		}

		private Token ReadIdentifierOrOperator()
		{
			while (peek < s.Length && (char.IsLetterOrDigit(s[peek]) || s[peek] == '_'))
			{
				peek++;
			}
			var value = Read();

			// Keywords match ignoring case and come back as the shared instances; any other word
			// becomes an Identifier with its text as written.
			if (string.Equals(value, "and", StringComparison.OrdinalIgnoreCase))
			{
				return Token.And;
			}
			if (string.Equals(value, "or", StringComparison.OrdinalIgnoreCase))
			{
				return Token.Or;
			}
			if (string.Equals(value, "not", StringComparison.OrdinalIgnoreCase))
			{
				return Token.Not;
			}
			if (string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(value, ".t.", StringComparison.OrdinalIgnoreCase))
			{
				return Token.True;
			}
			if (string.Equals(value, "false", StringComparison.OrdinalIgnoreCase) || string.Equals(value, ".f.", StringComparison.OrdinalIgnoreCase))
			{
				return Token.False;
			}
			if (string.Equals(value, "null", StringComparison.OrdinalIgnoreCase))
			{
				return Token.Null;
			}
			if (string.Equals(value, "is", StringComparison.OrdinalIgnoreCase))
			{
				return Token.Is;
			}
			return Token.New(TokenType.Identifier, value);
		}

		private Token ReadParameterIdentifier()
		{
			while (peek < s.Length && (char.IsLetterOrDigit(s[peek]) || s[peek] == '_'))
			{
				peek++;
			}
			var value = Read();
			return Token.New(TokenType.Identifier, value);
		}

		private Token ReadVariableIdentifier()
		{
			while (peek < s.Length && (char.IsLetterOrDigit(s[peek]) || s[peek] == '_'))
			{
				peek++;
			}
			var value = Read();
			return Token.New(TokenType.Identifier, value);
		}

		public static bool IsIdentifier(TokenType type)
		{
			return type == TokenType.Identifier || type == TokenType.QuotedIdentifier;
		}

		public static bool IsCompare(TokenType type)
		{
			// Relies on the TokenType declaration placing each comparison type between Equal and
			// IsNot.
			return type >= TokenType.Equal && type <= TokenType.IsNot;
		}
	}


	/// <summary>
	/// Differs only in reading double-quoted text as a String token, quotes included, using the
	/// same doubled-quote escape rule.
	/// </summary>
	internal class TokenizerAdsExpression : Tokenizer
	{
		public TokenizerAdsExpression(string s) : base(s)
		{
		}

		protected override void TokenizeDoubleQuote(List<Token> tokens)
		{
			tokens.Add(ReadString('\"'));
		}
	}
}
