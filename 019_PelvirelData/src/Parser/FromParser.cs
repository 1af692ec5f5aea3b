/*
 * Parses a FROM-style clause into a FromExpression. The clause holds comma-separated items; each
 * item is a table name or a parenthesised subquery, optionally followed by a chain of joins. The
 * introducing keyword is a parameter, so the same code handles DELETE ... USING. Joins nest to the
 * left, and each node's Parent points to the node that contains it. The static ParseTableName and
 * ParseSubquery methods are also called from outside, for example for the INSERT target table.
 */
using System;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Parser;

internal class FromParser : Parser<FromExpression>
{
    public override FromExpression? Parse(TokenList tokens)
    {
        return Parse(Ids.FROM, tokens);
    }

    public FromExpression? Parse(Id id, TokenList tokens)
    {
        FromExpression? fromExpression = null;
        
        if (tokens.Peek() == id)
        {
            tokens.Skip();
            fromExpression = new FromExpression();
            
            do
            {
                FromItemExpression? left = null;

                // A subquery is tried first because it starts with an open parenthesis; anything
                // else is read as a table name.
                FromItemExpression right = (FromItemExpression?)ParseSubquery(tokens) ?? ParseTableName(tokens);
                left = right;

                JoinType joinType = JoinType.None;
                // Each join wraps what came before, so a JOIN b JOIN c becomes Join(Join(a, b),
                // c).
                while ((joinType = ParseJoinType(tokens)) != JoinType.None)
                {
                    left = ParseJoin(tokens, joinType, left);
                }

                fromExpression.FromItems.Add(left);
                left.Parent = fromExpression;
            } while ((tokens.Peek() == Token.Comma && tokens.Skip()));
        }

        return fromExpression;
    }

    private JoinType ParseJoinType(TokenList tokens)
    {
        // OUTER is optional after LEFT, RIGHT and FULL. The leading keyword is consumed even when
        // JOIN does not follow, and None is then returned.
        if (tokens.Peek() == Ids.LEFT && tokens.Skip())
        {
            if (tokens.Peek() == Ids.OUTER) tokens.Skip();
            if (tokens.Peek() == Ids.JOIN && tokens.Skip())
            {
                return JoinType.LeftOuterJoin;
            }
        }
        else if (tokens.Peek() == Ids.RIGHT && tokens.Skip())
        {
            if (tokens.Peek() == Ids.OUTER) tokens.Skip();
            if (tokens.Peek() == Ids.JOIN && tokens.Skip())
            {
                return JoinType.RightOuterJoin;
            }
        }
        else if (tokens.Peek() == Ids.FULL && tokens.Skip())
        {
            if (tokens.Peek() == Ids.OUTER) tokens.Skip();
            if (tokens.Peek() == Ids.JOIN && tokens.Skip())
            {
                return JoinType.FullOuterJoin;
            }
        }
        else if (tokens.Peek() == Ids.CROSS && tokens.Skip())
        {
            if (tokens.Peek() == Ids.JOIN && tokens.Skip())
            {
                return JoinType.CrossJoin;
            }
        }
        else if (tokens.Peek() == Ids.INNER && tokens.Peek(2) == Ids.JOIN && tokens.Skip(2) ||
                 tokens.Peek() == Ids.JOIN && tokens.Skip())
        {
            return JoinType.InnerJoin;
        }

        return JoinType.None;
    }

    public static TableNameFromItemExpression ParseTableName(TokenList tokens)
    {
        TableNameFromItemExpression tableName = new TableNameFromItemExpression();
        // A dot as the second token means a schema.table form.
        if (tokens.Peek(1).IsIdentifier())
        {
            if (tokens.Peek(2).Type == TokenType.Dot)
            {
                var schemaOrDatabase = tokens.Read();
                tokens.Read();
                var table = tokens.Read();
                tableName.Schema = schemaOrDatabase.Value;
                tableName.SchemaQuoted = schemaOrDatabase.Type == TokenType.QuotedIdentifier;
                // A quoted name is lowercased, except a quoted schema containing a backslash,
                // which keeps its case.
                if (tableName.SchemaQuoted && !tableName.Schema.Contains('\\'))
                {
                    tableName.Schema = tableName.Schema.ToLowerInvariant();
                }

                tableName.TableName = table.Value;
                tableName.Quoted = table.Type == TokenType.QuotedIdentifier;
                if (tableName.Quoted)
                {
                    tableName.TableName = tableName.TableName.ToLowerInvariant();
                }
            }
            else
            {
                var table = tokens.Read();
                tableName.TableName = table.Value;
                tableName.Quoted = table.Type == TokenType.QuotedIdentifier;
                if (tableName.Quoted)
                {
                    tableName.TableName = tableName.TableName.ToLowerInvariant();
                }
            }
        }
        else
        {
            // A non-identifier token is split on dots: "db.dbo.orders" gives table orders and
            // schema dbo, and a single part gives a null schema.
            var parts = tokens.Read().Value.Split('.');

            tableName.TableName = parts[parts.Length - 1];
            tableName.Schema = parts.Length - 2 >= 0 ? parts[parts.Length - 2] : null;
        }

        tableName.Alias = ParseAlias(tokens);

        return tableName;
    }

    private static string? ParseAlias(TokenList tokens)
    {
        string? alias = null;
        bool readAs = false;
        if (tokens.Peek() == Ids.AS)
        {
            tokens.Read();
            readAs = true;
        }
        // An unquoted word is an alias only if it follows AS or is not a clause keyword. So in
        // "orders o WHERE" the alias is o, while in "orders WHERE" there is none.
        if (tokens.Peek().IsIdentifier() &&
            (tokens.Peek().Type == TokenType.QuotedIdentifier || readAs || tokens.Peek().Unequals(Ids.WHERE, Ids.ORDER,
                Ids.LEFT, Ids.JOIN, Ids.INNER, Ids.CROSS, Ids.GROUP, Ids.FROM, Ids.FULL, Ids.IN, Ids.ON, Ids.OUTER,
                Ids.RIGHT, Ids.USING, Ids.SET, Ids.UNION)))
        {
            alias = tokens.Read().Value;
        }

        return alias;
    }

    /// <summary>
    /// Parses (SELECT ...) [alias]; it returns null without consuming anything when no open
    /// parenthesis is next.
    /// </summary>
    public static SubqueryFromItemExpression? ParseSubquery(TokenList tokens)
    {
        SubqueryFromItemExpression? e = null;
        if (tokens.Peek() == Token.ParenthesisOpen)
        {
            tokens.Read();
            
            e = new SubqueryFromItemExpression();
            e.Select = Factory.SelectParser.Parse(tokens);
            e.Select.Parent = e;
            
            tokens.Read(Token.ParenthesisClose);
            
            e.Alias = ParseAlias(tokens);
        }

        return e;
    }
    
    private JoinFromItemExpression ParseJoin(TokenList tokens, JoinType type, FromItemExpression left)
    {
        var join = new JoinFromItemExpression
        {
            JoinType = type,
            Left = left,
            Right = (FromItemExpression?)ParseSubquery(tokens) ?? ParseTableName(tokens)
        };
        join.Left.Parent = join;
        join.Right.Parent = join;
        
        // ON is optional, so CROSS JOIN and any join without ON leave Condition null.
        if (tokens.Peek() == Ids.ON && tokens.Skip())
        {
            join.Condition = Factory.ExpressionParser.Parse(tokens);
            join.Condition.Parent = join;
        }

        return join;
    }
}
