/*
 * Parses a token list into an Expression tree for SQL-style value expressions. Parse reads one
 * operand with ParseNoBinary, then loops while IsBinaryOperator accepts the next token, reading
 * the operator with ParseOperator and then the next operand. Nodes are re-hung through their
 * ParentBinary links, so higher-precedence operators end up deeper in the tree. ParseNoBinary
 * picks, from the current token, which parser in Factory handles the operand, and folds a non-NOT
 * unary operator applied to a constant. It then takes an optional '::' type suffix and a trailing
 * BETWEEN. Every binary node goes through NewBinaryExpression, which turns LIKE forms into
 * LikeExpression with an optional ESCAPE operand.
 */
using Pelvirel.Data.Expressions;
using System;

namespace Pelvirel.Data.Parser
{
    internal class ValueExpressionParser : Parser<Expression>
    {
        /// <summary>
        /// When false, IsBinaryOperator rejects the logical, comparison, LIKE-type token and '%'
        /// operators, so the loop in Parse stops there. Arithmetic operators and the keyword forms
        /// LIKE, ILIKE, IN and BETWEEN are still accepted.
        /// </summary>
        private bool booleanOperators = true;

        public ValueExpressionParser()
        { }

        // Ctor is internally used when this parser is called
        // by the BetweenParser in orde to prevent overlap with the 'and' operator.
        public ValueExpressionParser(bool booleanOperators)
        {
            this.booleanOperators = booleanOperators;
        }

        /// <summary>
        /// Parses the given value expression and returns the according expression.
        /// </summary>
        /// <param name="expression">Valid value expression</param>
        /// <returns>Parsed value expression</returns>
        public Expression Parse(string expression)
        {
            // The whole string is tokenized first, and then the token overload parses it.
            return Parse(Tokenizer.Tokenize(expression));
        }

        /// <summary>
        /// Used by BetweenParser.
        /// </summary>
        public string ParseSuffixType(TokenList tokens)
        {
            // '::' arrives as two Colon tokens. The type name and any identifiers after it are
            // joined with spaces, so '::double precision' yields "double precision", without the
            // colons.
            if (tokens.Peek() == Token.Colon && tokens.Peek(2) == Token.Colon)
            {
                tokens.Skip(2);
                Token t = tokens.Read();
                string suffixType = t.Value; // '::' + type

                while (tokens.Peek().IsIdentifier())
                {
                    suffixType += " " + tokens.Read().Value;
                }

                return suffixType;
            }

            // ParseNoBinary assigns the result unconditionally, so an operand with no suffix gets
            // a null SuffixType.
            return null;
        }

        public override Expression Parse(TokenList tokens)
        {
            Expression left = ParseNoBinary(tokens, Operator.None);
            // parent is the root of the tree built so far. parentBinaryOperator is the node
            // created last, and its Right holds the latest operand.
            BinaryExpression parent = null;
            BinaryExpression parentBinaryOperator = null;

            while (IsBinaryOperator(tokens))
            {
                Operator _operator = ParseOperator(tokens);
                // The right operand is read with ParseNoBinary, so it contains no binary operator.
                // Passing the operator lets IN and NOT IN read their parenthesised list.
                Expression right = ParseNoBinary(tokens, _operator);

                // The first operator creates the root. Every node goes through
                // NewBinaryExpression.
                if (parentBinaryOperator == null)
                {
                    parent = parentBinaryOperator = NewBinaryExpression(tokens, null, left, _operator, right);
                }
                else if (_operator.Precedence() <= parentBinaryOperator.Operator.Precedence())
                {
                    // Kijk of we in een bovenliggende binaryExpression moeten zitten
                    BinaryExpression parentBinaryExpression = parentBinaryOperator;
                    // Climbs from the last node while the enclosing operator has a higher or equal
                    // precedence. Example: "a * b + c" has no enclosing node, so '+' wraps the '*'
                    // node and becomes the root.
                    while ((parentBinaryExpression.ParentBinary != null) && (_operator.Precedence() <= parentBinaryExpression.ParentBinary.Operator.Precedence()))
                    {
                        parentBinaryExpression = parentBinaryExpression.ParentBinary;
                    }

                    // Worked example for "a - b - c": '-' has the same precedence as the current
                    // node (a - b), so that node becomes the left of the new node and the result
                    // is (a - b) - c.
                    BinaryExpression oldParent = parentBinaryExpression.ParentBinary;

                    BinaryExpression newParent = NewBinaryExpression(tokens, parentBinaryExpression.ParentBinary, parentBinaryExpression, _operator, right);

                    // New nodes are always hung on a Right, so the climbed node sat in its old
                    // parent's Right and is replaced there.
                    if (oldParent != null)
                    {
                        oldParent.Right = newParent;
                    }

                    parentBinaryOperator = newParent;

                    // If the climb reached the root, the new node becomes the root.
                    if (parent == parentBinaryExpression)
                    {
                        parent = newParent;
                    }
                }
                else
                {
                    // The operator binds tighter: for "a + b * c", the new node takes b from the
                    // '+' node's Right as its left and replaces it, giving a + (b * c). It then
                    // becomes the current node.
                    BinaryExpression newBic = NewBinaryExpression(tokens, parentBinaryOperator, parentBinaryOperator.Right, _operator, right);

                    parentBinaryOperator.Right = newBic;
                    parentBinaryOperator = newBic;
                }
            }

            // With no binary operator, the single operand is the result.
            return parent ?? left;

        }

        private BinaryExpression NewBinaryExpression(TokenList tokens, Expression parent, Expression a, Operator op, Expression b)
        {
            // Only these three operators become a LikeExpression. ESCAPE is checked after the
            // right operand has been read, as in "a LIKE b ESCAPE c", and its value is parsed as
            // one more operand.
            if (op == Operator.Like || op == Operator.ILike || op == Operator.NotLike)
            {
                var likeExpression = new LikeExpression(parent, a, op, b);
                if (tokens.Peek() == Ids.ESCAPE)
                {
                    tokens.Skip();
                    likeExpression.Escape = ParseNoBinary(tokens, Operator.None);
                }
                return likeExpression;
            }

            return new BinaryExpression(parent, a, op, b);
        }

        public int ParseInteger(TokenList tokens)
        {
            // The next operand must be a constant that holds an int. Otherwise the as cast, the
            // member access or the unboxing throws.
            return (int)((ParseNoBinary(tokens, Operator.None) as ConstExpression).Value);
        }

        private Expression ParseNoBinary(TokenList tokens, Operator op)
        {
            Expression retval = null;

            // The right side of IN and NOT IN must start with '('; ParseRightOperatorIn throws
            // otherwise.
            if (op == Operator.In || op == Operator.NotIn)
            {
                retval = ParseRightOperatorIn(tokens);
            }

            if (retval == null)
            {
                Token token = tokens.Peek();

                if (token == Token.ParenthesisOpen)
                {
                    // BlockParser starts at the '(' itself.
                    retval = Factory.BlockParser.Parse(tokens);
                }
                else if (IsUnaryOperator(token))
                {
                    // The operand is read with ParseNoBinary, so a unary operator binds tighter
                    // than any binary one: "-a * b" parses as (-a) * b.
                    Operator unaryOperator = ParseOperator(tokens);
                    UnaryExpression uExpr = new UnaryExpression()
                    {
                        Operator = unaryOperator,
                        Operand = Factory.ExpressionParser.ParseNoBinary(tokens, unaryOperator)
                    };

                    // Folds, for example, "-5" into a constant, while NOT is kept as a
                    // UnaryExpression.
                    if (uExpr.Operator != Operator.Not && uExpr.Operand is ConstExpression constExpr1)
                    {
                        retval = constExpr1.ApplyUnaryOperator(uExpr.Operator);
                    }
                    else
                    {
                        retval = uExpr;
                    }
                }
                else if (token.IsIdentifier())
                {
                    // Peek(2) is the token after the identifier. A '(' there means a
                    // function-style call.
                    Token tokenAfterNextToken = tokens.Peek(2);

                    if (tokenAfterNextToken == Token.ParenthesisOpen)
                    {
                        // The name is compared case-insensitively. CAST and CONVERT share one
                        // parser.
                        if (string.Equals(token.Value, "convert", StringComparison.OrdinalIgnoreCase) ||
                            string.Equals(token.Value, "cast", StringComparison.OrdinalIgnoreCase))
                        {
                            retval = Factory.CastParser.Parse(tokens);
                        }
                        else if (string.Equals(token.Value, "contains", StringComparison.OrdinalIgnoreCase))
                        {
                            retval = Factory.ContainsParser.Parse(tokens);
                        }
                        else if (string.Equals(token.Value, "count", StringComparison.OrdinalIgnoreCase))
                        {
                            retval = Factory.CountParser.Parse(tokens);
                        }
                        else
                        {
                            retval = Factory.FunctionParser.Parse(tokens);
                        }
                    }
                    else if (token == Ids.SELECT)
                    {
                        retval = Factory.SelectParser.Parse(tokens);
                    }
                    else if (token == Ids.CASE)
                    {
                        retval = Factory.CaseWhenParser.Parse(tokens);
                    }
                    else
                    {
                        // Only case left is a possible number or quoted identifier
                        if (tokenAfterNextToken.Type == TokenType.String || tokenAfterNextToken.IsLiteral())
                        {
                            retval = ConstParser.Parse(tokens);
                        }
                        // Now only a field is left
                        // Check if a tablename followed by '.' is used
                        else if (tokenAfterNextToken.Type == TokenType.Dot)
                        {
                            // Handles table.field and table.* written as separate tokens, keeping
                            // whether each part was quoted.
                            tokens.Read(); // tablename or quotedidentifier
                            tokens.Read(); // dot
                            Token nextToken = tokens.Read(); // fieldname or quotedidentifier or multiply
                            // The '*' token has no Value, so it is mapped to "*".
                            retval = new FieldExpression(token.Value, nextToken.Value ?? (nextToken == Token.Multiply ? "*" : null))
                            {
                                QuotedTableName = token.Type == TokenType.QuotedIdentifier,
                                Quoted = nextToken.Type == TokenType.QuotedIdentifier
                            };
                        }
                        else
                        {
                            string val = tokens.Read().Value;
                            // A leading '@' marks a variable rather than a field.
                            if (val.StartsWith("@"))
                            {
                                retval = new VariableExpression() { Name = val };
                            }
                            else
                            {
                                // A dotted single token is split, and only its last two parts are
                                // used: "s.t.col" gives table "t" and field "col". A token ending
                                // in '.' followed by '*' gives table.* instead.
                                string[] ss = val.Split('.');
                                bool star = false;
                                if (val.EndsWith(".") && tokens.Peek() == Token.Multiply)
                                {
                                    star = true;
                                    tokens.Read();
                                }
                                FieldExpression fExpr = new FieldExpression(ss.Length > 1 ? ss[^2] : null, star ? "*" : ss[^1]);
                                // A bare SQL keyword is rejected as a field name.
                                if (SymbolTable.IsSQLKeyWord(fExpr.FieldName))
                                    throw new ParserException($"Syntax error: '{fExpr.FieldName}' is an invalid field name.");
                                retval = fExpr;
                            }
                        }
                    }
                }
                else if (token.IsLiteral())
                {
                    retval = ConstParser.Parse(tokens);
                }
                else if (token == Token.Multiply)
                {
                    tokens.Skip();
                    retval = new StarExpression();
                }
                else if (token == Token.Colon)
                {
                    // A single ':' at operand position starts a parameter; "::" after an operand
                    // is taken by ParseSuffixType instead.
                    retval = Factory.ParameterParser.Parse(tokens);
                }
                else if (token == Token.CurlyBracketOpen)
                {
                    retval = ConstParser.Parse(tokens);
                }
                else
                {
                    // Any other token cannot start an operand.
                    throw new ArgumentOutOfRangeException($"Ongeldige expression. Current token = [{tokens.CurrentIndex}]{tokens.Current}");
                }
            }

            // Runs after every operand kind, so the suffix attaches to the whole operand, for
            // example a function call.
            retval.SuffixType = Factory.ExpressionParser.ParseSuffixType(tokens);

            if (tokens.Peek() == Ids.BETWEEN)
            {
                // BetweenParser reads from BETWEEN onward, including its own AND, and the operand
                // just parsed becomes its Left.
                BetweenExpression bExpr = Factory.BetweenParser.Parse(tokens);
                bExpr.Left = retval;
                retval = bExpr;
            }

            return retval;
        }

        private Expression ParseBinary(Expression left, TokenList tokens)
        {
            Expression lefto = left;

            Operator op = ParseOperator(tokens);
            Operator op1 = op;

            return new BinaryExpression(null, lefto, op, ParseNoBinary(tokens, op1));
        }

        private Expression ParseRightOperatorIn(TokenList tokens)
        {
            Expression retval = null;

            if (tokens.Peek() == Token.ParenthesisOpen)
            {
                // A subquery's parentheses are consumed here around SelectParser. A value list is
                // handed to TupleParser starting at the '('.
                if (tokens.Peek(2) == Ids.SELECT)
                {
                    tokens.Read();
                    retval = Factory.SelectParser.Parse(tokens);
                    tokens.Read(Token.ParenthesisClose);
                }
                else
                {
                    retval = Factory.TupleParser.Parse(tokens);
                }
            }
            else
            {
                // IN without a parenthesised list is a syntax error.
                throw new ParserException("Expecting '('.");
            }

            return retval;
        }

        private bool IsBinaryOperator(TokenList tokens)
        {
            Token token = tokens.Peek();

            // A token only counts as an operator here when it appears after an operand. A minus in
            // operand position is read by IsUnaryOperator instead.
            switch (token.Type)
            {
                case TokenType.And:
                case TokenType.Or:
                case TokenType.Equal:
                case TokenType.EqualExact:
                case TokenType.Unequal:
                case TokenType.Is:
                case TokenType.SmallerEqual:
                case TokenType.GreaterEqual:
                case TokenType.Smaller:
                case TokenType.Greater:
                case TokenType.Like:
                case TokenType.ILike:
                case TokenType.NotLike:
                case TokenType.NotILike:
                case TokenType.Percentage: // Modulo

                    return booleanOperators;

                case TokenType.Add:
                case TokenType.Minus:
                case TokenType.Multiply:
                case TokenType.Divide:

                    return true;
                // Keyword operators arrive as identifiers and are accepted whatever
                // booleanOperators is. A NOT counts only when LIKE, ILIKE or IN follows it.
                default: // Tweewoordige groepen worden hier opgevangen!
                    {
                        if (token == Ids.LIKE)
                            return true;

                        if (token == Token.Not && tokens.Peek(2) == Ids.LIKE)
                            return true;

                        if (token == Ids.ILIKE)
                            return true;

                        if (token == Token.Not && tokens.Peek(2) == Ids.ILIKE)
                            return true;

                        if (token == Ids.IN)
                            return true;

                        if (token == Token.Not && tokens.Peek(2) == Ids.IN)
                            return true;

                        if (token == Ids.BETWEEN)
                            return true;

                        return false;
                    }
            }
        }

        private bool IsUnaryOperator(Token t)
        {
            // NOT, minus and EXISTS are the only unary operators. EXISTS is matched as an
            // identifier.
            switch (t.Type)
            {
                case TokenType.Not:
                case TokenType.Minus:
                    return true;
            }

            if (t == Ids.EXISTS)
                return true;

            return false;
        }

        private Operator ParseOperator(TokenList tokens)
        {
            // Consumes the operator token. NOT-prefixed forms also consume the following keyword.
            Token token = tokens.Read();

            switch (token.Type)
            {
                case TokenType.Add:
                    return Operator.Add;
                case TokenType.And:
                    return Operator.And;
                case TokenType.Divide:
                    return Operator.Divide;
                case TokenType.Percentage:
                    return Operator.Modulo;
                case TokenType.Equal:
                    return Operator.Equals;
                case TokenType.EqualExact:
                    return Operator.EqualsExact;
                case TokenType.Multiply:
                    return Operator.Multiply;
                case TokenType.Not:
                    // The Skip after && runs only when the Peek matched, so the second keyword is
                    // consumed only for a combined operator. A NOT with no match stays a unary
                    // Not.
                    if (tokens.Peek() == Ids.IN && tokens.Skip())
                    {
                        return Operator.NotIn;
                    }

                    if (tokens.Peek() == Ids.LIKE && tokens.Skip())
                    {
                        return Operator.NotLike;
                    }

                    if (tokens.Peek() == Ids.ILIKE && tokens.Skip())
                    {
                        return Operator.NotILike;
                    }

                    return Operator.Not;
                case TokenType.NotLike:
                    return Operator.NotLike;
                case TokenType.NotILike:
                    return Operator.NotILike;
                case TokenType.Or:
                    return Operator.Or;
                case TokenType.Smaller:
                    return Operator.Smaller;
                case TokenType.SmallerEqual:
                    return Operator.SmallerEquals;
                case TokenType.Minus:
                    return Operator.Subtract;
                case TokenType.Unequal:
                    return Operator.Unequals;
                case TokenType.Is:
                    return Operator.Is;
                case TokenType.Greater:
                    return Operator.Greater;
                case TokenType.GreaterEqual:
                    return Operator.GreaterEquals;
                // Keyword operators, including NOT written as an identifier, are matched here.
                case TokenType.Identifier:
                    // Handle like
                    if (token == Ids.LIKE)
                    {
                        return Operator.Like;
                    }

                    if (token == Ids.NOT && tokens.Peek() == Ids.LIKE && tokens.Skip())
                    {
                        return Operator.NotLike;
                    }

                    if (token == Ids.ILIKE)
                    {
                        return Operator.ILike;
                    }
                    if (token == Ids.NOT && tokens.Peek() == Ids.ILIKE && tokens.Skip())
                    {
                        return Operator.NotILike;
                    }

                    // Handle in
                    if (token == Ids.IN)
                    {
                        return Operator.In;
                    }

                    if (token == Ids.NOT && tokens.Peek() == Ids.IN && tokens.Skip())
                    {
                        return Operator.NotIn;
                    }

                    // Handle between
                    if (token == Ids.BETWEEN)
                    {
                        return Operator.Between;
                    }

                    // Handle exists
                    if (token == Ids.EXISTS)
                    {
                        return Operator.Exists;
                    }

                    break;
            }

            // Reached for any token type or identifier that is not handled above.
            throw new ArgumentOutOfRangeException($"Token type {token.Type} niet opgenomen in ParseOperator.");
        }

    }
}
