/*
 * Runs a batch of statements as one non-query table. Init translates each statement that has FROM
 * items. Execute, or the first read through _CheckRead, sends the whole batch through the shared
 * non-query path.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbMultiQueryTable : PostgresDbNonQueryTable
    {
        MultiStatement multi;
        bool executed = false;
        public override Common.QueryType Type => Common.QueryType.MULTISTATEMENT;

        internal PostgresDbMultiQueryTable(PostgresDbConnection conn, MultiStatement multi, bool executionPlan)
        {
            this.multi = multi;
            ExecutionPlan = executionPlan;
            Init(conn, null);
        }

        internal override void Init(PostgresDbConnection conn, Table table)
        {
            foreach (var s in multi.Statements)
            {
                var fromItems = s.GetFromItems();

                // Statements with no FROM items are left untranslated.
                if (fromItems.Any())
                {
                    PostgresExpressionTranslatorVisitor.Translate(s, fromItems, conn.Database);
                }
            }
            base.Init(conn, table);
        }

        protected override bool _CheckRead()
        {
            // A read before Execute runs the batch first. executed is set before the batch runs,
            // so a batch that fails is not run again by a later read.
            if (!executed)
            {
                Execute();
            }
            return base._CheckRead();
        }

        public override void Execute()
        {
            executed = true;
            _ReadAll(multi);
        }
    }
}
