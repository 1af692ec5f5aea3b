/*
 * Runs raw SQL through a server-side cursor without parsing it. Init sets a cursor strategy that
 * uses the given text as it stands, plus the default field strategy. Execute resets, makes sure
 * the table has its own connection, applies any positive timeout and reads. The field count comes
 * from the metadata record and LastRec from the order-key count.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Npgsql;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbSelectCursorRawQueryTable : PostgresDbQueryTable
    {
        public string Sql { get; }

        internal PostgresDbSelectCursorRawQueryTable(PostgresDbConnection conn, string sql, bool executionPlan)
        {
            Sql = sql;
            ExecutionPlan = executionPlan;
            Init(conn, null);
        }

        public override QueryType Type => QueryType.SELECT;
        public override int FCount => GetMetaRecord().FieldCount;

        public override int LastRec => OrderKeyCount();

        public override void Execute()
        {
            _reset(ResetReason.Unknown);
            // Check for thread-safe connection and create temp if necessary
            CheckOwnTempConnection();
            if (CommandTimeout > 0)
            {
                strategy!.CommandTimeout = CommandTimeout;
            }
            _CheckRead();
        }

        public override bool Close()
        {
            // Ends the cursor's transaction, if a read began one, keeping the other work done on
            // its connection meanwhile.
            (strategy as CursorQueryTableStrategy)?.EndTransaction();
            return base.Close();
        }

        internal override void Init(PostgresDbConnection conn, Table table)
        {
            // No table metadata is looked up here; the table argument, null from the constructor,
            // is passed straight through.
            base.Init(conn, table!);
            strategy = new CursorQueryTableStrategy(this, Sql)
            {
                CommandTimeout = this.CommandTimeout
            };
            fieldStrategy = new DefaultQueryFieldStrategy(this);
        }

        internal override IFieldStrategy CreateFieldStrategy()
        {
            return fieldStrategy;
        }

        class CursorQueryTableStrategy : CursorQueryTableStrategy<PostgresDbSelectCursorRawQueryTable>
        {
            internal CursorQueryTableStrategy(PostgresDbSelectCursorRawQueryTable table, string sql) : base(table, sql) { }

            /// <summary>
            /// Returns the raw text as given, in place of the SQL the base strategy would supply.
            /// </summary>
            protected override string GetSql()
            {
                return sql;
            }
        }
    }
}
