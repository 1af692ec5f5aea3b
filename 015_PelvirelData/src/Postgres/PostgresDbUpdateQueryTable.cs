/*
 * Runs one UPDATE statement as a non-query table. A parsed statement may be passed in; otherwise
 * Init tokenizes and parses Sql. It then translates the expressions against the connection's
 * database before the base setup. Execute sends the statement through the shared non-query path,
 * which stores the affected count or reads the plan.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbUpdateQueryTable : PostgresDbNonQueryTable
    {
        UpdateStatement? update;
        public string Sql { get; }
        public override Common.QueryType Type => Common.QueryType.UPDATE;

        internal PostgresDbUpdateQueryTable(PostgresDbConnection conn, string sql, UpdateStatement? update, bool executionPlan)
        {
            Sql = sql;
            this.update = update;
            ExecutionPlan = executionPlan;
            Init(conn, null);
        }

        internal override void Init(PostgresDbConnection conn, Table table)
        {
            if (update is null)
            {
                var st = Tokenizer.Tokenize(Sql);
                update = Data.Parser.Factory.UpdateParser.Parse(st, true);
            }
            // _ReadAll later renders this same statement object to SQL, so translation has to run
            // here, before any Execute.
            PostgresExpressionTranslatorVisitor.Translate(update!, update!.GetFromItems(), conn.Database);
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
            _ReadAll(update!);
        }
    }
}
