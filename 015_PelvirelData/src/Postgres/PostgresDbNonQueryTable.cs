/*
 * Base for INSERT, UPDATE and batch statements. _ReadAll renders a statement to SQL and either
 * runs it for an affected-row count kept in Result, or, in plan mode, prefixes EXPLAIN and reads
 * the plan rows through a read-all strategy. LastRec reports Result, and the order-key members
 * give 0 and false until a plan strategy exists.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Npgsql;

namespace Pelvirel.Data.Postgres
{
    abstract class PostgresDbNonQueryTable : PostgresDbQueryTable
    {
        public int Result { get; set; }

        protected void ReadAllQueryTable(bool executionPlan)
        {
            strategy = new ReadAllQueryTableStrategy<PostgresDbNonQueryTable>(this, command!, executionPlan);
            strategy.CheckRead();
            fieldStrategy = new DefaultQueryFieldStrategy(this);
        }

        internal override IFieldStrategy CreateFieldStrategy()
        {
            return fieldStrategy;
        }

        public override int LastRec => Result;
        /// <summary>
        /// A plan result has one column, and an executed statement exposes no columns.
        /// </summary>
        public override int FCount => ExecutionPlan is true ? 1 : 0;
        public override int OrderKeyCount()
        {
            if (strategy is not null)
            {
                return base.OrderKeyCount();
            }
            return 0;
        }
        public override bool OrderKeyGoto(int tableOffset)
        {
            if (strategy is not null)
            {
                return base.OrderKeyGoto(tableOffset);
            }
            return false;
        }


        protected void _ReadAll(Statement statement)
        {
            command = conn.CreateCommand();
            var exVisitor = new PostgresExpressionToStringVisitor();
            statement.Accept(exVisitor);
            // In plan mode the rendered statement is prefixed with EXPLAIN, so an UPDATE returns
            // its plan instead of changing rows.
            command.CommandText = (ExecutionPlan ? "EXPLAIN " : "") + exVisitor;
            if (ExecutionPlan)
            {
                ReadAllQueryTable(executionPlan: true);
                return;
            }
            if (NoBackup)
            {
                // With true as its third argument, set_config holds only for the current
                // transaction, and it runs in the same command text ahead of the statement.
                command.CommandText = $"select set_config('fs.nofhisbak', '1', true);" + command.CommandText;
            }
            // Result keeps the value that ReadNonQuery returns, and LastRec then reports it.
            Result = ReadNonQuery(command, null);
        }
    }
}
