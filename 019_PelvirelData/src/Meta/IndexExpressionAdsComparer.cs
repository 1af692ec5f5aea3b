/*
 * Treats two index expression strings as equal when their token streams match one by one, letting
 * string literals differ only in their first and last character.
 */
using Pelvirel.Data.Parser;
using System.Collections.Generic;

namespace Pelvirel.Data.Meta
{
    public class IndexExpressionAdsComparer : IEqualityComparer<string>
    {
        public bool Equals(string x, string y)
        {
            TokenList xtl = new TokenList(new TokenizerAdsExpression(x).Tokenize());
            TokenList ytl = new TokenList(new TokenizerAdsExpression(y).Tokenize());

            Token xt = null, yt = null;

            while ((xt = xtl.Read()) != null)
            {
                yt = ytl.Read();
                if (yt == null || !Equals(xt, yt))
                    return false;
            }

            // Tokens left over in y mean it is longer, so the two are not equal.
            if (ytl.Read() != null)
                return false;

            return true;
        }

        private bool Equals(Token t1, Token t2)
        {
            if (t1.Equals(t2))
                return true;

            if (t1.Type == TokenType.String)
            {
                // strip '
                if (t1.Value.Length == t2.Value.Length && string.Compare(t1.Value, 1, t2.Value, 1, t1.Value.Length - 2) == 0)
                    return true;
            }

            return false;
        }

        public int GetHashCode(string obj)
        {
            return obj.GetHashCode();
        }
    }
}
