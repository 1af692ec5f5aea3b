/*
 * Turns a SQL string into a query-table object for a Postgres connection. CreateQueryTable
 * tokenizes and parses the text, runs a batch that starts with a declaration through a variable
 * translator, and then picks a table class by the kind of the remaining statement.
 * CreateRawQueryTable skips parsing and wraps the text unchanged. In CreateQueryTable every
 * failure leaves as a ParserException that carries the SQL.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Parser;
using Factory = Pelvirel.Data.Parser.Factory;
using System;
using System.Linq;

namespace Pelvirel.Data.Postgres
{
    public static class DbFactory
    {
        /// <summary>
        /// Each call returns a new visitor with the three flags switched on, so callers never share
        /// visitor state.
        /// </summary>
        internal static ExpressionVisitor CreateExpressionToPostgresStringVisitor()
        {
            return new PostgresExpressionToStringVisitor
            {
                FieldsToLower = true,
                AliasAsSet = true,
                Humanize = true
            };
        }

        public static PostgresDbQueryTable CreateQueryTable(PostgresDbConnection connection, string sql, bool executionPlan, bool cursor = false, bool hasDedicatedConnection = false)
        {
            PostgresDbQueryTable table = null;

            try
            {
                var tokens = Tokenizer.Tokenize(sql);
                Statement statement = Factory.StatementParser.Parse(tokens, parseAllTokens: true);

                // First() throws on a batch with no statements; the general catch below turns that
                // into a ParserException.
                if (statement is MultiStatement ms1 && ms1.Statements.First() is DeclareStatement)
                {
                    ms1.Accept(new PostgresVariableTranslatorVisitor());
                    // The cleaned batch replaces statement, so the check below sees the translated
                    // statements and not the original ones.
                    statement = ms1.RemoveNullStatements();
                }
                if (statement is MultiStatement ms2)
                {
                    // When a batch ends in a select, the statements before it run right away and
                    // only the select becomes the returned table. For example, "update a; update
                    // b; select …" executes both updates here and returns a select table for the
                    // last part.
                    var lastStatement = ms2.Statements.Last();
                    if (lastStatement is SelectStatement)
                    {
                        statement = lastStatement;
                        // The select is removed before the batch runs, so it is not executed
                        // twice.
                        ms2.Statements.RemoveAt(ms2.Statements.Count - 1);
                        PostgresDbMultiQueryTable multi = new PostgresDbMultiQueryTable(connection, ms2, executionPlan);
                        multi.Execute();
                    }
                    else
                    {
                        // A batch that does not end in a select is returned whole, before
                        // HasDedicatedConnection is assigned.
                        table = new PostgresDbMultiQueryTable(connection, ms2, executionPlan);
                        return table;
                    }
                }
                if (statement is SelectStatement)
                {
                    // The cursor flag only matters for selects; update, delete and insert ignore
                    // it.
                    table = !cursor ?
                        (PostgresDbQueryTable)new PostgresDbSelectQueryTable(connection, sql, statement as SelectStatement, executionPlan) :
                        (PostgresDbQueryTable)new PostgresDbSelectCursorQueryTable(connection, sql, statement as SelectStatement, executionPlan);
                }
                else if (statement is UpdateStatement)
                {
                    table = new PostgresDbUpdateQueryTable(connection, sql, statement as UpdateStatement, executionPlan);
                }
                else if (statement is DeleteStatement)
                {
                    table = new PostgresDbDeleteQueryTable(connection, sql, statement as DeleteStatement, executionPlan);
                }
                else if (statement is InsertStatement)
                {
                    table = new PostgresDbInsertQueryTable(connection, sql, statement as InsertStatement, executionPlan);
                }
                else
                {
                    // This exception is caught by the general catch below and leaves wrapped in a
                    // ParserException.
                    throw new ArgumentOutOfRangeException("Onbekend sql statement: " + sql);
                }
                table.HasDedicatedConnection = hasDedicatedConnection;
                return table;
            }
            catch (ParserException pEx)
            {
                // Attaches the SQL text so the handler can see which statement failed to parse.
                pEx.SQL = sql;
                throw pEx;
            }
            catch (Exception ex)
            {
                // The message embeds the full ToString() of the inner exception, including its
                // stack trace.
                throw new ParserException("Parser error: " + ex.ToString()) { SQL = sql };
            }
        }
        public static PostgresDbQueryTable CreateRawQueryTable(PostgresDbConnection connection, string sql, bool executionPlan, bool cursor = false, bool hasDedicatedConnection = false)
        {
            // No parsing happens, so any text is accepted here. The non-cursor table gets the SQL
            // wrapped in a RawStatement, and the cursor table gets the string itself.
            PostgresDbQueryTable table = !cursor ?
                (PostgresDbQueryTable)new PostgresDbRawQueryTable(connection, new RawStatement { Raw = sql }, executionPlan) :
                (PostgresDbQueryTable)new PostgresDbSelectCursorRawQueryTable(connection, sql, executionPlan);
            table.HasDedicatedConnection = hasDedicatedConnection;
            return table;
        }
    }
}
