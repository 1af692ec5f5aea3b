/*
 * Runs one INSERT statement as a non-query table. A parsed statement may be passed in; otherwise
 * Init tokenizes and parses Sql. It then translates the expressions against the connection's
 * database before the base setup. Execute hands the statement to the shared non-query path, which
 * stores the affected count or, in plan mode, reads the EXPLAIN output.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbInsertQueryTable : PostgresDbNonQueryTable
    {
        InsertStatement? insert;
        public string Sql { get; }
        public override Common.QueryType Type => Common.QueryType.INSERT;

        internal PostgresDbInsertQueryTable(PostgresDbConnection conn, string sql, InsertStatement? insert, bool executionPlan)
        {
            Sql = sql;
            this.insert = insert;
            ExecutionPlan = executionPlan;
            Init(conn, null);
        }

        internal override void Init(PostgresDbConnection conn, Data.Meta.Table table)
        {
            if (insert is null)
            {
                var st = Tokenizer.Tokenize(Sql);
                insert = Data.Parser.Factory.InsertParser.Parse(st, true);
            }
            // _ReadAll later renders this same statement object to SQL, so translation has to
            // happen here, before any Execute.
            PostgresExpressionTranslatorVisitor.Translate(insert!, insert!.GetFromItems(), conn.Database);
            base.Init(conn, table);
        }

        public override void Execute()
        {
            _ReadAll();
        }

        protected override bool _CheckRead()
        {
            return base._CheckRead();
        }

        protected void _ReadAll()
        {
            _ReadAll(insert!);
        }
    }
}
