/*
 * Runs a raw statement whose result rows are read in one go. The constructor sets the statement
 * and the read-all and default field strategies before the base setup. Execute resets the record
 * and page, checks the connection, applies any positive timeout and reads. The field count and
 * LastRec trigger the read first, and any field name is accepted because the columns come from the
 * result.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Npgsql;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbRawQueryTable : PostgresDbQueryTable
    {
        public override Common.QueryType Type => Common.QueryType.RAW;

        internal PostgresDbRawQueryTable(PostgresDbConnection conn, RawStatement statement, bool executionPlan)
        {
            this.statement = statement;
            this.strategy = new ReadAllSelectQueryTableStrategy(this, command, executionPlan);
            this.fieldStrategy = new DefaultQueryFieldStrategy(this);
            base.Init(conn, null);
            return;
        }

        internal override IFieldStrategy CreateFieldStrategy()
        {
            return fieldStrategy;
        }

        class ReadAllSelectQueryTableStrategy : ReadAllQueryTableStrategy<PostgresDbRawQueryTable>
        {
            internal ReadAllSelectQueryTableStrategy(PostgresDbRawQueryTable table, NpgsqlCommand command, bool executionPlan) : base(table, command, executionPlan) {; }
            internal ReadAllSelectQueryTableStrategy(PostgresDbRawQueryTable table, NpgsqlDataReader reader) : base(table, reader) { }

            /// <summary>
            /// Index changes are ignored, so rows stay in the order the query returned them.
            /// </summary>
            public override void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
            {
                // Do nothing
            }
        }

        public override int FCount
        {
            get
            {
                // The read has to run before the metadata record can report the result's columns.
                _CheckRead();
                return GetMetaRecord().FieldCount;
            }
        }

        public override int LastRec { get { _CheckRead(); return GetPageSize(); } }

        public override void Cancel()
        {
            // The strategy stops its read before the base cancel runs.
            strategy!.CancelReading();
            base.Cancel();
        }

        protected override bool IsFieldNameValidForDBStruct(string name)
        {
            return true;
        }

        public override void Execute()
        {
            resetRecordAndPage();
            // Check for thread-safe connection and create temp if necessary
            CheckThreadsafeConnection();
            if (CommandTimeout > 0)
            {
                strategy!.CommandTimeout = CommandTimeout;
            }
            _CheckRead();
        }
    }
}
