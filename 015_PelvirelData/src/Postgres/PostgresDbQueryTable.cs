using System.Data;
using System.Data.Common;
using Npgsql;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres;

/// <summary>
/// Base of the tables that are the result of a statement (select, insert, update, delete, raw,
/// multi): the statement, how it is run (execution plan, no history backup, timeout) and the
/// layout of the result, which comes from the rows read.
/// </summary>
public abstract partial class PostgresDbQueryTable : PostgresDbTable
{
    protected Statement statement;

    protected NpgsqlCommand command;

    /// <summary>
    /// Runs EXPLAIN of the statement instead of the statement.
    /// </summary>
    public bool ExecutionPlan { get; set; }

    /// <summary>
    /// The changes made by the statement are not copied to the history tables.
    /// </summary>
    public bool NoBackup { get; set; }

    /// <summary>
    /// Seconds the reading may take; 0 for no limit.
    /// </summary>
    public int CommandTimeout { get; set; }

    public abstract QueryType Type { get; }

    public override IEnumerable<Data.Meta.Field> DBStruct
    {
        get
        {
            MetaRecord meta = GetMetaRecord();
            var fields = new List<Data.Meta.Field>();
            for (int i = 0; i < meta.FieldCount; i++)
            {
                string name = meta.GetFieldName(i);
                if (IsFieldNameValidForDBStruct(name))
                {
                    fields.Add(new Data.Meta.Field(name, meta.GetDbFieldType(i, Data.Meta.TypeConverter.Convert)));
                }
            }

            return fields;
        }
    }

    public override int FCount => GetMetaRecord().FieldCount;

    public override int LastRec => OrderKeyCount();

    /// <summary>
    /// The standard columns (_pkey, _version) and the index keys added for reading are no
    /// fields of the result.
    /// </summary>
    protected virtual bool IsFieldNameValidForDBStruct(string name)
    {
        return !name.StartsWith("_") && !name.StartsWith("index_");
    }

    protected override MetaRecord GetMetaRecord()
    {
        return strategy?.GetMetaRecord() ?? new MetaRecord();
    }

    /// <summary>
    /// Runs the statement (reading starts here, or on the first access).
    /// </summary>
    public virtual void Execute()
    {
        CheckThreadsafeConnection();
        _CheckRead();
    }

    public virtual void Cancel()
    {
        (strategy as IQueryTableStrategy)?.CancelReading();
    }

    /// <summary>
    /// A statement runs on the connection of the thread that runs it.
    /// </summary>
    protected void CheckThreadsafeConnection()
    {
        conn = conn.GetThreadSafeConnection();
    }

    /// <summary>
    /// The statement as PostgreSQL text.
    /// </summary>
    internal string GetStatementSql()
    {
        if (statement == null)
        {
            return null;
        }

        var visitor = new PostgresExpressionToStringVisitor();
        statement.Accept(visitor);
        return visitor.ToString();
    }
}

public abstract partial class PostgresDbTable
{
    /// <summary>
    /// A table strategy whose reading can be cancelled from another thread.
    /// </summary>
    internal interface IQueryTableStrategy : ITableStrategy
    {
    }

    /// <summary>
    /// Field strategy of a query result: values straight from the current record; no
    /// calculated fields.
    /// </summary>
    internal class DefaultQueryFieldStrategy : IFieldStrategy
    {
        private readonly PostgresDbTable table;

        internal DefaultQueryFieldStrategy(PostgresDbTable table)
        {
            this.table = table;
        }

        public string GetSelectFields(bool includeCalculated = true) => "*";

        public string GetCalculatedFields() => "";

        public object GetValue(string fieldName)
        {
            Record record = table.record;
            if (record == null || record.IsEmpty)
            {
                return null;
            }

            object value = record.GetValue(fieldName);
            return value == DBNull.Value ? null : value;
        }

        public void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
        {
        }

        public string FieldGetMemo(string cField) => GetValue(cField) as string ?? "";

        public void SetPreSelectedFields(IEnumerable<Data.Meta.Field> fields)
        {
        }

        public void ResetPreSelectedFields()
        {
        }

        public void OnSelectedFieldsChanged()
        {
        }

        public void OnPageLoading(int oldPageSize, int newPageSize)
        {
        }

        public void OnGetPKey()
        {
        }

        public void SetCalculatedField(string alias, string expression, params string[] parentFields) => throw new NotSupportedException();

        public bool HasCalculatedField(string alias) => table.record != null && table.record.ContainsField(alias);

        public void ResetCalculatedFields()
        {
        }

        public bool HasCalculatedFields() => false;
    }

    /// <summary>
    /// Reads the whole result at once into one page and moves within it: record numbers are
    /// positions (1 = first row), and seeking is not possible.
    /// </summary>
    internal class ReadAllQueryTableStrategy<T> : IQueryTableStrategy where T : PostgresDbQueryTable
    {
        protected readonly T table;
        private NpgsqlCommand command;
        private NpgsqlDataReader reader;
        private readonly bool executionPlan;
        protected readonly Page page = new Page();
        private bool read;

        internal ReadAllQueryTableStrategy(T table, NpgsqlCommand command, bool executionPlan)
        {
            this.table = table;
            this.command = command;
            this.executionPlan = executionPlan;
        }

        internal ReadAllQueryTableStrategy(T table, NpgsqlDataReader reader)
        {
            this.table = table;
            this.reader = reader;
        }

        public int CommandTimeout { get; set; }

        protected virtual NpgsqlCommand GetCommand()
        {
            if (command == null)
            {
                command = table.conn.CreateCommand();
                command.CommandText = (executionPlan ? "EXPLAIN " : "") + table.GetStatementSql();
            }

            // The client parameters are bound as on the table's other commands.
            table.SetClientParameterValues(command);
            if (CommandTimeout > 0)
            {
                command.CommandTimeout = CommandTimeout;
            }

            return command;
        }

        public bool CheckRead()
        {
            if (!read)
            {
                read = true;
                if (reader != null)
                {
                    var r = reader;
                    reader = null;
                    return table.Read(null, r, this);
                }

                var cmd = GetCommand();
                using (table.conn.Lock(cmd.CommandText))
                {
                    return table.Read(cmd, cmd.ExecuteReader(), this);
                }
            }

            MoveTo(Math.Max(page.Index, 0));
            return !table.eof;
        }

        public bool CheckReadBottom()
        {
            CheckRead();
            return MoveTo(page.Size - 1);
        }

        public bool Read(DbCommand command, DbDataReader reader, bool reversed = false, bool onlyIfHasRows = false)
        {
            page.Load(command, reader, PostgresRecordReader.Instance, reversed, CommandTimeout);
            reader.Close();
            return MoveTo(0);
        }

        private bool MoveTo(int index)
        {
            if (index < 0 || index >= page.Size)
            {
                table.record = Record.Empty;
                table.eof = index >= page.Size;
                table.bof = index < 0;
                page.MoveTo(index < 0 ? -1 : page.Size);
                if (page.Size > 0)
                {
                    page.Index = index < 0 ? -1 : page.Size;
                }

                return false;
            }

            page.MoveTo(index);
            table.record = page.Current;
            table.eof = table.bof = false;
            return true;
        }

        public bool _Skip(int skips)
        {
            CheckReadIfNeeded();
            int index = page.Index < 0 && table.eof ? page.Size : page.Index;
            return MoveTo(index + skips);
        }

        private void CheckReadIfNeeded()
        {
            if (!read)
            {
                CheckRead();
            }
        }

        public bool GoTop()
        {
            CheckReadIfNeeded();
            return MoveTo(0);
        }

        public bool GoBottom()
        {
            CheckReadIfNeeded();
            return MoveTo(page.Size - 1);
        }

        public bool OrderKeyGoto(int tableOffset)
        {
            // PostgresDbTable.OrderKeyGoto has already made the 1-based position a 0-based offset.
            CheckReadIfNeeded();
            return MoveTo(tableOffset);
        }

        public int OrderKeyNo() => page.Index + 1;

        public int OrderKeyCount()
        {
            CheckReadIfNeeded();
            return page.Size;
        }

        public int OrderKeyCountEstimated() => OrderKeyCount();

        public int GetRecNo() => page.Index + 1;

        public bool GotoDirect(int recno, bool refresh, bool respectFilterAndScope)
        {
            CheckReadIfNeeded();
            int i = page.IndexOf(recno);
            return MoveTo(i >= 0 ? i : recno - 1);
        }

        public void SetPageSize(int pageSize)
        {
        }

        public void ResetPageSize()
        {
        }

        public void SetMaxPageSize(int maxPageSize)
        {
        }

        public void ResetCommands(ResetReason reason)
        {
        }

        public void OnSelectedFieldsChanged()
        {
        }

        public void _MoveToEmptyRecord()
        {
            page.Index = -1;
        }

        public void _MoveToUnreadRecord()
        {
            page.Index = -1;
        }

        public void _MoveToDeletedRecord()
        {
        }

        public void ClearFilter()
        {
        }

        /// <summary>
        /// The result is read again on the next access.
        /// </summary>
        public void ResetRecordAndPage()
        {
            page.Reset();
            read = false;
        }

        public void ResetPageKeepCurrentRecord()
        {
        }

        public int GetPageSize() => page.Size;

        public int GetCurrentPageSize()
        {
            CheckReadIfNeeded();
            return page.Size;
        }

        public Page GetPage() => page;

        public void SetPageToCurrentRecord(Record record = null)
        {
        }

        public void SetMissingFieldProperties(List<Data.Meta.Field> fields, bool approximation)
        {
        }

        public void RefreshRecord(bool onlyIfChanged = true)
        {
        }

        public bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
            => throw new NotSupportedException("Seek is not possible on a query result.");

        public bool Exists(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
            => throw new NotSupportedException("Seek is not possible on a query result.");

        public bool SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool adsTimeStamp)
            => throw new NotSupportedException("Seek is not possible on a query result.");

        public bool Locate(string cForCondition) => throw new NotSupportedException("Locate is not possible on a query result.");

        public virtual void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
        {
        }

        public void ReReadRecordForMissingField()
        {
        }

        public MetaRecord GetMetaRecord()
        {
            CheckReadIfNeeded();
            return page.Meta ?? new MetaRecord();
        }

        public MetaRecord GetMetaRecordTable(IEnumerable<string> fieldNames) => GetMetaRecord();

        public void OnFilterSet()
        {
        }

        public void OnRecordFlushed(DataRowState rowState, IDictionary<string, object> updatedFields, bool movingRecordPointer)
        {
        }

        public void OnAppendedRecord(Record record)
        {
        }

        public void CancelReading()
        {
            command?.Cancel();
        }

        public string GetInfoAboutDisposedCommand(NpgsqlCommand cmd) => cmd?.CommandText;

        public void MarkAsThreadSafe()
        {
        }

        public bool IsEmpty(bool refresh, bool ignoreFilter)
        {
            CheckReadIfNeeded();
            return page.Size == 0;
        }

        public void OnTableClosed()
        {
            // The rows read stay readable: screens close the query once it has run and then show
            // its result.
        }

        public void ResetCache()
        {
        }
    }

    /// <summary>
    /// Reads a select through a cursor in a transaction (the cursor tables end it on close); the
    /// whole result is fetched from the cursor at first access.
    /// </summary>
    internal class CursorQueryTableStrategy<T> : ReadAllQueryTableStrategy<T> where T : PostgresDbQueryTable
    {
        protected readonly string sql;
        private readonly string cursorName = "c_" + Guid.NewGuid().ToString("N");
        private PostgresDbConnection transactionConn;

        internal CursorQueryTableStrategy(T table, string sql) : base(table, null, false)
        {
            this.sql = sql;
        }

        /// <summary>
        /// The select, as the translated statement of the table.
        /// </summary>
        protected virtual string GetSql() => table.GetStatementSql() ?? sql;

        /// <summary>
        /// Ends the transaction that a read began, on the connection it was begun on. It commits:
        /// the cursor only reads, and other work done meanwhile on that connection is its caller's.
        /// </summary>
        internal void EndTransaction()
        {
            transactionConn?.CommitTransaction();
            transactionConn = null;
        }

        protected override NpgsqlCommand GetCommand()
        {
            transactionConn = table.conn;
            transactionConn.BeginTransaction();
            var declare = table.conn.CreateCommand();
            declare.CommandText = $"DECLARE {cursorName} NO SCROLL CURSOR FOR {GetSql()}";
            if (CommandTimeout > 0)
            {
                declare.CommandTimeout = CommandTimeout;
            }

            table.conn.CommandExecuteNonQuery(declare);
            var fetch = table.conn.CreateCommand();
            fetch.CommandText = $"FETCH ALL FROM {cursorName}";
            return fetch;
        }
    }
}
