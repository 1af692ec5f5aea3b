/*
 * Wraps a tokenizer's output in a forward cursor that parsers move with Peek, Read and Skip,
 * getting BEGIN or END sentinels instead of errors outside the list. The cursor starts before the
 * first token, so the first Peek() or Read() yields token 0, and Current needs at least one read
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Pelvirel.Data.Parser
{
	internal class TokenList
	{
		IList<Token> tokens;
		IList<int> tokensIndex;
		int i = -1;
		public IList<Token> TokensComment { get; private set; }

		public TokenList(IList<Token> tokens, IList<Token> tokensComment = null, IList<int> tokensIndex = null)
		{
			this.tokens = tokens;
			this.tokensIndex = tokensIndex;
			this.i = -1;
			TokensComment = tokensComment;
		}

		public int Count
		{
			get { return tokens.Count; }
		}

		public Token Current
		{
			get { return tokens[i]; }
		}

		public int GetCurrentTokenSourceIndex()
		{
			return tokensIndex[i];
		}

		public int GetNextTokenSourceIndex()
		{
			if (i + 1 >= tokensIndex.Count) return -1;
			return tokensIndex[i + 1];
		}

		public Token Peek(int offset)
		{
			// Example: with three tokens and the cursor at index 2, Peek(1) asks for index 3 and
			// gets END; at index 0, Peek(-1) gets BEGIN.
			if (i + offset >= tokens.Count)
			{
				return Token.END;
			}
			else if (i + offset >= 0)
			{
				return tokens[i + offset];
			}
			else
			{
				return Token.BEGIN;
			}
		}

		public int CurrentIndex
		{
			get { return i; }
		}

		public bool Eof
		{
			get { return Peek() == Token.END; }
		}

		public Token Peek()
		{
			return Peek(1);
		}

		public IEnumerable<Token> Read(int count)
		{
			// Lazy: the cursor moves only while the result is enumerated, one token per item, and
			// stops at the list end, so Read(5) near the end yields fewer items.
			while (count-- > 0 && ++i < tokens.Count)
			{
				yield return tokens[i];
			}
		}

		public Token Read()
		{
			// Returns null once the list is exhausted.
			return Read(1).FirstOrDefault();
		}

		public Token Read(Token expected)
		{
			var token = Read(1).FirstOrDefault();
			if (token != expected)
			{
				throw new ParserException($"Expecting token '{expected}', actual token '{token}'.");
			}
			return token;
		}

		public Token Read(Id expected)
		{
			var token = Read(1).FirstOrDefault();
			if (token != expected)
			{
				throw new ParserException($"Expecting identifier '{expected}'.");
			}
			return token;
		}

		public bool Skip()
		{
			return Read(1).Any();
		}

		public bool Skip(int skip)
		{
			return Read(skip).Last() != null;
		}

		public bool AllIdentifiers()
		{
			return tokens.All(t => t.IsIdentifier() || t == Token.END);
		}
	}
}
