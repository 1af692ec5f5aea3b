/*
 * Backs a whole database table with paged, index-seeking reads. Init sets a paging strategy with
 * -1 and a field strategy that loads only the fields in use. Each index switch reuses a field
 * strategy cached per table and index. The field list and field count come from the table
 * metadata, and LastRec counts rows on the server.
 */
using System.Collections;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Npgsql;


namespace Pelvirel.Data.Postgres
{
    /// <summary>
    /// Basic database table
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Handle = {handle}")]
    class PostgresDbISAMTable : PostgresDbTable
    {
        public PostgresDbISAMTable(PostgresDbConnection conn, Table table)
        {
            Init(conn, table);
        }

        internal PostgresDbISAMTable() : base()
        {

        }

        public override IEnumerable<Field> DBStruct => table.Fields.Values;


        internal override void Init(PostgresDbConnection conn, Table table)
        {
            base.Init(conn, table);
            SetPagingSeekingIndexStrategy(-1);
            SetOnlyUsedFieldStrategy(null);
        }

        protected override void OnSetIndex(IndexBTree index)
        {
            // The cache builds a field strategy once per table and index pair, so later switches
            // to the same index reuse it. The paging strategy is then told about the move from the
            // current index to the new one.
            var cache = indexCache.GetOrAdd(this, index, (cache) =>
            {
                cache.fieldStrategy = new OnlyUsedFieldStrategy(this);
                cache.fieldStrategy.OnSetIndex(null, index);
            });
            fieldStrategy = cache.fieldStrategy;
            strategy?.OnSetIndex(this.index, index);
        }

        protected override Common.MetaRecord GetMetaRecord()
        {
            return table.GetMetaRecord();
        }
        protected override void InitTable()
        {
            var x = table;
        }

        /// <summary>
        /// The count has no filter or scope, so LastRec is the table's total row count. count(*)
        /// returns a bigint, which is unboxed as long and then narrowed to int.
        /// </summary>
        public override int LastRec => (int)(long)ReadScalar(GetCountCommandNoFilterNoScope());

        protected NpgsqlCommand GetCountCommandNoFilterNoScope()
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = "select count(*) from " + GetFromTable();
            return cmd;
        }

        public override int FCount => table.Fields.Count;
    }
}
