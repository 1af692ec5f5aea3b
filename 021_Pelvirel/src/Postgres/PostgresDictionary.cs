/*
 * Adapts a PostgresDbDictionary to IDbDictionary. Table, view, rename and change-text calls are
 * forwarded to it, while returned meta tables and fields are wrapped as PostgresDDTable and
 * PostgresDDField so callers see the DbDDTable and DbDDField shapes. Trigger creation and deletion
 * throw NotImplementedException, and the auto-open setting does nothing.
 */
using Pelvirel.Ads.Process;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Postgres
{
    // 23 feb 2024. Belangrijk Postgres werkt zonder padnaam. In tegenstelling tot Ads. De volgende paragraf
    // zal pas zijn aangepast indien de tabel naam een pad bevat, waardoor we hard aangeven dat er wordt gewerkt
    // met Postgres.
    internal class PostgresDictionary : IDbDictionary
    {
        PostgresDbDictionary _;

        internal PostgresDictionary(PostgresDbDictionary dbdict)
        {
            this._ = dbdict;
        }

        public bool ContainsTable(string tableName)
        {
            return _.ContainsTable(tableName);
        }

        public void CreateModifyTriggersForAllTables(int serverId)
        {
            throw new NotImplementedException();
        }

        public IPurgeProcess CreatePurgeProcess()
        {
            // Each call returns a new PurgeProcessPostgres, and nothing from the wrapped
            // dictionary is passed to it.
            return new PurgeProcessPostgres();
        }

        public void DeleteTriggersForAllTables(int serverId, string[] tables = null)
        {
            throw new NotImplementedException();
        }

        public string GetDictionaryChangesAsText(Database nieuweMetaDatabase)
        {
            return _.GetDictionaryChangesAsText(nieuweMetaDatabase);
        }

        public Table GetMetaTable(string schema, string tableName, bool cacheAllowed)
        {
            return _.GetTable(schema, tableName, cacheAllowed);
        }

        /// <summary>
        /// Unlike GetMetaTable, the schema is always "public" and caching is always allowed, so
        /// GetTable("orders") reads public.orders, possibly from cache.
        /// </summary>
        public DbDDTable GetTable(string tableName)
        {
            return new PostgresDDTable(_.GetTable("public", tableName, true));
        }

        public string[] GetTables()
        {
            // giftig als we op remote gaan draaien.
            return _.GetTables();
        }

        /// <summary>
        /// Both flags are ignored, so the method has no effect here.
        /// </summary>
        public void ZetAlleTabellenOpAutoOpenEnVolledigGecacht(bool autoOpen = true, bool tableCaching = true)
        {
            // Dit is voor ADS, maar bij postgres is dit nogal logisch. 
        }

        public void RenameTable(string oldName, string newName)
        {
            _.RenameTable(oldName, newName);
        }

        public IEnumerable<View> GetViews()
        {
            return _.GetViews();
        }

        public void CreateView(View view)
        {
            _.CreateView(view);
        }

        public void DropView(View view)
        {
            _.DropView(view);
        }
    }

    /// <summary>
    /// Wraps a meta Table as a DbDDTable, and Name and Fields read through to it on every access.
    /// </summary>
    public class PostgresDDTable : DbDDTable
    {
        Table _;
        internal PostgresDDTable(Table table)
        {
            this._ = table;
        }
        /// <summary>
        /// Builds a new array of fresh PostgresDDField wrappers on every read, in the order
        /// GetAllFields returns them.
        /// </summary>
        public override DbDDField[] Fields => _.GetAllFields().Select(f => new PostgresDDField(f)).ToArray();

        public override string Name => _.Name;

        public override DbDDField GetField(string fieldName)
        {
            var f = _.GetField(fieldName);
            return new PostgresDDField(f);
        }
    }

    public class PostgresDDField : DbDDField
    {
        Field _;
        internal PostgresDDField(Field field)
        {
            this._ = field;
        }

        /// <summary>
        /// The meta field type is mapped to the ADS field type enum through Converter.Convert each
        /// time the property is read.
        /// </summary>
        public override AdsFieldType DataType => Converter.Convert(_.Type);

        public override string Description => _.Description;

        public override int Length => _.Length;

        public override string Name => _.Name;
    }
}
