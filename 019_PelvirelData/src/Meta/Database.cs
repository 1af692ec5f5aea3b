using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using System.Threading;
using Pelvirel.Threading;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    /// Representation of a SQL Database, loaded from the XML metadata.<br/>
    ///
    /// </summary>
    public class Database
    {
        Pelvirel.Threading.Lock _lock = new();

        internal Pelvirel.Threading.Lock Lock() => _lock.Enter();

        public string Name { get; set; }

        public DatabaseConnectionInfo Info { get; set; }

        public Schema Public { get; set; }

        public Schema Ini { get; set; }

        public Schema Fhisbak { get; set; }

        public Options Options { get; set; } = new();

        public bool IsPostgres { get; internal set; }

        public bool FHISBAK { get; set; } = false;

        public string[] TriggerTables { get; set; }

        public string[] VersionTables { get; set; }

        public string[] ModTimeTables { get; set; }

        DbSourceBuilderPlugins _sourceBuilderPlugins = new DbSourceBuilderPlugins();

        public Database()
        {
            this.Info = new DatabaseConnectionInfo();
        }

        /// <summary>
        /// Keeps its own DatabaseConnectionInfo instance and fills it through CopyTo. A null
        /// connInfo throws.
        /// </summary>
        public Database(DatabaseConnectionInfo connInfo)
        {
            this.Info = new DatabaseConnectionInfo();
            connInfo.CopyTo(this.Info);
        }

        /// <summary>
        /// Gets a schema with the specified name.
        /// </summary>
        /// <param name="name">Name of a schema in the database.</param>
        /// <returns>
        /// Returns the ini or fhisbak schema when <paramref name="name"/> matches it.<br/>
        /// Otherwise the public schema.
        /// </returns>
        public virtual Schema GetSchema(string name)
        {
            if (string.Equals(name, "ini", StringComparison.InvariantCultureIgnoreCase)) return Ini;
            if (string.Equals(name, "fhisbak", StringComparison.InvariantCultureIgnoreCase)) return Fhisbak;
            return Public;
        }
        public virtual void Initialize(Table table)
        {
            // Index fields are initialized only when Options.IndexFieldNonNull is set.
            if (this.Options.IndexFieldNonNull)
            {
                table.InitializeFieldsUsedInIndex();
            }
        }

        /// <summary>
        /// Initialize lazy loaded tables etcetera.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Replaces any existing Ini schema. These entries use the default thread-safety mode,
        /// unlike Add, which uses PublicationOnly.
        /// </summary>
        protected void AddIniSchema()
        {
            this.Ini = new Schema(this)
            {
                Name = "ini"
            };

            this.Ini.Tables.Add("FSINI",
                new(() => new Data.Meta.Ini.FSINI()),
                null);

            this.Ini.Tables.Add("COLUMNS",
                new(() => new Data.Meta.Ini.COLUMNS()),
                null);

            this.Ini.Tables.Add("CONTROL",
                new(() => new Data.Meta.Ini.CONTROL()),
                null);
        }

        /// <summary>
        /// Adds to Public, which must be assigned first. The constructors shown do not set it.
        /// </summary>
        public void Add(string name, Func<Table> table)
        {
            Add(this.Public, name, table);
        }
        public void Add(string name, string alias, Func<Table> table)
        {
            Add(this.Public, name, table, alias);
        }

        /// <summary>
        /// Public must be assigned before custom types or objects are added.
        /// </summary>
        public void AddCustomType(MetaEnumType enumType)
        {
            Public.CustomTypes.Add(enumType);
        }

        public void AddCustomType(MetaCompositeType compositeType)
        {
            Public.CustomTypes.Add(compositeType);
        }

        public void AddObject(DatabaseObject obj)
        {
            Public.DatabaseObjects.Add(obj);
        }

        /// <summary>
        /// Add table to the schema.
        /// </summary>
        /// <param name="schema">Schema table should be added to</param>
        /// <param name="name">Name of the table</param>
        /// <param name="table">Table (dll) object</param>
        /// <param name="alias"></param>
        public void Add(Schema schema, string name, Func<Table> table, string alias = null)
        {
            // With PublicationOnly, concurrent first accesses may each run the factory. The first
            // finished Table is kept, so the factory must tolerate running more than once.
            schema.Tables.Add(name,
                new(table, LazyThreadSafetyMode.PublicationOnly),
                alias);
        }

        /// <summary>
        /// Replaces an existing registration in Public instead of adding a new one.
        /// </summary>
        protected void Override(string name, Func<Table> table)
        {
            this.Public.Tables.Override(name,
                new (table, System.Threading.LazyThreadSafetyMode.PublicationOnly)
            );
        }

        /// <summary>
        /// Creates a TriggerTable object of the proper type for the given table.<br/>
        /// This does not yet exist Db wide.
        /// </summary>
        public virtual Table CreateTriggerTableFor(Table table)
        {
            return null;
        }
        
        public void AddSourceBuilderPlugin(DbSourceBuilderPlugin plugin)
        {
            _sourceBuilderPlugins.Add(plugin);
        }

        /// <summary>
        /// Initialise the <see cref="Npgsql.NpgsqlDataSourceBuilder"/> for this Database.
        /// </summary>
        public void Initialize(Npgsql.NpgsqlDataSourceBuilder builder)
        {
            _sourceBuilderPlugins.Initialize(builder);
        }

        /// <summary>
        /// True if there is any <see cref="DbSourceBuilderPlugin"/> present
        /// and there will be a need to <see cref="Initialize(NpgsqlDataSourceBuilder)"/>.
        /// </summary>
        public bool HasSourceBuilderPlugins()
        {
            return _sourceBuilderPlugins.HasPlugins;
        }
    }

    /// <summary>
    /// Sets up only an ini schema holding FSINI. Public stays unset.
    /// </summary>
    public class UnknownDatabase : Database
    {
        public UnknownDatabase()
        {
            Init();
        }

        void Init()
        {
            this.Ini = new Schema(this)
            {
                Name = "ini"
            };

            this.Ini.Tables.Add("FSINI",
                new(() => new Data.Meta.Ini.FSINI()),
                null);
        }

        public UnknownDatabase(DatabaseConnectionInfo connInfo) : base(connInfo)
        {
            Init();
        }
    }

    public class Options
    {
        public bool IndexFieldNonNull { get; set; }

        public bool ConfigTellerSequences { get; set; }

        public int CommandTimeout { get; set; }
    }

    public class FieldExportDebug
    {
        public bool Skip { get; set; }
        public string AnonymizeWith { get; set; }
    }
}
