/*
 * Turns a query string into PostgreSQL text in three passes: tokenize and parse it, rewrite the
 * parsed statement against the database metadata, then print it with the string visitor.
 */
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;


namespace Pelvirel.Data.Postgres
{
    public static class QueryTranslator
    {
        public static string TranslateAdsQuery(Database database, string query,
            bool humanize = false)
        {
            var statement = Factory.StatementParser.Parse(Tokenizer.Tokenize(query), true);
            // Translate rewrites the statement in place, so the visitor below prints the rewritten
            // tree.
            PostgresExpressionTranslatorVisitor.Translate(statement, null, database);

            var visitor = new PostgresExpressionToStringVisitor { Humanize = humanize };
            statement.Accept(visitor);
            return visitor.ToString();
        }
    }
}
