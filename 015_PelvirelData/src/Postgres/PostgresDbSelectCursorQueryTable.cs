/*
 * Runs a SELECT through a server-side cursor. Init parses Sql when no statement is given,
 * translates it and takes the table name and metadata from the first FROM item. It then sets a
 * cursor strategy and the default field strategy. GetMetaRecord builds the column layout once and
 * caches it, from the cursor strategy if it can, else from the whole table for SELECT *, else from
 * each selected expression's name and type. Close ends the cursor's transaction before the base
 * close.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using Npgsql;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbSelectCursorQueryTable : PostgresDbQueryTable
    {
        SelectStatement? select;
        public string Sql { get; }

        internal PostgresDbSelectCursorQueryTable(PostgresDbConnection conn, string sql, SelectStatement? select, bool executionPlan)
        {
            Sql = sql;
            this.select = select;
            // statement and select refer to the same object, and Init sets both again when it has
            // to parse.
            this.statement = select;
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

        /// <summary>
        /// A PostgreSQL cursor lives inside a transaction. Ending it, if a read began one, ends the
        /// cursor and keeps the other work done on its connection meanwhile.
        /// </summary>
        public override bool Close()
        {
            (strategy as CursorQueryTableStrategy)?.EndTransaction();
            return base.Close();
        }

        MetaRecord? metaRecord;
        protected override MetaRecord GetMetaRecord()
        {
            if (ExecutionPlan)
            {
                // In plan mode the record is the base record cloned without key and version, built
                // once and without a read.
                metaRecord ??= base.GetMetaRecord().CloneWithoutPKeyVersion();
                return metaRecord;
            }
            if (metaRecord is null)
            {
                // The read must run first so the cursor strategy can report its columns.
                _CheckRead();
                // For SELECT *, null is passed instead of a name list. Otherwise each name is the
                // field's alias, or the plain column name when it has no alias, with double quotes
                // trimmed from both ends. Example: an alias written "Naam" with quotes gives Naam.
                metaRecord = strategy!.GetMetaRecordTable(select!.Selection.ContainsStar() ? null : select!.Selection.Fields.Select(f => (f.Alias ?? (f.Field as FieldExpression)?.FieldName)!.Trim('"')));
                if (metaRecord is null)
                {
                    // SELECT * with no columns from the strategy falls back to the FROM table's
                    // metadata, minus its key and version columns.
                    if (select!.Selection.ContainsStar())
                    {
                        metaRecord = conn.GetDictionary().GetTable(table!.Schema.Name, table!.Name, true).GetMetaRecord().CloneWithoutPKeyVersion();
                    }
                    else
                    {
                        metaRecord = new MetaRecord();
                        var symbolTable = SymbolTable.GetFrom(select);

                        foreach (var field in select.Selection.Fields)
                        {
                            var fieldType = field.Type;
                            // Types unknown at parse time are worked out from the expression,
                            // using the public schema and the statement's symbols.
                            if (fieldType == Common.DbFieldType.UNKNOWN)
                            {
                                fieldType = TypeExtractorExpressionVisitor.ExtractFrom(field.Field, conn.Database.Public!, symbolTable, null).Type;
                            }
                            // Only the name and type are filled in; the second argument is passed
                            // as null.
                            metaRecord.Add((field.Alias ?? (field.Field as FieldExpression)?.FieldName)!.Trim('"'), null, fieldType);
                        }
                    }
                }
            }
            return metaRecord;
        }


        internal override void Init(PostgresDbConnection conn, Table table)
        {
            if (select is null)
            {
                var st = Tokenizer.Tokenize(Sql);
                select = Data.Parser.Factory.SelectParser.Parse(st, true);
                this.statement = select;

            }

            PostgresExpressionTranslatorVisitor.Translate(select, select.GetFromItems(), conn.Database);
            // Only the first FROM item decides TableName, and only when it is a plain table name;
            // other kinds of item leave it unset.
            var firstFrom = select.From?.FromItems.First();
            if (firstFrom is TableNameFromItemExpression te)
            {
                TableName = te.TableName;
            }
            if (table is null)
            {
                // With no table name, no metadata table is looked up.
                table = TableName is null ? null : conn.GetMetaTable(null, TableName!, true);
            }
            base.Init(conn, table!);

            // The strategy takes the timeout known at this point, and Execute copies a later
            // positive timeout over it.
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

        class CursorQueryTableStrategy : CursorQueryTableStrategy<PostgresDbSelectCursorQueryTable>
        {
            internal CursorQueryTableStrategy(PostgresDbSelectCursorQueryTable table, string sql) : base(table, sql) { }
        }

    }
}
