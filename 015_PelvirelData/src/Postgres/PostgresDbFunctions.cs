/*
 * Turns schema metadata (Database, Table, Field, index and trigger objects) into PostgreSQL DDL
 * and DML text, runs it on a PostgresDbConnection, and reads catalog views such as
 * pg_stat_activity, pg_indexes and information_schema back as plain values. Most methods build one
 * SQL string, wrap it with conn.CreateCommand and run it through CommandExecuteNonQuery or
 * CommandExecuteScalar. Methods that stream a data reader take conn.Lock for the read, and the
 * iterator ones hold that lock until enumeration ends. Objects are found through derived lowercase
 * names (<table>_blob, <table>__pkey_seq, <table>_version_seq, <table>_autoinc_seq,
 * <table>_<index>), so the creating, dropping and renaming methods must keep those patterns in
 * step. Two static fields are shared by every connection in the process: a cache of server
 * function lookups and a counter that names temporary tables.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace Pelvirel.Data.Postgres
{
    public static class PostgresDbFunctions
    {
        /// <summary>
        /// Counts the server sessions whose datname equals this connection's configured database
        /// name. No pid is excluded, so this connection's own session is counted as well.
        /// </summary>
        public static int GetNrOfActiveDatabaseUsers(PostgresDbConnection conn)
        {
            // count(*) arrives as a boxed long (bigint), so it is unboxed to long first and then
            // narrowed to int. Casting the object straight to int would throw
            // InvalidCastException.
            return (int)(long)conn.CommandExecuteScalar(conn.CreateCommand("select count(*) from pg_stat_activity where datname = '" + conn.Database.Info.Database + "'"));
        }

        /// <summary>
        /// Lazy iterator: nothing runs until the caller starts enumerating. The command, conn.Lock
        /// and the reader then stay open across every yield until the loop finishes or the
        /// enumerator is disposed, so callers should enumerate fully or dispose promptly. Databases
        /// flagged as templates are left out.
        /// </summary>
        internal static IEnumerable<string> GetDatabases(PostgresDbConnection conn)
        {
            using (var command = conn.CreateCommand("select datname from pg_database where datistemplate = false"))
            {
                using (conn.Lock(command.CommandText))
                {
                    using (var r = command.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            yield return r.GetString(0);
                        }
                        r.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs each script from the repository as its own command, in repository order. Null or
        /// empty entries are skipped. An error in one script propagates, so the scripts after it
        /// are not run.
        /// </summary>
        public static void InsertDefaultFunctions(PostgresDbConnection conn)
        {
            foreach (var s in Scripts.Repository.GetDefaultScripts())
            {
                if (!string.IsNullOrEmpty(s))
                    conn.CommandExecuteNonQuery(conn.CreateCommand(s));
            }
        }

        /// <summary>
        /// Reads the metadata of the public schema into a Database object. The overload further
        /// down reads a chosen schema and a list of tables.
        /// </summary>
        public static Database GetDictionary(PostgresDbConnection conn)
        {
            var reader = new PostgresDbDictionaryReader(conn, "public");
            return reader.Read();
        }

        /// <summary>
        /// Wraps the caller's query in COPY ... TO STDOUT as comma-delimited CSV with no header
        /// row, and the returned TextReader streams the rows. While the reader is open the Npgsql
        /// connection is busy with the copy, so it must be read to the end or disposed before this
        /// connection runs another command.
        /// </summary>
        public static TextReader BeginTextExport(PostgresDbConnection conn, string select_sql)
        {
            return conn.Conn.BeginTextExport("COPY (" + select_sql + ") TO STDOUT WITH (FORMAT CSV, DELIMITER ',')");
        }

        /// <summary>
        /// Reports whether any trigger named _notify exists in the public schema; that is the
        /// trigger ChangeNotifyTriggers creates. information_schema.triggers lists one row per
        /// trigger event, which exists() absorbs.
        /// </summary>
        public static bool HasNotifyTriggers(PostgresDbConnection conn)
        {
            using (conn.Lock(nameof(HasNotifyTriggers)))
            {
                return (bool)conn.CreateCommand("select exists(select * from information_schema.triggers where trigger_schema = 'public' and trigger_name = '_notify')").ExecuteScalar();
            }
        }

        /// <summary>
        /// Checks for one fixed sequence name in the public schema and returns the boolean the
        /// server computes.
        /// </summary>
        public static bool HasSequenceConfigTellers(PostgresDbConnection conn)
        {
            return conn.CommandExecuteScalar<bool>("select exists(select 1 from information_schema.sequences where sequence_schema = 'public' and sequence_name = 'configteller_1')");
        }

        /// <summary>
        /// Process-wide cache from function name to the server's answer, shared by every connection
        /// and every database. Keys use the default ordinal, case-sensitive comparison. Nothing in
        /// this class removes entries, so an answer is reused for the life of the process even if
        /// the function is created or dropped later.
        /// </summary>
        static System.Collections.Concurrent.ConcurrentDictionary<string, bool> existsFunction = new System.Collections.Concurrent.ConcurrentDictionary<string, bool>();

        public static bool ExistsFunction(PostgresDbConnection conn, string function)
        {
            // Fast path without the lock. Two threads that both miss will each query the server
            // and store their result. The indexer assignment simply overwrites, so no
            // duplicate-key exception can occur.
            if (!existsFunction.TryGetValue(function, out bool result))
            {
                using (conn.Lock(nameof(ExistsFunction)))
                {
                    // Calls a server-side SQL function named existsfunction, so that function must
                    // already be installed on the server before this method is used.
                    var command = conn.CreateCommand("select existsfunction('" + function + "')");
                    // The cast expects a non-null boolean from the server. The value is stored in
                    // the cache and returned in the same step.
                    result = existsFunction[function] = (bool)command.ExecuteScalar();
                }
            }
            return result;
        }

        /// <summary>
        /// For each new-dictionary table with external fields, links &lt;name&gt;_blob._pkey to
        /// &lt;name&gt;._pkey with ON DELETE CASCADE, so deleting a main row deletes its blob row.
        /// NOT VALID adds the constraint without scanning existing rows; only later writes are
        /// checked.
        /// </summary>
        public static void AddBlobTableForeignKeyConstraints(PostgresDbConnection conn, Database newDictionary, Database currentDictionary)
        {
            foreach (var newTable in newDictionary.Public.Tables.GetAll().Where(t => t.HasExternalFields()))
            {
                var command = conn.CreateCommand($"alter table {newTable.Name}_blob add constraint {newTable.Name}_blob_pkeyfk foreign key (_pkey) references {newTable.Name} (_pkey) on delete cascade not valid");
                try
                {
                    // The statement runs directly on the Npgsql command rather than through a
                    // connection helper, so failures surface as Npgsql.PostgresException and are
                    // caught under that type.
                    command.ExecuteNonQuery();
                }
                catch (Npgsql.PostgresException pgEx)
                {
                    // DuplicateObject means the constraint already exists, so the method can be
                    // run again over the same tables. Any other error ends the loop, and the
                    // constraints added for earlier tables stay in place.
                    if (pgEx.SqlState != Npgsql.PostgresErrorCodes.DuplicateObject)
                        throw;
                }
            }
        }

        /// <summary>
        /// Works like the public-schema overload, but reads the given schema and limits the reader
        /// to the given table names.
        /// </summary>
        public static Database GetDictionary(PostgresDbConnection conn, string schema, string[] tables)
        {
            return new PostgresDbDictionaryReader(conn, schema) { Tables = tables }.Read();
        }

        /// <summary>
        /// Finds who holds the advisory exclusive lock on a record. PostgreSQL's two-key advisory
        /// locks appear in pg_locks with key one in classid and key two in objid, so this matches
        /// the table's oid and recno. For table Orders and recno 42 it looks for classid =
        /// 'orders'::regclass and objid = 42. If no granted lock matches, the returned user has no
        /// fields set.
        /// </summary>
        public static PostgresDbUser GetLockedBy(PostgresDbConnection conn, string tableName, int recno)
        {
            var user = new PostgresDbUser();

            // The regclass cast raises an error when the table does not exist, so the table name
            // must be valid. The name is lowercased to match how unquoted names are stored.
            var cmd_sql = $"select usename, application_name, client_addr::text from pg_locks pl left join pg_stat_activity psa on pl.pid = psa.pid where classid = '{tableName.ToLowerInvariant()}'::regclass and objid = {recno} and granted and locktype = 'advisory' and mode = 'ExclusiveLock'";
            using (var cmd = conn.CreateCommand(cmd_sql))
            {
                using (conn.Lock(nameof(GetLockedBy)))
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.Read())
                        {
                            user.Name = r.GetString(0);
                            // application_name and client_addr can be null; client_addr is null
                            // for a Unix-socket session, for example. Both are mapped to empty
                            // strings.
                            user.ApplicationId = r.IsDBNull(1) ? "" : r.GetString(1);
                            user.Address = r.IsDBNull(2) ? "" : r.GetString(2);
                        }
                    }
                }
            }

            return user;
        }

        /// <summary>
        /// Process-wide counter that CreateTemporaryIsamTable increments to give each temporary
        /// table its own eight-digit suffix. Temp tables belong to one session, but one shared
        /// counter keeps names distinct across all connections as well.
        /// </summary>
        static int TEMPTABLECOUNTER = 0;

        /// <summary>
        /// Lazy iterator like GetDatabases: the lock and the reader stay open until enumeration
        /// finishes or the enumerator is disposed.
        /// </summary>
        internal static IEnumerable<string> GetTableNames(PostgresDbConnection conn, string schema)
        {
            // In the ILIKE pattern, the C# \\_ reaches SQL as \_, an escaped underscore that
            // matches only a literal underscore rather than any single character. So orders_blob
            // is left out, while a table named ordersxblob is returned.
            using (var command = conn.CreateCommand("select tablename from pg_tables where schemaname = '" + schema + "' and tablename not ilike '%\\_blob'"))
            {
                using (conn.Lock(nameof(GetTableNames)))
                {
                    using (var r = command.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            yield return r.GetString(0);
                        }
                        r.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every index of the table with REINDEX TABLE, which blocks writes to the table
        /// while it runs. The schema argument overrides the table's own schema name.
        /// </summary>
        public static void Reindex(PostgresDbConnection conn, Table table, string schema = null, bool ignoreError = false)
        {
            // The Try helper reports a failure through pgEx instead of throwing. That lets
            // ignoreError suppress the error; otherwise it is rethrown here.
            conn.TryCommandExecuteNonQuery(conn.CreateCommand($"reindex table {schema ?? table.Schema.Name}.{table.Name};"), out var pgEx);
            if (pgEx is not null && !ignoreError)
            {
                throw pgEx;
            }
        }

        /// <summary>
        /// Rebuilds the indexes one at a time from the server's current definition (GetMetaTable
        /// with its last argument true). Each index is dropped and then created again with CREATE
        /// INDEX CONCURRENTLY. Between the drop and the create, queries run without that index, but
        /// writes are not blocked during the build.
        /// </summary>
        public static void ReindexOnline(PostgresDbConnection conn, Table table, string schema = null, bool ignoreError = false)
        {
            var t = conn.GetMetaTable(schema, table.Name, true);

            foreach (var index in t.GetAllIndexes())
            {
                // CreateIndex skips indexes named _version, so dropping that index here would
                // remove it without rebuilding it. It is therefore left untouched.
                if (index.Name.EqualsCI("_version"))
                    continue;
                DropIndex(conn, index);
                CreateIndex(conn, index, true, "");
            }

            // Full-text indexes go through their own DropIndex and CreateIndex overloads, which
            // have no _version exception.
            foreach (var index in t.GetAllIndexesFTS())
            {
                DropIndex(conn, index);
                CreateIndex(conn, index, true);
            }
        }

        /// <summary>
        /// Lowercases the name and drops public.&lt;name&gt;. There is no IF EXISTS, so a view that
        /// is not there raises an error.
        /// </summary>
        internal static void DropView(PostgresDbConnection conn, string name)
        {
            conn.CommandExecuteNonQuery(conn.CreateCommand("DROP VIEW public." + name.ToLowerInvariant()));
        }

        /// <summary>
        /// Renames a table, then renames its indexes and sequences to follow the new name. This
        /// keeps the &lt;table&gt;_&lt;suffix&gt; naming that the rest of this class relies on.
        /// </summary>
        internal static void RenameTable(PostgresDbConnection conn, string schema, string oldName, string newName)
        {
            // Both names are lowercased and then quoted, so they address the stored lowercase
            // names exactly.
            oldName = oldName.ToLowerInvariant();
            newName = newName.ToLowerInvariant();

            try
            {
                conn.CommandExecuteNonQuery(conn.CreateCommand($"ALTER TABLE {schema}.\"{oldName}\" RENAME TO \"{newName}\""));
                conn.CommandExecuteNonQuery(conn.CreateCommand($"DO $$DECLARE r record;{"\n"}BEGIN{"\n"}    FOR r IN select indexname from pg_indexes where schemaname = '{schema}' and tablename = '{newName}' LOOP{"\n"}        EXECUTE format('ALTER INDEX %I.%I RENAME TO %I', '{schema}', r.indexname, '{newName}_' || right(r.indexname, length(r.indexname) - strpos(r.indexname, '_')));{"\n"}    END LOOP;{"\n"}END$$;"));
                // Sequences do not follow the table rename, so they are looked up by the old name
                // prefix; \\_ escapes the underscore as in GetTableNames. The same suffix rule
                // applies: orders__pkey_seq keeps _pkey_seq after its first underscore and becomes
                // sales__pkey_seq.
                var cmdSql = $"DO $$DECLARE r record;" +
                    "\nBEGIN" +
                    $"\n\tFOR r IN SELECT sequence_name FROM information_schema.sequences where sequence_schema = '{schema}' and sequence_name ilike '{oldName}\\_%' LOOP" +
                    $"\n\t\tEXECUTE format('ALTER SEQUENCE %I.%I RENAME TO %I', '{schema}', r.sequence_name, '{newName}_' || right(r.sequence_name, length(r.sequence_name) - strpos(r.sequence_name, '_')));" +
                    "\n\tEND LOOP;" +
                    "\nEND$$;";
                conn.CommandExecuteNonQuery(conn.CreateCommand(cmdSql));
            }
            // CommandExecuteNonQuery hands PostgreSQL's errors on as PostgresDbException.
            catch (PostgresDbException pgEx)
            {
                // UndefinedTable means there was no table to rename, so the method returns
                // quietly. The three statements run one after another, so any other error leaves
                // the earlier steps applied and is rethrown.
                if (pgEx.SqlState != Npgsql.PostgresErrorCodes.UndefinedTable)
                    throw;
            }
        }

        /// <summary>
        /// Locks a public table, plus the table of the same name in fhisbak unless the table has
        /// none, in LOCK TABLE's default ACCESS EXCLUSIVE mode. PostgreSQL allows LOCK TABLE only
        /// inside a transaction block, and SET LOCAL lasts only for that transaction, so the caller
        /// must already have a transaction open. Tables outside public are not locked and return
        /// false.
        /// </summary>
        public static bool LockTable(PostgresDbConnection conn, Table table, int retries = 3)
        {
            bool result = false;

            // Each attempt waits up to 20000 ms for the lock and sleeps one second after a
            // failure. With the default 3 retries, the worst case is about 3 × (20 s + 1 s) = 63 s
            // before false is returned. A retries value of 0 or less returns false without trying.
            for (int n = 0; n < retries; n++)
            {
                try
                {
                    if (table.Schema.Name.EqualsCI("public"))
                    {
                        var sql = table.HasNoFhisbakTable()
                            ? "set local lock_timeout = 20000; lock table public.\"" + table.Name.ToLowerInvariant() + "\";"
                            : $"set local lock_timeout = 20000; lock table public.\"{table.Name.ToLowerInvariant()}\", fhisbak.\"{table.Name.ToLowerInvariant()}\";";
                        conn.CommandExecuteNonQuery(sql);
                        result = true;
                    }
                    // Reached after success and also for non-public tables; for those, result
                    // stays false and no retry is attempted.
                    break;
                }
                catch (Npgsql.PostgresException)
                {
                    // Both exception types are handled alike, since an error may arrive raw from
                    // Npgsql or wrapped by the connection helper. Every failure, not only a
                    // timeout, is traced as a timeout and retried.
                    Trace.WriteLine("Lock Table Timeout: '" + table.Name + "'.");
                    System.Threading.Thread.Sleep(1000);
                }
                catch (PostgresDbException)
                {
                    Trace.WriteLine("Lock Table Timeout: '" + table.Name + "'.");
                    System.Threading.Thread.Sleep(1000);
                }
            }

            return result;
        }

        /// <summary>
        /// Starts a transaction that holds an ACCESS EXCLUSIVE lock on the table, and on its
        /// fhisbak copy when it has one, retrying until the lock is won. On true the transaction
        /// stays open with the lock held. The caller must then end it with CommitTransaction or
        /// RollbackTransaction, as ChangeNotifyTriggers does.
        /// </summary>
        public static bool BeginTransactionWithLockTable(PostgresDbConnection conn, Table table, int retries = 8500, int timeout = 20, int retryWait = 50)
        {
            // Only public tables are handled; for any other table this returns false without
            // touching the connection.
            if (!table.Schema.Name.EqualsCI("public"))
                return false;

            // Each attempt first rolls back and then begins again, because a lock timeout aborts
            // the transaction and PostgreSQL would reject every further statement in it. A
            // rollback with no open transaction only raises a warning. The rollback also discards
            // any transaction the caller had open. timeout is an integer number of milliseconds.
            string sql = table.HasNoFhisbakTable()
                ? $"rollback; begin; set local lock_timeout = {timeout}; lock table public.\"{table.Name.ToLowerInvariant()}\";"
                : $"rollback; begin; set local lock_timeout = {timeout}; lock table public.\"{table.Name.ToLowerInvariant()}\", fhisbak.\"{table.Name.ToLowerInvariant()}\";";

            using (var command = conn.CreateCommand(sql))
            {
                // Prepared once and executed again on each attempt, so the statement text is
                // parsed only once.
                command.Prepare();

                // With the defaults the loop tries 8500 times, with a 20 ms lock wait and a 50 ms
                // pause each time. That is roughly 8500 × 70 ms ≈ 595 s, about ten minutes, before
                // it gives up with false.
                for (int n = 0; n < retries; n++)
                {
                    try
                    {
                        command.ExecuteNonQuery();
                        return true;
                    }
                    catch (Npgsql.PostgresException pgEx)
                    {
                        // Only LockNotAvailable, the SQLSTATE that lock_timeout raises, is
                        // retried. Any other server error ends the loop at once, wrapped in a
                        // general Exception.
                        if (pgEx.SqlState == Npgsql.PostgresErrorCodes.LockNotAvailable)
                            System.Threading.Thread.Sleep(retryWait);
                        else
                            throw new Exception("Error during BeginTransactionWithLockTable", pgEx);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sends a bare commit on the connection. It returns true whenever the statement does not
        /// throw.
        /// </summary>
        public static bool CommitTransaction(PostgresDbConnection conn)
        {
            conn.ExecuteNonQuery("commit");
            return true;
        }

        /// <summary>
        /// Sends a bare rollback, which ends a transaction opened by BeginTransactionWithLockTable.
        /// It returns true whenever the statement does not throw.
        /// </summary>
        public static bool RollbackTransaction(PostgresDbConnection conn)
        {
            conn.ExecuteNonQuery("rollback");
            return true;
        }

        /// <summary>
        /// Both names are used verbatim and unquoted, so PostgreSQL folds them to lowercase.
        /// oldName may carry a schema qualifier.
        /// </summary>
        public static void RenameIndex(PostgresDbConnection conn, string oldName, string newName)
        {
            conn.CommandExecuteNonQuery(conn.CreateCommand("ALTER INDEX " + oldName + " RENAME TO " + newName));
        }

        /// <summary>
        /// The name is quoted, so it is matched case-sensitively. PostgreSQL cannot drop the
        /// database the connection itself is using and refuses while other sessions are connected
        /// to it. That is why this takes an admin connection, and why KillAllConnectionsToDatabase
        /// may be needed first.
        /// </summary>
        public static void DropDatabase(PostgresDbConnection adminConn, string databaseName)
        {
            var cmd = adminConn.CreateCommand("DROP DATABASE IF EXISTS \"" + databaseName + "\";");
            adminConn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Rebuilds every index in the schema; the schema name is used verbatim.
        /// </summary>
        public static void ReindexSchema(PostgresDbConnection conn, string schema)
        {
            conn.CommandExecuteNonQuery(conn.CreateCommand("reindex schema " + schema + ";"));
        }

        /// <summary>
        /// Terminates every other session whose application_name, split on ';', has fields 2 and 3
        /// that together equal userName; for application_name app;ab;12 that value is ab12. The ||
        /// '' || in the middle adds nothing. A null name is sent as an empty string, which matches
        /// any session whose second and third fields are both empty.
        /// </summary>
        public static void KillUser(PostgresDbConnection conn, string userName)
        {
            using var cmd = conn.CreateCommand("select pg_terminate_backend(pid) from pg_stat_activity where pid <> pg_backend_pid() and split_part(application_name, ';', 2) || '' || split_part(application_name, ';', 3) = @userName");
            cmd.Parameters.AddWithValue("userName", userName ?? "");
            conn.CommandExecuteScalar(cmd);
        }
        /// <summary>
        /// Terminates the backend with that process id; the boolean the server returns is not used.
        /// </summary>
        public static void KillUser(PostgresDbConnection conn, int processId)
        {
            conn.CommandExecuteScalar<bool>($"select pg_terminate_backend({processId})");
        }

        /// <summary>
        /// Creates a table from metadata and returns DuplicateTable instead of throwing when the
        /// table already exists. With fhisbak true, the builder is asked for the history variant
        /// and the columns are left nullable.
        /// </summary>
        public static PostgresDbResult CreateTable(PostgresDbConnection conn, Table addedTable, bool fhisbak = false)
        {
            try
            {
                var createTable = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(addedTable, fhisbak, false);
                createTable.SetFieldNotNull = !fhisbak;
                var cmd = conn.CreateCommand(createTable.Build());
                conn.CommandExecuteNonQuery(cmd);

                // Tables with external fields get a second table from the same builder with its
                // last flag set; the command object is reused with the new text. If this second
                // statement hits DuplicateTable, the main table created just before remains and
                // DuplicateTable is still returned.
                if (addedTable.HasExternalFields())
                {
                    createTable = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(addedTable, fhisbak, true);
                    cmd.CommandText = createTable.Build();
                    conn.CommandExecuteNonQuery(cmd);
                }

                // The _timestamp trigger is maintained only on live tables, not on history tables.
                if (!fhisbak)
                {
                    UpdateModTimeTrigger(conn, addedTable);
                }
            }
            catch (PostgresDbException pgEx)
            {
                if (pgEx.SqlState == Npgsql.PostgresErrorCodes.DuplicateTable)
                {
                    return PostgresDbResult.DuplicateTable;
                }
                throw;
            }

            return PostgresDbResult.Ok;
        }

        /// <summary>
        /// Sets the session date style: output in ISO form, and ambiguous input read month first,
        /// so 03/04 parses as month 3, day 4. SET without LOCAL lasts for the whole session, not
        /// just one transaction.
        /// </summary>
        internal static void SetDateStyle(PostgresDbConnection conn)
        {
            using (conn.Lock(nameof(SetDateStyle)))
            {
                var cmd = conn.CreateCommand("set datestyle to 'ISO, MDY'");
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Creates the target tables for a bulk load without indexes, sequences or triggers, so the
        /// COPY that follows does not have to maintain them. CreateMissingSequences reads the
        /// loaded maxima, so its starting values are correct only once the data is in. IF NOT
        /// EXISTS keeps a repeated call from failing on the main table.
        /// </summary>
        public static void CreateTableForPopulating(PostgresDbConnection conn, Table addedTable)
        {
            // A table already present in the connection's dictionary counts as existing. Its
            // default values are copied onto the new definition, so the recreated table keeps
            // them.
            bool useExistingId = conn.Database.Public.Tables.Contains(addedTable.Name);

            if (useExistingId)
            {
                var existingTable = conn.Database.Public.Tables.Get(addedTable.Name);
                existingTable.InitializeFieldsUsedInIndex(true, true);
                
                TableFactory.CopyDefaultValues(existingTable, addedTable);
            }

            var createTable = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(addedTable, false, false);
            createTable.Unlogged = false;
            createTable.CreateIndexes = false;
            createTable.CreateSequences = false;
            createTable.CreateTriggers = false;
            createTable.IfNotExists = true;
            createTable.SetFieldNotNull = true;

            var cmd = conn.CreateCommand(createTable.Build());
            conn.CommandExecuteNonQuery(cmd);
            cmd.Dispose();

            // A history table is created only when the table already existed and has a history
            // table; brand-new tables get none here.
            if (useExistingId && !addedTable.HasNoFhisbakTable())
            {
                createTable = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(addedTable, true, false);

                cmd = conn.CreateCommand(createTable.Build());
                conn.CommandExecuteNonQuery(cmd);
                cmd.Dispose();
            }

            if (addedTable.HasExternalFields())
            {
                // The external-field table is set up with the same switches except IfNotExists. It
                // gets a history copy under the same conditions as the main table.
                createTable = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(addedTable, false, true);
                createTable.Unlogged = false;
                createTable.CreateIndexes = false;
                createTable.CreateSequences = false;
                createTable.CreateTriggers = false;

                cmd = conn.CreateCommand(createTable.Build());
                cmd.CommandText = createTable.Build();

                conn.CommandExecuteNonQuery(cmd);

                if (useExistingId && !addedTable.HasNoFhisbakTable())
                {
                    var createTable2 = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(addedTable, true, true);

                    var cmd2 = conn.CreateCommand(createTable2.Build());
                    conn.CommandExecuteNonQuery(cmd2);
                    cmd2.Dispose();
                }
            }
        }

        /// <summary>
        /// One UPDATE per qualifying field sets rows where the column is NULL to the column's
        /// current server-side DEFAULT and leaves all other rows alone. For a field whose default
        /// is 0, NULL rows become 0. PKEY and AUTOINC fields are never touched.
        /// </summary>
        public static void UpdateDefaultValues(PostgresDbConnection conn, TableDifference modifiedTable, bool onlinePurge)
        {
            foreach (var alteredField in modifiedTable.AlteredFields)
            {
                //check for changes in not null constraint. If not null constraint is set recently and the field is empty -> update the field with the default for that field type
                if (alteredField.DefaultValue && alteredField.New.HasDefaultValue() && alteredField.NotNullConstraint && alteredField.New.NotNull 
                    && alteredField.New.Type != DbFieldType.PKEY && alteredField.New.Type != DbFieldType.AUTOINC)
                {
                    var command = conn.CreateCommand();
                    command.CommandText = $"UPDATE {modifiedTable.New.Schema.Name}.{modifiedTable.New.Name} SET \"{alteredField.New.NameLower}\" = DEFAULT WHERE \"{alteredField.New.NameLower}\" IS NULL;";
                    command.ExecuteNonQuery();
                    command.Dispose();
                }
            }
        }

        /// <summary>
        /// now() returns the start time of the current transaction, not the moment of the call, so
        /// repeated calls inside one transaction return the same value.
        /// </summary>
        internal static DateTime GetServerDateTime(PostgresDbConnection conn)
        {
            return (DateTime)conn.CommandExecuteScalar(conn.CreateCommand("select now()"));
        }

        /// <summary>
        /// Builds an UPDATE that touches every row. For more than one field the row form SET (...)
        /// = (...) is used; fields a and b with values 1 and 2 give SET ("a", "b") = (1, 2). With a
        /// single field, Aggregate returns that name unchanged and unquoted, giving SET a = 1. An
        /// empty field or value list makes Aggregate throw InvalidOperationException.
        /// </summary>
        private static string GetUpdateQuery(string schema, string table, IEnumerable<string> fieldNames, IEnumerable<string> values)
        {
            var _fieldNames = fieldNames.ToList();

            var _fields = _fieldNames.Aggregate((string a, string b) => "\"" + a + "\", \"" + b + "\"");
            var _values = values.Aggregate((string a, string b) => a + ", " + b);

            if (_fieldNames.Count > 1)
                return $"UPDATE {schema}.{table} SET ({_fields}) = ({_values});";
            else
                return $"UPDATE {schema}.{table} SET {_fields} = {_values};";
        }

        /// <summary>
        /// Maps a field type to the SQL literal of its neutral value; the key and counter types map
        /// to 0. DATETIME treats DateTime.MinValue as UTC, converts it to local time and writes the
        /// local offset in hours, so on a machine at UTC+1 the literal is '0001-01-01 01:00:00+01'.
        /// A type without a case throws ArgumentOutOfRangeException named after the type.
        /// </summary>
        private static string GetDefaultValue(DbFieldType type)
        {
            switch (type)
            {
                case DbFieldType.DOUBLE: return "0";
                case DbFieldType.INTEGER: return "0";
                case DbFieldType.CURRENCY: return "0";
                case DbFieldType.PKEY:
                case DbFieldType.AUTOINC:
                case DbFieldType.AUTOINC64: return "0";
                case DbFieldType.STRING:
                case DbFieldType.MEMO: return "''";
                case DbFieldType.DATE: return "'0001-01-01'";
                case DbFieldType.DATETIME: return "'" + DateTime.MinValue.ToLocalTime().ToString("yyyy-MM-dd HH:mm:sszz", System.Globalization.CultureInfo.InvariantCulture) + "'";
                case DbFieldType.TIME: return "'00:00:00'";
                case DbFieldType.BOOLEAN: return "'f'";
                default: throw new ArgumentOutOfRangeException(type.ToString());
            }
        }

        /// <summary>
        /// Loads a CSV file with a server-side COPY, so csvFile is a path on the database server's
        /// machine. The server process must be allowed to read that file (superuser or
        /// pg_read_server_files). Server errors come back as PostgresDbException carrying the
        /// message and the Where context.
        /// </summary>
        public static void PopulateTableFromCsv(PostgresDbConnection conn, string tableName, string csvFile, IEnumerable<string> notNullFields = null)
        {
            try
            {
                string forceNotNull = "";
                // FORCE_NOT_NULL makes empty unquoted values in the listed columns load as empty
                // strings instead of NULL.
                if (notNullFields != null && notNullFields.Any())
                    forceNotNull = ", FORCE_NOT_NULL (" + notNullFields.Select(a => "\"" + a + "\"").Aggregate((a, b) => a.ToLowerInvariant() + ", " + b.ToLowerInvariant()) + ")";

                // The column list comes from the file's header line: it is split on commas and
                // each cell is cut at its first semicolon, so a header name;x,amount;y maps to
                // columns "name", "amount". Names are quoted but not lowercased, so they must
                // match the stored column names exactly. An empty file makes First throw
                // InvalidOperationException, which is not caught here.
                var firstLine = File.ReadLines(csvFile).First();
                var csvFields = firstLine.Split(',');

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = $"COPY {tableName} ({
                        csvFields.Select(a => "\"" + a.Split(';')[0] + "\"").Aggregate((a, b) => a + ", " + b)
                    }) FROM '{csvFile}' WITH (FORMAT CSV, HEADER{forceNotNull})";
                    // A timeout of 86400 seconds gives the load up to 24 hours.
                    cmd.CommandTimeout = 86400;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Npgsql.PostgresException pgEx)
            {
                throw new PostgresDbException($"Error populating table '{tableName}' from CSV file '{csvFile}'.\r\n{pgEx.Message}\r\n{pgEx.Where}", pgEx);
            }
        }

        /// <summary>
        /// Uses the same column mapping as PopulateTableFromCsv, but reads the file on this machine
        /// and streams it through COPY FROM STDIN, so the server needs no access to the file. There
        /// is no FORCE_NOT_NULL option and no extended timeout.
        /// </summary>
        public static void PopulateTableFromCsvUsingStdin(PostgresDbConnection conn, string tableName, string csvFile)
        {
            var firstLine = File.ReadLines(csvFile).First();
            var csvFields = firstLine.Split(',');
            CopyFromCsvUsingStdin(conn, $"COPY {tableName} ({
                        csvFields.Select(a => "\"" + a.Split(';')[0] + "\"").Aggregate((a, b) => a + ", " + b)
                    }) FROM stdin", csvFile);
        }

        /// <summary>
        /// The table name is inserted verbatim. TRUNCATE removes all rows in one step rather than
        /// deleting them row by row.
        /// </summary>
        public static void TruncateTable(PostgresDbConnection conn, string tableName)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "TRUNCATE " + tableName;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// IF NOT EXISTS leaves an existing sequence and its current position alone. PostgreSQL's
        /// ALTER TABLE also accepts sequences, which is how ownership passes to postgres.
        /// </summary>
        public static int CreateSequence(PostgresDbConnection conn, string seq_table_name)
        {
            var builder = new System.Text.StringBuilder();

            builder.AppendLine("CREATE SEQUENCE IF NOT EXISTS " + seq_table_name + ";");
            builder.AppendLine("ALTER TABLE " + seq_table_name + " OWNER TO postgres;");

            using (var command = conn.CreateCommand(builder.ToString()))
            {
                return conn.CommandExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Applies a TableDifference to a live table, or to its fhisbak copy, in a fixed order.
        /// First it saves the columns moving to the _blob table and creates sequences, then applies
        /// renames and runs the main ALTER. It then moves column data between the main and _blob
        /// tables and adjusts the _blob table, triggers and sequences. With onlinePurge, the steps
        /// that copy data, rename columns or drop objects are skipped. UndefinedTable is returned
        /// as a result instead of being thrown.
        /// </summary>
        public static PostgresDbResult AlterTable(PostgresDbConnection conn, TableDifference modifiedTable, bool fhisbak, bool onlinePurge)
        {
            try
            {
                // blobTableCreated says the old definition already had a _blob table;
                // blobTableRequired says the new definition needs one.
                var blobTableCreated = modifiedTable.Old.HasExternalFields();
                var blobTableRequired = modifiedTable.New.HasExternalFields();

                // These fields were stored in the main table and become external. Their data has
                // to be saved before the main ALTER drops those columns.
                var blobFieldsAdded = modifiedTable.AlteredFields.Items.Where(f => !f.Old.External && f.New.External).ToList();

                // History tables live in the fhisbak schema under the same table name.
                var schemaName = fhisbak ? "fhisbak" : modifiedTable.New.Schema.Name.ToLowerInvariant();

                if (!onlinePurge)
                {

                    // Saves _pkey and the moving columns into the session temp table temp_<Name>.
                    // It uses the old field names because the renames below have not run yet. The
                    // temp table exists only in this session, so the fill step further down must
                    // run on the same connection.
                    if (blobTableRequired && blobFieldsAdded.Count > 0)
                    {
                        var fieldsAsString = String.Join(", ", blobFieldsAdded.Select(f => "\"" + f.Old.NameLower + "\""));
                        var cmd = conn.CreateCommand($"create temp table temp_{ modifiedTable.New.Name } as select _pkey, { fieldsAsString } from { schemaName }.{ modifiedTable.New.Name.ToLowerInvariant() };");
                        conn.CommandExecuteNonQuery(cmd);
                    }
                }

                if (!fhisbak)
                {
                    // Live tables with AUTOINC fields that are not attached elsewhere get
                    // <schema>.<table>_autoinc_seq, created only if it is not there.
                    if (modifiedTable.New.HasAutoIncFieldsUnattached())
                    {
                        var addedTable = modifiedTable.New;
                        var builder = new System.Text.StringBuilder();
                        var seq_table_name = addedTable.Schema.Name + "." + addedTable.Name.ToLowerInvariant() + "_autoinc_seq";

                        builder.AppendLine("CREATE SEQUENCE IF NOT EXISTS " + seq_table_name + ";");
                        builder.AppendLine("ALTER TABLE " + seq_table_name + " OWNER TO postgres;");

                        // Create SEQUENCE.
                        var command = conn.CreateCommand(builder.ToString());
                        conn.CommandExecuteNonQuery(command);
                    }


                    //if pkey field is attached to an existing table all that is left to do is create the sequence for that numeric table.
                    //the sequence itself was already created because it is used by the first table it pointed to, but can be recreated when deleted.
                    var attachedPkeyField = modifiedTable.New.GetPrimaryKeyField();
                    if(attachedPkeyField != null && attachedPkeyField.IsAttached())
                    {
                        // The sequence belongs to the table the key is attached to, so its name is
                        // built from AttachedTo, with the public schema when AttachedTo has none.
                        var seq_table_name = (attachedPkeyField.AttachedTo.Schema ?? "public") + "." + attachedPkeyField.AttachedTo.Name.ToLowerInvariant() + "_autoinc_seq";
                        CreateSequence(conn, seq_table_name);
                    }

                }
                // Renames run first so that every later statement can address columns by their new
                // names.
                if (!onlinePurge)
                {
                    //apply all column name changes.
                    var nameAlterCmd = QueryBuilders.PostgresDbAlterTableColumnNameQueryBuilder.Build(modifiedTable, fhisbak, false);
                    if (!string.IsNullOrEmpty(nameAlterCmd))
                    {
                        var cmd1 = conn.CreateCommand(nameAlterCmd);
                        conn.CommandExecuteNonQuery(cmd1);
                    }
                }

                // The main ALTER text covers all DDL kinds. The builder returns null when there is
                // nothing to change, and then no command is sent.
                var alterTable = QueryBuilders.PostgresDbAlterTableQueryBuilder.Create(modifiedTable, fhisbak, false, QueryBuilders.DDLType.ALL, onlinePurge);

                var description = alterTable.Build();
                if (description != null)
                {
                    var cmd = conn.CreateCommand(description);
                    conn.CommandExecuteNonQuery(cmd);
                }

                //if blob table created, copy fields
                if (blobTableCreated)
                {
                    // Fields leaving blob storage: the main ALTER has already added their columns
                    // back to the main table. Their values are copied in from the _blob table
                    // joined on _pkey, before the blob ALTER below removes them there. For table
                    // orders with field notes this runs: update public.orders set "notes" =
                    // b."notes" from public.orders_blob b where public.orders._pkey = b._pkey.
                    var blobFieldsRemoved = modifiedTable.AlteredFields.Items.Where(f => f.Old.External && !f.New.External).ToList();
                    if (blobFieldsRemoved.Count > 0)
                    {
                        var fieldsAsString = String.Join(", ", blobFieldsRemoved.Select(f => $"\"{f.New.NameLower}\" = b.\"{f.New.NameLower}\""));
                        var fullTableName = schemaName + '.' + modifiedTable.New.Name.ToLowerInvariant();
                        var cmd = conn.CreateCommand($"update { fullTableName } set { fieldsAsString} from { fullTableName }_blob b where { fullTableName }._pkey = b._pkey;");
                        conn.CommandExecuteNonQuery(cmd);
                    }
                }

                if (blobTableRequired)
                {
                    // An existing _blob table is altered the same way as the main one; otherwise
                    // it is created from the new definition.
                    if (blobTableCreated)
                    {
                        description = QueryBuilders.PostgresDbAlterTableQueryBuilder.Create(modifiedTable, fhisbak, true, QueryBuilders.DDLType.ALL, false).Build();
                        if (description != null)
                        {
                            var cmd = conn.CreateCommand(description);
                            conn.CommandExecuteNonQuery(cmd);
                        }
                    }
                    else
                    {
                        description = QueryBuilders.PostgresDbCreateTableQueryBuilder.Create(modifiedTable.New, fhisbak, true).Build();
                        var cmd = conn.CreateCommand(description);
                        conn.CommandExecuteNonQuery(cmd);
                    }

                    // fill _blob table
                    if (!onlinePurge && blobFieldsAdded.Count > 0)
                    {
                        // Copies the saved values from temp_<Name> into the _blob table by _pkey,
                        // then drops the temp table. The column names are the new names, since the
                        // renames have been applied by now.
                        var fieldsAsString = String.Join(", ", blobFieldsAdded.Select(f => $"\"{f.New.NameLower}\" = b.\"{f.New.NameLower}\""));
                        var fullTableName = schemaName + '.' + modifiedTable.New.Name.ToLowerInvariant();
                        var cmd = conn.CreateCommand($"update { fullTableName }_blob set { fieldsAsString } from temp_{ modifiedTable.New.Name } b where { fullTableName }_blob._pkey = b._pkey;");
                        conn.CommandExecuteNonQuery(cmd);
                        cmd = conn.CreateCommand($"drop table temp_{ modifiedTable.New.Name };");
                        conn.CommandExecuteNonQuery(cmd);
                    }
                }
                else
                {
                    // Without external fields, the _blob table and its version sequence are
                    // dropped. CASCADE also drops objects that depend on them.
                    if (!onlinePurge)
                    {
                        // drop sequence and _blob table
                        var cmd = conn.CreateCommand($"DROP SEQUENCE IF EXISTS { schemaName }.{ modifiedTable.New.Name.ToLowerInvariant() }_blob_version_seq; DROP TABLE IF EXISTS { schemaName }.{ modifiedTable.New.Name.ToLowerInvariant() }_blob CASCADE;");
                        conn.CommandExecuteNonQuery(cmd);
                    }
                }

                if (!fhisbak)
                {
                    // Rebuilds the _timestamp trigger so it matches whether the new table has a
                    // MODTIME field.
                    UpdateModTimeTrigger(conn, modifiedTable.New);

                    // The autoinc sequence is dropped once the table has no AUTOINC fields left.
                    if (!modifiedTable.New.HasAutoIncFields() && !onlinePurge)
                    {
                        var addedTable = modifiedTable.New;
                        var builder = new System.Text.StringBuilder();
                        var seq_table_name = addedTable.Schema.Name + "." + addedTable.Name.ToLowerInvariant() + "_autoinc_seq";

                        builder.AppendLine("DROP SEQUENCE IF EXISTS " + seq_table_name + ";");
                        // Drop SEQUENCE.
                        var command = conn.CreateCommand(builder.ToString());
                        conn.CommandExecuteNonQuery(command);
                    }
                }
            }
            catch (PostgresDbException pgEx)
            {
                if (pgEx.SqlState == Npgsql.PostgresErrorCodes.UndefinedTable)
                {
                    return PostgresDbResult.UndefinedTable;
                }
                throw pgEx;
            }

            return PostgresDbResult.Ok;
        }

        /// <summary>
        /// Sets application_name for the whole session (is_local false). KillUser reads this value
        /// back split on ';', so the format passed in decides which sessions KillUser matches. The
        /// value is trimmed first, so a null name throws NullReferenceException.
        /// </summary>
        public static void SetApplicationName(PostgresDbConnection conn, string applicationName)
        {
            using var cmd = conn.CreateCommand("SELECT set_config('application_name', @applicationName, false)");
            cmd.Parameters.AddWithValue("applicationName", applicationName.Trim());
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Sets the custom setting fs.moduser for the whole session. SetModSettings sets the same
        /// name with is_local true, which overrides this value only until the current transaction
        /// ends.
        /// </summary>
        public static void SetDefaultModUser(PostgresDbConnection conn, string moduser)
        {
            using var cmd = conn.CreateCommand("SELECT set_config('fs.moduser', @moduser, false)");
            cmd.Parameters.AddWithValue("moduser", moduser.Trim());
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Materializes any SELECT into a session temp table with an added integer _rownum column
        /// and an index on it, so rows can be reached by position. row_number() over () has no
        /// ORDER BY, so numbering follows the order in which the query yields rows. The third table
        /// made in the process is named temp00000003. The returned Table carries only the name and
        /// IsTemp, and the table disappears when the session ends.
        /// </summary>
        public static Table CreateTemporaryIsamTable(PostgresDbConnection conn, string sqlSelect)
        {
            var tempName = "temp";
            var tempTableName = tempName + (++TEMPTABLECOUNTER).ToString("00000000");

            var cmd = conn.CreateCommand($"create temp table {tempTableName} as select (row_number() over ())::integer _rownum, * from ({sqlSelect}) a; create index {tempTableName}_rownum on {tempTableName} (_rownum);");
            conn.CommandExecuteNonQuery(cmd);

            return new Table { Name = tempTableName, IsTemp = true };
        }

        public static void DropTemporaryTable(PostgresDbConnection conn, Table tempTable)
        {
            // Refuses tables that are not flagged IsTemp, so a regular table passed by mistake is
            // not dropped.
            if (tempTable.IsTemp)
            {
                var cmd = conn.CreateCommand("drop table " + tempTable.Name);
                conn.CommandExecuteNonQuery(cmd);
            }
            else
                throw new PostgresDbException($"DropTempTable: table '{tempTable}' is not a temporary table.");
        }

        /// <summary>
        /// Lists tables in public and ini none of whose indexes ends in _version, such as the
        /// orders__version index that CreatePKeyAndVersionIndexes creates. Grouping runs over
        /// pg_indexes, so only tables with at least one index are considered. bool_or is true when
        /// any index matches, and HAVING NOT keeps the tables where none does.
        /// </summary>
        public static List<TableId> GetTablesWithoutVersionIndex(PostgresDbConnection conn)
        {
            var result = new List<TableId>();

            var sqlBuilder = "select schemaname, tablename from pg_indexes where schemaname in ('public', 'ini') group by schemaname, tablename having not bool_or(indexname like '%\\_version')";
            using var cmd = conn.CreateCommand(sqlBuilder);
            using (conn.Lock(nameof(GetTablesWithoutVersionIndex)))
            {
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        result.Add(new TableId { Schema = r.GetString(0), Name = r.GetString(1) });
                    }
                    r.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the same test to triggers: tables in public or ini that have triggers, none of
        /// which ends in _version. The % also matches an empty prefix, so a trigger named exactly
        /// _version counts.
        /// </summary>
        public static List<TableId> GetTablesWithoutVersionTrigger(PostgresDbConnection conn)
        {
            var result = new List<TableId>();

            var sqlBuilder = "select trigger_schema, event_object_table from information_schema.triggers where trigger_schema in ('public', 'ini') group by trigger_schema, event_object_table having not bool_or(trigger_name like '%\\_version')";
            using var cmd = conn.CreateCommand(sqlBuilder);
            using (conn.Lock(nameof(GetTablesWithoutVersionTrigger)))
            {
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        result.Add(new TableId { Schema = r.GetString(0), Name = r.GetString(1) });
                    }
                    r.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Drops _timestamp unconditionally. It is recreated, as a BEFORE UPDATE row trigger
        /// calling public.update_timestamp, only when the table has a MODTIME field. Both
        /// statements travel in one command.
        /// </summary>
        public static void UpdateModTimeTrigger(PostgresDbConnection conn, Table table)
        {
            var cmd = conn.CreateCommand($"DROP TRIGGER IF EXISTS _timestamp ON {table.Schema.Name.ToLowerInvariant()}.{table.Name.ToLowerInvariant()};");
            
            if(table.Fields.Any(f => f.Value.Type == DbFieldType.MODTIME))
            {
                cmd.CommandText += $" CREATE TRIGGER _timestamp BEFORE UPDATE ON {table.Schema.Name.ToLowerInvariant()}.{table.Name.ToLowerInvariant()} FOR EACH ROW EXECUTE PROCEDURE public.update_timestamp();";
            }

            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Pairs each public table of the new dictionary with its namesake in the current
        /// dictionary, or with null when the table is new, and refreshes its history trigger.
        /// </summary>
        public static void UpdateFhisbakTriggers(PostgresDbConnection conn, Database newDictionary, Database currentDictionary, bool fhisbakEnabled)
        {
            foreach (var table in newDictionary.Public.Tables.GetAll())
            {
                var oldTable = currentDictionary.Public.Tables.Contains(table.Name) ? currentDictionary.Public.Tables.Get(table.Name) : null;
                UpdateFhisbakTriggers(conn, oldTable, table, fhisbakEnabled);
            }
        }

        /// <summary>
        /// Same pairing as UpdateFhisbakTriggers, refreshing the _admin trigger of each public
        /// table.
        /// </summary>
        public static void UpdateAdminTriggers(PostgresDbConnection conn, Database newDictionary, Database currentDictionary)
        {
            foreach (var table in newDictionary.Public.Tables.GetAll())
            {
                var oldTable = currentDictionary.Public.Tables.Contains(table.Name) ? currentDictionary.Public.Tables.Get(table.Name) : null;
                UpdateAdminTriggers(conn, oldTable, table);
            }
        }

        /// <summary>
        /// Sets the history trigger on a table. With history enabled, _fhisbak fires after every
        /// insert, update and delete; otherwise only _delete fires, after deletes. Tables without a
        /// history table are skipped. The trigger function receives the columns read from the
        /// server, so this has to run after the column changes are in place.
        /// </summary>
        public static void UpdateFhisbakTriggers(PostgresDbConnection conn, Table oldTable, Table newTable, bool fhisbakEnabled)
        {
            if (newTable.HasNoFhisbakTable())
            {
                return;
            }
            TriggerType type = fhisbakEnabled ? TriggerType.Fhisbak : TriggerType.DeleteOnly;
            if (oldTable is not null)
            {
                // The old triggers moved with the table when it was renamed (before the purge), so
                // they are dropped under its new name.
                var schema = newTable.Schema.Name.ToLowerInvariant();
                var tablename = newTable.Name.ToLowerInvariant();
                bool _blob = true;
                // Drops both _delete and _fhisbak on the table and on its _blob table, four DROP
                // TRIGGER IF EXISTS statements in all. Switching between the two modes therefore
                // leaves only the new trigger.
                var cmdsql = new string[] { "_delete", "_fhisbak" }
                    .Select(triggerName => BuildDropTrigger(triggerName, schema, tablename)
                        + (_blob ? BuildDropTrigger(triggerName, schema, tablename + "_blob") : "")
                    ).Aggregate((a, b) => a + b);

                var cmd = conn.CreateCommand(cmdsql);
                conn.CommandExecuteNonQuery(cmd);
            }

            // add new trigger
            var sch = newTable.Schema.Name.ToLowerInvariant();
            var _tablename = newTable.Name.ToLowerInvariant();
            string name = type == TriggerType.Fhisbak ? "_fhisbak" : "_delete";
            string when = type == TriggerType.Fhisbak ? "INSERT OR UPDATE OR DELETE" : "DELETE";
            // The argument is the quoted column list in ordinal order, for example '"_pkey",
            // "_version", "name"'. The _blob table gets its own list.
            var cmdAddNew = $"CREATE TRIGGER {name} AFTER {when} ON {sch}.{_tablename} FOR EACH ROW EXECUTE PROCEDURE public.update{name}('{GetListOfFieldsInOrdinalPosition(conn, newTable.Schema.Name, newTable.Name)}');";
            if (newTable.HasExternalFields())
            {
                cmdAddNew += $" CREATE TRIGGER {name} AFTER {when} ON {sch}.{_tablename}_blob FOR EACH ROW EXECUTE PROCEDURE public.update{name}('{GetListOfFieldsInOrdinalPosition(conn, newTable.Schema.Name, newTable.Name + "_blob")}');";
            }

            var cmd2 = conn.CreateCommand(cmdAddNew);

            conn.CommandExecuteNonQuery(cmd2);
        }
        
        /// <summary>
        /// Recreates the _admin trigger, a statement-level AFTER UPDATE trigger. It exposes the
        /// replaced rows as the transition table old_table and fires only when current_user is
        /// admin. Unlike UpdateFhisbakTriggers, the old trigger is dropped under the old table's
        /// schema and name.
        /// </summary>
        public static void UpdateAdminTriggers(PostgresDbConnection conn, Table oldTable, Table newTable)
        {
            if (newTable.HasNoFhisbakTable())
            {
                return;
            }
            
            if (oldTable is not null)
            {
                var schema = oldTable.Schema.Name.ToLowerInvariant();
                var tablename = oldTable.Name.ToLowerInvariant();
                bool _blob = true;
                var cmdsql = new string[] { "_admin" }
                    .Select(triggerName => BuildDropTrigger(triggerName, schema, tablename)
                        + (_blob ? BuildDropTrigger(triggerName, schema, tablename + "_blob") : "")
                    ).Aggregate((a, b) => a + b);

                var cmd = conn.CreateCommand(cmdsql);
                conn.CommandExecuteNonQuery(cmd);
            }

            // add new trigger
            var sch = newTable.Schema.Name.ToLowerInvariant();
            var _tablename = newTable.Name.ToLowerInvariant();
            string name = "_admin";
            string when = "UPDATE";
            var cmdAddNew = $"CREATE TRIGGER {name} AFTER {when} ON {sch}.{_tablename} REFERENCING OLD TABLE AS old_table FOR EACH STATEMENT WHEN (current_user = 'admin') EXECUTE PROCEDURE public.update{name}('{GetListOfFieldsInOrdinalPosition(conn, newTable.Schema.Name, newTable.Name)}');";
            if (newTable.HasExternalFields())
            {
                cmdAddNew += $" CREATE TRIGGER {name} AFTER {when} ON {sch}.{_tablename}_blob REFERENCING OLD TABLE AS old_table FOR EACH STATEMENT WHEN (current_user = 'admin') EXECUTE PROCEDURE public.update{name}('{GetListOfFieldsInOrdinalPosition(conn, newTable.Schema.Name, newTable.Name + "_blob")}');";
            }

            var cmd2 = conn.CreateCommand(cmdAddNew);

            conn.CommandExecuteNonQuery(cmd2);
        }


        /// <summary>
        /// Each statement ends with ';', so several can be joined into one command.
        /// </summary>
        private static string BuildDropTrigger(string name, string schema, string table)
        {
            return $"DROP TRIGGER IF EXISTS {name} ON {schema}.{table};";
        }

        /// <summary>
        /// Returns the table's columns as a quoted, comma-separated list in ordinal order; this is
        /// the form passed to the trigger functions in this class. Dropped columns do not appear.
        /// If the table has no columns or does not exist, Aggregate on the empty list throws
        /// InvalidOperationException.
        /// </summary>
        public static string GetListOfFieldsInOrdinalPosition(PostgresDbConnection conn, string schema, string table)
        {
            var list = new List<string>();
            using (conn.Lock(nameof(GetListOfFieldsInOrdinalPosition)))
            {
                using (var cmd = conn.CreateCommand($"select table_name, column_name from information_schema.columns where table_schema = '{schema.ToLowerInvariant()}' and table_name in ('{table.ToLowerInvariant()}') order by table_name, ordinal_position"))
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            list.Add(r.GetString(1));
                        }
                        r.Close();
                    }

                }
            }

            return list.Select(f => "\"" + f + "\"").Aggregate((a, b) => a + ", " + b);
        }

        /// <summary>
        /// Synchronizes the _mod row trigger. Every table that has a history table loses its old
        /// _mod trigger, and only tables named in triggerTabellen, compared case-insensitively, get
        /// it back. For a list holding ORDERS, table Orders gets the flag 0b0100 and a new trigger;
        /// every other table ends up without one.
        /// </summary>
        public static void UpdateModTriggers(PostgresDbConnection conn, Database newDictionary, Database currentDictionary, string[] triggerTabellen)
        {
            // A null list is treated as empty, which removes _mod from every table.
            triggerTabellen ??= new string[0] { };

            foreach (var table in newDictionary.Public.Tables.GetAll())
            {
                if (table.HasNoFhisbakTable())
                    continue;

                var oldTable = currentDictionary.Public.Tables.Contains(table.Name) ? currentDictionary.Public.Tables.Get(table.Name) : null;

                int triggerType = triggerTabellen.Contains(table.Name, StringComparer.InvariantCultureIgnoreCase) ? 0b0100 : 0b0;

                // remove old trigger

                if (oldTable is not null)
                {
                    var schema = oldTable.Schema.Name.ToLowerInvariant();
                    var tablename = oldTable.Name.ToLowerInvariant();
                    var name = "_mod";
                    var cmd = conn.CreateCommand($"DROP TRIGGER IF EXISTS { name } ON { schema }.{ tablename }; DROP TRIGGER IF EXISTS { name } ON { schema }.{ tablename }_blob;");

                    conn.CommandExecuteNonQuery(cmd);
                }

                // add new trigger
                if (triggerType == 0b0100)
                {
                    var schema = table.Schema.Name.ToLowerInvariant();
                    var tablename = table.Name.ToLowerInvariant();
                    var name = "_mod";
                    var when = "INSERT OR UPDATE OR DELETE";
                    var cmdsql = $"CREATE TRIGGER { name } AFTER { when } ON { schema }.{ tablename } FOR EACH ROW EXECUTE PROCEDURE public.update{name}('{GetListOfFieldsInOrdinalPosition(conn, table.Schema.Name, table.Name)}');";
                    if (table.HasExternalFields())
                    {
                        cmdsql += $" CREATE TRIGGER { name } AFTER { when } ON { schema }.{ tablename }_blob FOR EACH ROW EXECUTE PROCEDURE public.update{name}('{GetListOfFieldsInOrdinalPosition(conn, table.Schema.Name, table.Name + "_blob")}');";
                    }

                    var cmd = conn.CreateCommand(cmdsql);
                    conn.CommandExecuteNonQuery(cmd);
                }
            }
        }

        /// <summary>
        /// Drops the statement-level _notify trigger on existing tables and, when triggers is true,
        /// creates it again. For an existing table the swap runs inside a transaction opened by
        /// BeginTransactionWithLockTable, so the table stays locked while its trigger changes. New
        /// tables are changed without that transaction.
        /// </summary>
        public static void ChangeNotifyTriggers(PostgresDbConnection conn, Database newDictionary, Database currentDictionary, bool triggers)
        {
            foreach (var table in newDictionary.Public.Tables.GetAll())
            {
                if (table.HasNoFhisbakTable())
                    continue;

                var oldTable = currentDictionary.Public.Tables.Contains(table.Name) ? currentDictionary.Public.Tables.Get(table.Name) : null;

                var cmdsql = "";

                if (oldTable is not null)
                {
                    var schema = oldTable.Schema.Name.ToLowerInvariant();
                    var tablename = oldTable.Name.ToLowerInvariant();
                    var name = "_notify";
                    cmdsql = $"DROP TRIGGER IF EXISTS { name } ON { schema }.{ tablename };";
                }

                // add new trigger
                if (triggers == true)
                {
                    var schema = table.Schema.Name.ToLowerInvariant();
                    var tablename = table.Name.ToLowerInvariant();
                    var when = "INSERT OR UPDATE OR DELETE";
                    cmdsql += $" CREATE TRIGGER _notify AFTER { when } ON { schema }.{ tablename } FOR EACH STATEMENT EXECUTE PROCEDURE public.update_notify();";
                }

                if (!string.IsNullOrEmpty(cmdsql))
                {
                    // If the lock is not won within its retry budget (about ten minutes with these
                    // values), the table is skipped without an error.
                    if (oldTable is null || BeginTransactionWithLockTable(conn, oldTable, 8500, 20, 50))
                    {
                        try
                        {
                            var cmd = conn.CreateCommand(cmdsql);
                            conn.CommandExecuteNonQuery(cmd);
                            cmd.Dispose();
                            if (oldTable is not null)
                                CommitTransaction(conn);
                        }
                        catch
                        {
                            // An error rolls back this table's change and is swallowed, so the
                            // loop goes on with the next table. For a new table no rollback is
                            // issued.
                            if (oldTable is not null)
                                RollbackTransaction(conn);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares the names exactly as given, and information_schema.tables also lists views.
        /// Unquoted names are stored in lowercase, so callers should pass lowercase names.
        /// </summary>
        public static bool ExistsTable(PostgresDbConnection conn, string schema, string tableName)
        {
            return conn.CommandExecuteScalar<bool>($"SELECT EXISTS(\n    SELECT table_schema, table_name\n    FROM information_schema.tables\n    WHERE\n      table_schema = '{schema}' AND\n      table_name = '{tableName}'\n); ");
        }

        /// <summary>
        /// Drops the table and its _blob companion with CASCADE, so dependent views and foreign
        /// keys go too, and then drops their version sequences. IF EXISTS lets absent objects pass.
        /// With fhisbak true, the same names are used in the fhisbak schema.
        /// </summary>
        public static void DropTable(PostgresDbConnection conn, Table droppedTable, bool fhisbak)
        {
            var schemaName = fhisbak ? "fhisbak" : droppedTable.Schema.Name.ToLowerInvariant();
            var nameLower = droppedTable.Name.ToLowerInvariant();
            var cmd = conn.CreateCommand($"DROP TABLE IF EXISTS {schemaName}.{nameLower}, {schemaName}.{nameLower}_blob CASCADE; DROP SEQUENCE IF EXISTS {schemaName}.{nameLower}_version_seq, {schemaName}.{nameLower}_blob_version_seq;");
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Ignores internal triggers, such as those PostgreSQL creates for foreign keys. The
        /// regclass cast raises an error when the table does not exist, rather than returning
        /// false.
        /// </summary>
        internal static bool ExistsTrigger(PostgresDbConnection conn, string schema, string table, string trigger)
        {
            return conn.CommandExecuteScalar<bool>($@"select exists (select tgname
from pg_trigger
where not tgisinternal
and tgrelid = '{schema}.{table}'::regclass and tgname = '{trigger}')");
        }

        /// <summary>
        /// Index names follow &lt;table&gt;_&lt;index&gt;, so table orders with index bydate checks
        /// for orders_bydate.
        /// </summary>
        internal static bool ExistsIndex(PostgresDbConnection conn, string schema, string table, string index)
        {
            return conn.CommandExecuteScalar<bool>($"select exists (select * from pg_indexes where schemaname = '{schema}' and tablename = '{table}' and indexname = '{table}_{index}')");
        }

        internal static bool ExistsSequence(PostgresDbConnection conn, string schema, string sequencename)
        {
            return conn.CommandExecuteScalar<bool>($"select exists(select * from information_schema.sequences where sequence_schema = '{schema}' and sequence_name = '{sequencename}')");
        }

        /// <summary>
        /// Indexes are named &lt;table&gt;_&lt;index&gt; in lowercase, so Orders/ByDate drops
        /// orders_bydate, resolved through the search path. A unique index named primarykey backs a
        /// constraint, and PostgreSQL refuses DROP INDEX on such an index. The constraint is
        /// dropped instead, which removes the index with it.
        /// </summary>
        public static void DropIndex(PostgresDbConnection conn, IndexBTree droppedIndex)
        {
            string cmdsql = $"DROP INDEX {droppedIndex.Table.Name.ToLowerInvariant()}_{droppedIndex.Name.ToLowerInvariant()};";
            if (string.Equals(droppedIndex.Name, "primarykey", StringComparison.OrdinalIgnoreCase) && droppedIndex.Unique)
            {
                cmdsql = $"alter table {droppedIndex.Table.Name.ToLowerInvariant()} drop constraint {droppedIndex.Table.Name.ToLowerInvariant()}_{droppedIndex.Name.ToLowerInvariant()};";
            }
            var cmd = conn.CreateCommand(cmdsql);
            conn.CommandExecuteNonQuery(cmd);
        }

        public static void DropIndex(PostgresDbConnection conn, IndexFTS droppedIndex)
        {
            var cmd = conn.CreateCommand($"DROP INDEX {droppedIndex.Table.Name.ToLowerInvariant()}_{droppedIndex.Name.ToLowerInvariant()};");
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// IF EXISTS makes dropping an absent trigger a no-op. The table is named without a schema,
        /// so the search path decides which table is meant.
        /// </summary>
        public static void DropTrigger(PostgresDbConnection conn, Trigger droppedTrigger)
        {
            var cmd = conn.CreateCommand($"DROP TRIGGER IF EXISTS {droppedTrigger.Name.ToLowerInvariant()} ON {droppedTrigger.Table.Name.ToLowerInvariant()};");
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Builds the index with the query builder. With concurrently true the build does not block
        /// writes, but PostgreSQL then forbids running it inside a transaction block. The
        /// 86400-second timeout allows a build of up to 24 hours.
        /// </summary>
        public static void CreateIndex(PostgresDbConnection conn, IndexBTree addedIndex, bool concurrently, string prefixName)
        {
            if (!addedIndex.Name.EqualsCI("_version"))//skip _version index because we will create that after loading the data.
            {
                var query = new QueryBuilders.PostgresDbCreateIndexQueryBuilder(addedIndex, concurrently);
                query.IndexNamePrefix = prefixName;

                using (var cmd = conn.CreateCommand(query.Build()))
                {
                    cmd.CommandTimeout = 86400;
                    conn.CommandExecuteNonQuery(cmd);
                }
            }
        }

        /// <summary>
        /// Replaces an index without blocking writes. It builds a concurrent copy named
        /// purge_&lt;table&gt;_&lt;index&gt;, drops the old index and renames the copy to the old
        /// name. For orders_bydate that is purge_orders_bydate, then DROP INDEX orders_bydate, then
        /// ALTER INDEX purge_orders_bydate RENAME TO orders_bydate. Between the drop and the
        /// rename, no index carries the old name.
        /// </summary>
        public static void AlterIndexConcurrently(PostgresDbConnection conn, IndexBTree alteredIndex)
        {
            var cmdsql = new QueryBuilders.PostgresDbCreateIndexQueryBuilder(alteredIndex, true) { IndexNamePrefix = "purge" }.Build();
            // Makes sure the built statement is terminated before the next statements are appended
            // to it.
            if (!cmdsql.EndsWith(";"))
                cmdsql += ";";
            cmdsql += $"DROP INDEX {alteredIndex.Table.Name.ToLowerInvariant()}_{alteredIndex.NameLower};";
            cmdsql += $"ALTER INDEX purge_{alteredIndex.Table.Name.ToLowerInvariant()}_{alteredIndex.NameLower} RENAME TO {alteredIndex.Table.Name.ToLowerInvariant()}_{alteredIndex.NameLower}";

            using (var cmd = conn.CreateCommand(cmdsql))
            {
                cmd.CommandTimeout = 86400;
                conn.CommandExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Full-text version of the same build, drop and rename sequence, using the same purge_
        /// prefix.
        /// </summary>
        public static void AlterIndexConcurrently(PostgresDbConnection conn, IndexFTS alteredIndex)
        {
            var cmdsql = new QueryBuilders.PostgresDbCreateIndexQueryBuilder(alteredIndex, true) { IndexNamePrefix = "purge" }.Build();
            if (!cmdsql.EndsWith(";"))
                cmdsql += ";";
            cmdsql += $"DROP INDEX {alteredIndex.Table.Name.ToLowerInvariant()}_{alteredIndex.Name};";
            cmdsql += $"ALTER INDEX purge_{alteredIndex.Table.Name.ToLowerInvariant()}_{alteredIndex.NameLower} RENAME TO {alteredIndex.Table.Name.ToLowerInvariant()}_{alteredIndex.NameLower}";

            using (var cmd = conn.CreateCommand(cmdsql))
            {
                cmd.CommandTimeout = 86400;
                conn.CommandExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Unlike the B-tree overload, this one has no _version exception and no name prefix.
        /// </summary>
        public static void CreateIndex(PostgresDbConnection conn, IndexFTS addedIndex, bool concurrently)
        {
            var query = new QueryBuilders.PostgresDbCreateIndexQueryBuilder(addedIndex, concurrently);

            using (var cmd = conn.CreateCommand(query.Build()))
            {
                cmd.CommandTimeout = 86400;
                conn.CommandExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Adds the primary keys and the (_version, _pkey) indexes in one DO block, for the main
        /// table and, when it has external fields, the _blob table. Each ADD CONSTRAINT sits in its
        /// own BEGIN ... EXCEPTION sub-block. So when the server raises the error code the notice
        /// text treats as an existing key, only that statement is undone and the block carries on.
        /// The indexes use IF NOT EXISTS, so the method can be run again.
        /// </summary>
        public static void CreatePKeyAndVersionIndexes(PostgresDbConnection conn, Table table)
        {
            System.Text.StringBuilder builder = new();

            var hasExternalFields = table.HasExternalFields();

            builder.AppendLine("DO $$");
            builder.AppendLine("BEGIN");

            builder.AppendLine("BEGIN");
            // ALTER TABLE table ADD CONSTRAINT pkey name PRIMARY KEY(_pkey);
            builder.AppendLine($"ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()} ADD CONSTRAINT {table.Name.ToLowerInvariant()}__pkey PRIMARY KEY(_pkey);");
            builder.AppendLine("EXCEPTION WHEN SQLSTATE '42P16' THEN RAISE NOTICE 'PKEY constraint already exists'; END;");

            if (hasExternalFields)
            {
                builder.AppendLine("BEGIN");
                // ALTER TABLE _blob ADD CONSTRAINT pkey name PRIMARY KEY(_pkey);
                builder.AppendLine($" ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()}_blob ADD CONSTRAINT {table.Name.ToLowerInvariant()}_blob__pkey PRIMARY KEY(_pkey);");
                builder.AppendLine("EXCEPTION WHEN SQLSTATE '42P16' THEN RAISE NOTICE 'PKEY_blob constraint already exists'; END;");
            }

            // CREATE INDEX IF NOT EXISTS table__version ON schema.table (_version, _pkey);
            builder.AppendLine($" CREATE INDEX IF NOT EXISTS {table.Name.ToLowerInvariant()}__version ON {table.Schema.Name}.{table.Name} (_version, _pkey);");

            if (hasExternalFields)
            {
                // CREATE INDEX IF NOT EXISTS _blob__version ON schema.table (_version, _pkey);
                builder.AppendLine($" CREATE INDEX IF NOT EXISTS {table.Name.ToLowerInvariant()}_blob__version ON {table.Schema.Name}.{table.Name.ToLowerInvariant()}_blob (_version, _pkey);");
            }

            builder.AppendLine("END$$;");

            var command = conn.CreateCommand(builder.ToString());

            conn.CommandExecuteNonQuery(command);
            command.Dispose();
        }

        /// <summary>
        /// pg_total_relation_size counts the table together with its indexes and TOAST data, in
        /// bytes. The _blob table is not included.
        /// </summary>
        public static long GetTableSize(PostgresDbConnection conn, Table table)
        {
            return (long)conn.CommandExecuteScalar(conn.CreateCommand($"select pg_total_relation_size('{table.Schema.Name}.{table.Name}')"));
        }

        /// <summary>
        /// Returns the size in bytes of the current database when no name is given, otherwise of
        /// the named database, passed as a parameter and cast to name.
        /// </summary>
        public static long GetDatabaseSize(PostgresDbConnection conn, string databaseName = null)
        {
            if (string.IsNullOrEmpty(databaseName))
                return (long)conn.CommandExecuteScalar(conn.CreateCommand("select pg_database_size(current_database())"));
            using var cmd = conn.CreateCommand("select pg_database_size(@databaseName::name)");
            cmd.Parameters.AddWithValue("databaseName", databaseName);
            return (long)conn.CommandExecuteScalar(cmd);
        }

        /// <summary>
        /// Terminates every session connected to the named database except this one. Single quotes
        /// in the name are doubled so it fits the literal: my'db becomes my''db. A null name yields
        /// '' and so matches no database. The loop body is empty because fetching each row of the
        /// SELECT already runs pg_terminate_backend for that session.
        /// </summary>
        public static void KillAllConnectionsToDatabase(PostgresDbConnection conn, string databaseName)
        {
            // Terminate all connections to the specified database
            using var command = conn.CreateCommand(@"DO $$ 
DECLARE
    conn RECORD;
BEGIN
    -- Terminate all connections to the target database
    FOR conn IN
        SELECT pg_terminate_backend(pg_stat_activity.pid)
        FROM pg_stat_activity
        WHERE pg_stat_activity.datname = '" + databaseName?.Replace("'", "''") + @"'
          AND pid <> pg_backend_pid()  -- Exclude the current session
    LOOP
        NULL; -- Execute the termination
    END LOOP;
END $$;");
            conn.CommandExecuteNonQuery(command);
        }

        /// <summary>
        /// Returns true only when the query yields a boxed true. No matching row gives null and
        /// therefore false. DebuggerNonUserCode makes the debugger step over this method.
        /// </summary>
        [DebuggerNonUserCode]
        public static bool ExistsDatabase(PostgresDbConnection adminConn, string databaseName)
        {
            using var cmd = adminConn.CreateCommand("SELECT true FROM pg_database WHERE datname = @databaseName");
            cmd.Parameters.AddWithValue("databaseName", databaseName ?? "");
            return adminConn.CommandExecuteScalar(cmd) is true;
        }

        /// <summary>
        /// Creates a UTF8 database from template0, which PostgreSQL requires when the locale
        /// differs from template1's. Collation is US English and character classification is Dutch,
        /// using Windows locale names by default and Linux locale names on Linux. With drop true,
        /// any existing database of that name is dropped first, in the same command.
        /// </summary>
        [DebuggerNonUserCode]
        public static void CreateDatabase(PostgresDbConnection adminConn, string databaseName, bool drop = false, bool createRoles = true)
        {
            var datCollate = "English_United States.1252";
            var datCtype = "Dutch_Netherlands.1252";

            if (adminConn.IsLinux())
            {
                datCollate = "en_US.utf8";
                datCtype = "nl_NL.utf8";
            }

            var cmd = adminConn.CreateCommand((drop ? "DROP DATABASE IF EXISTS \"" + databaseName + "\"; " : "") +
                      $"CREATE DATABASE \"{databaseName}\" WITH ENCODING = 'UTF8' LC_COLLATE = '{datCollate}' LC_CTYPE = '{datCtype}' TEMPLATE = template0;");
            adminConn.CommandExecuteNonQuery(cmd);

            // Roles belong to the whole server cluster, not to one database, so a second database
            // on the same server finds them already present. Each statement goes through the Try
            // helper so that such failures do not stop the rest. The first role has no LOGIN and
            // is granted to every login role here except fsread; admin and admin_v3 also receive
            // fsuser and fsuser_v3.
            if (createRoles)
            {
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE pelvirel NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION; ");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE adssys LOGIN PASSWORD '<ADSSYS_PASSWORD>' SUPERUSER INHERIT CREATEDB CREATEROLE REPLICATION;");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE fsuser LOGIN PASSWORD '<FSUSER_PASSWORD>' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE admin LOGIN PASSWORD '<ADMIN_PASSWORD>' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE adssys_v3 LOGIN PASSWORD '<ADSSYS_V3_PASSWORD>' SUPERUSER INHERIT CREATEDB CREATEROLE REPLICATION;");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE fsuser_v3 LOGIN PASSWORD '<FSUSER_V3_PASSWORD>' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE admin_v3 LOGIN PASSWORD '<ADMIN_V3_PASSWORD>' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;");
                adminConn.TryCommandExecuteNonQuery("GRANT pelvirel TO adssys;");
                adminConn.TryCommandExecuteNonQuery("GRANT pelvirel TO fsuser;");
                adminConn.TryCommandExecuteNonQuery("GRANT pelvirel TO admin;");
                adminConn.TryCommandExecuteNonQuery("GRANT pelvirel TO adssys_v3;");
                adminConn.TryCommandExecuteNonQuery("GRANT pelvirel TO fsuser_v3;");
                adminConn.TryCommandExecuteNonQuery("GRANT pelvirel TO admin_v3;");
                adminConn.TryCommandExecuteNonQuery("GRANT fsuser to admin;");
                adminConn.TryCommandExecuteNonQuery("GRANT fsuser_v3 to admin_v3;");
                adminConn.TryCommandExecuteNonQuery("CREATE ROLE fsread LOGIN PASSWORD '<FSREAD_PASSWORD>' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;");
            }
        }

        /// <summary>
        /// After a bulk load, only the sequences are set up here.
        /// </summary>
        public static void InitializePopulatedTable(PostgresDbConnection conn, Table table)
        {
            CreateMissingSequences(conn, table);
        }

        /// <summary>
        /// Creates the _pkey, _version, _blob version and autoinc sequences if they do not exist,
        /// each starting one past the current maximum. It then makes _pkey, and the first AUTOINC
        /// field, NOT NULL columns with nextval defaults. Because of IF NOT EXISTS an existing
        /// sequence keeps its position, since START applies only at creation. All statements run as
        /// one command.
        /// </summary>
        public static void CreateMissingSequences(PostgresDbConnection conn, Table table)
        {
            int maxPkey = 1;
            long maxVersion = 1;

            // coalesce turns an empty table into 0, so the IsDBNull branches never apply and both
            // counters start at 1. With max(_pkey) 41 and max(_version) 900, the sequences start
            // at 42 and 901.
            conn.CommandExecuteReader("select coalesce(max(_pkey), 0), coalesce(max(_version), 0) from " + table.Schema.Name + "." + table.Name.ToLowerInvariant(), (r) =>
            {
                if (r.Read())
                {
                    maxPkey = r.IsDBNull(0) ? 1 : r.GetInt32(0) + 1;
                    maxVersion = r.IsDBNull(1) ? 1 : r.GetInt64(1) + 1;
                }
            });

            var cmdsql = "";

            //start at maxpkey + 1
            var seq_pkey_name = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "__pkey_seq";
            // For table orders this gives public.orders__pkey_seq, the same name
            // GetSequenceLastValue derives from its default _pkey argument.
            cmdsql += $"CREATE SEQUENCE IF NOT EXISTS {seq_pkey_name} START {maxPkey}; ALTER TABLE {seq_pkey_name} OWNER TO postgres; GRANT ALL ON SEQUENCE {seq_pkey_name} TO postgres; {GrantAllOnSequenceToApplicationUsersSql(seq_pkey_name)}";

            //start at new maxversion
            var seq_version_name = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_version_seq";
            cmdsql += $" CREATE SEQUENCE IF NOT EXISTS {seq_version_name} START {maxVersion}; ALTER TABLE {seq_version_name} OWNER TO postgres; GRANT ALL ON SEQUENCE {seq_version_name} TO postgres; {GrantAllOnSequenceToApplicationUsersSql(seq_version_name)}";

            if (table.HasExternalFields())
            {
                var seq_version_blob_name = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_blob_version_seq";
                // The _blob version sequence starts from the main table's version maximum, not
                // from the _blob table's own.
                cmdsql += $" CREATE SEQUENCE IF NOT EXISTS {seq_version_blob_name} START {maxVersion}; ALTER TABLE {seq_version_blob_name} OWNER TO postgres; GRANT ALL ON SEQUENCE {seq_version_blob_name} TO postgres; {GrantAllOnSequenceToApplicationUsersSql(seq_version_blob_name)}";
            }

            cmdsql += $" ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()} ALTER COLUMN _pkey SET NOT NULL; ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()} ALTER COLUMN _pkey SET DEFAULT nextval('{seq_pkey_name}'::regclass);";

            // Only the first AUTOINC field is bound to the autoinc sequence, which starts at that
            // field's maximum, cast to bigint, plus one.
            var field = table.GetAllFields().FirstOrDefault(f => f.Type == DbFieldType.AUTOINC);
            if (field != null)
            {
                //check existence of autoincfield and find max value
                var maxValue = conn.CommandExecuteScalar<long>($"select coalesce(max(\"{field.NameLower}\"::bigint),0) from {table.Schema.Name}.{table.Name.ToLowerInvariant()}") + 1;

                var seq_autoinc_name = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_autoinc_seq";
                cmdsql += $" CREATE SEQUENCE IF NOT EXISTS {seq_autoinc_name} START {maxValue}; ALTER TABLE {seq_autoinc_name} OWNER TO postgres; GRANT ALL ON SEQUENCE {seq_autoinc_name} TO postgres; {GrantAllOnSequenceToApplicationUsersSql(seq_autoinc_name)}";
                cmdsql += $" ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()} ALTER COLUMN \"{field.NameLower}\" SET DEFAULT nextval('{seq_autoinc_name}'::regclass), ALTER COLUMN \"{field.NameLower}\" SET NOT NULL;";
            }

            var cmd = conn.CreateCommand(cmdsql);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        /// <summary>
        /// Restarts the _pkey sequence one past the current maximum, so after a maximum of 41 the
        /// next nextval returns 42. An empty table returns NULL, which maps to 1.
        /// </summary>
        public static void ResetPKeySequence(PostgresDbConnection conn, Table table)
        {
            int maxPkey = 1;
            conn.CommandExecuteReader("select max(_pkey) from " + table.Schema.Name + "." + table.Name.ToLowerInvariant(), (r) =>
            {
                if (r.Read())
                {
                    maxPkey = r.IsDBNull(0) ? 1 : r.GetInt32(0) + 1;
                }
            });

            var cmdsql = "";
            var seq_pkey_name = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "__pkey_seq";
            cmdsql = $"ALTER SEQUENCE {seq_pkey_name} RESTART WITH {maxPkey}";

            var cmd = conn.CreateCommand(cmdsql);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        /// <summary>
        /// Builds &lt;schema&gt;.&lt;table&gt;_&lt;name&gt;_seq, so the default name gives
        /// public.orders__pkey_seq for orders. last_value of a sequence that has not been used yet
        /// is its start value. A missing sequence is reported as
        /// RelationDoesNotExistPostgresDbException.
        /// </summary>
        public static long GetSequenceLastValue(PostgresDbConnection conn, Table table, string name = "_pkey")
        {
            var seq_name = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_" + name + "_seq";
            var cmdSQL = "select last_value from " + seq_name;
            try
            {
                return conn.CommandExecuteScalar<long>(cmdSQL);
            }
            catch (Npgsql.PostgresException pgEx) when (pgEx.SqlState == Npgsql.PostgresErrorCodes.UndefinedTable)
            {
                throw new RelationDoesNotExistPostgresDbException();
            }
        }

        /// <summary>
        /// SET LOGGED makes the table crash-safe again, and PostgreSQL rewrites the whole table to
        /// do so. The _blob table is converted as well when it exists.
        /// </summary>
        public static void AlterTableToLogged(PostgresDbConnection conn, Table table)
        {
            var hasExternalFields = table.HasExternalFields();

            var cmd = conn.CreateCommand($"ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()} SET LOGGED;" + (hasExternalFields ? $" ALTER TABLE {table.Schema.Name}.{table.Name.ToLowerInvariant()}_blob SET LOGGED;" : ""));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        /// <summary>
        /// Adds the default triggers to a table that has a history table: _delete (after delete,
        /// with the column list) and _version (before insert or update). They go on the main table
        /// and, with external fields, on the _blob table. These are plain CREATE TRIGGER
        /// statements, so an existing trigger of the same name makes the command fail.
        /// </summary>
        public static void CreateDefaultTriggers(PostgresDbConnection conn, Table table)
        {
            bool hasExternalFields = table.HasExternalFields();

            if (!table.HasNoFhisbakTable())
            {
                var cmd = conn.CreateCommand($"CREATE TRIGGER _delete AFTER DELETE ON {table.Schema.Name}.{table.Name.ToLowerInvariant()} FOR EACH ROW EXECUTE PROCEDURE public.update_delete('{GetListOfFieldsInOrdinalPosition(conn, table.Schema.Name, table.Name)}');" + //_fhisbak trigger
                    $" CREATE TRIGGER _version BEFORE INSERT OR UPDATE ON {table.Schema.Name}.{table.Name.ToLowerInvariant()} FOR EACH ROW EXECUTE PROCEDURE public.update_version();" + //_version trigger
                    (hasExternalFields ? $"CREATE TRIGGER _delete AFTER DELETE ON {table.Schema.Name}.{table.Name.ToLowerInvariant()}_blob FOR EACH ROW EXECUTE PROCEDURE public.update_delete('{GetListOfFieldsInOrdinalPosition(conn, table.Schema.Name, table.Name + "_blob")}');" + //_fhisbak trigger
                    $" CREATE TRIGGER _version BEFORE INSERT OR UPDATE ON {table.Schema.Name}.{table.Name.ToLowerInvariant()}_blob FOR EACH ROW EXECUTE PROCEDURE public.update_version();" : "")//_version trigger
                );
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Looks the column up in pg_attribute for the public table of that name. attnum &gt; 0
        /// leaves out system columns and NOT attisdropped leaves out dropped ones. No row gives
        /// null, which maps to false.
        /// </summary>
        internal static bool FieldExists(PostgresDbConnection conn, Table table, string fieldName)
        {
            var cmdtext = $"SELECT TRUE FROM pg_attribute \nWHERE attrelid = (\n    SELECT c.oid\n    FROM pg_class c\n    JOIN pg_namespace n ON n.oid = c.relnamespace\n    WHERE \n        n.nspname = 'public' \n        AND c.relname = '{table.Name.ToLowerInvariant()}'\n    )\nAND attname = '{fieldName.ToLowerInvariant()}'\nAND NOT attisdropped\nAND attnum > 0";

            using (var cmd = conn.CreateCommand(cmdtext))
            {
                var result = conn.CommandExecuteScalar(cmd);
                return result != null && (bool)result;
            }
        }

        /// <summary>
        /// Creates the (_version, _pkey) index named &lt;table&gt;__version without IF NOT EXISTS,
        /// so an existing index raises an error. Any failure is rethrown as PostgresDbException
        /// naming schema.table.
        /// </summary>
        public static void CreateIndexVersion(PostgresDbConnection conn, string schema, string table)
        {
            try
            {
                var sql = $"CREATE INDEX {table}__version ON {schema}.{table} USING btree (_version, _pkey);";
                var cmd = conn.CreateCommand(sql);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new PostgresDbException($"CreateIndexVersion '{schema}.{table}' error: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates the _version trigger with the schema and table names used verbatim. An existing
        /// _version trigger on the table makes it fail.
        /// </summary>
        public static void CreateTriggerVersion(PostgresDbConnection conn, string schema, string table)
        {
            var sql = $"CREATE TRIGGER _version BEFORE INSERT OR UPDATE ON {schema}.{table} FOR EACH ROW EXECUTE PROCEDURE public.update_version();";
            var cmd = conn.CreateCommand(sql);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        /// <summary>
        /// Grants on the public, ini and fhisbak schemas and on their tables and sequences, plus
        /// functions in public only. GRANT ON ALL covers only objects that exist now, not objects
        /// created later.
        /// </summary>
        public static void GrantAllToUser(PostgresDbConnection conn, string user)
        {
            using var cmd = conn.CreateCommand($@"GRANT ALL ON SCHEMA public TO {user};
        GRANT ALL ON ALL TABLES IN SCHEMA public TO {user};
        GRANT ALL ON ALL SEQUENCES IN SCHEMA public TO {user};
        GRANT ALL ON ALL FUNCTIONS IN SCHEMA public TO {user};

        GRANT ALL ON SCHEMA ini TO {user};
        GRANT ALL ON ALL TABLES IN SCHEMA ini TO {user};
        GRANT ALL ON ALL SEQUENCES IN SCHEMA ini TO {user};

        GRANT ALL ON SCHEMA fhisbak TO {user};
        GRANT ALL ON ALL TABLES IN SCHEMA fhisbak TO {user};
        GRANT ALL ON ALL SEQUENCES IN SCHEMA fhisbak TO {user};");

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// fsuser always receives the grant. fsuser_v3 receives it, inside a DO block, only if that
        /// role exists, because granting to an absent role is an error. EXECUTE defers parsing the
        /// grant until it actually runs.
        /// </summary>
        private static string GrantAllOnSequenceToApplicationUsersSql(string sequenceName)
        {
            return $@"GRANT ALL ON SEQUENCE {sequenceName} TO fsuser;
DO
$do$
BEGIN
    IF EXISTS (SELECT FROM pg_catalog.pg_roles WHERE rolname = 'fsuser_v3') THEN
        EXECUTE 'GRANT ALL ON SEQUENCE {sequenceName} TO fsuser_v3';
    END IF;
END
$do$;";
        }

        /// <summary>
        /// Loads three CSV files with header rows into the ini tables using server-side COPY. The
        /// path must exist on this machine, where Directory.Exists checks it (otherwise nothing
        /// happens), and on the database server, which opens the files. Trailing backslashes are
        /// trimmed before the file names are appended. All three COPYs run as one command, and a
        /// server error is rethrown as a general Exception with a fixed prefix.
        /// </summary>
        public static void ImportIniFromCsv(PostgresDbConnection conn, string sourceIniPath)
        {
            if (Directory.Exists(sourceIniPath))
            {
                sourceIniPath = sourceIniPath.TrimEnd('\\');

                using (var cmd = conn.CreateCommand($@"
                copy ini.columns (userid,id,data) from '{sourceIniPath}\columns.csv' with (format csv, header);
                copy ini.fsini (iniid,userid,sectie,item,waarde) from '{sourceIniPath}\fsini.csv' with (format csv, header);
                copy ini.control (userid,id,data) from '{sourceIniPath}\control.csv' with (format csv, header);"))
                {
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Npgsql.PostgresException pgEx)
                    {
                        throw new Exception("GESTOPT: " + pgEx.GetDescription());
                    }
                }
            }
        }

        /// <summary>
        /// Same three loads, but the files are read here and streamed through COPY FROM STDIN as
        /// three separate operations. If a later one fails, the earlier tables keep their rows.
        /// </summary>
        public static void ImportIniFromCsvUsingStdin(PostgresDbConnection conn, string sourceIniPath)
        {
            if (Directory.Exists(sourceIniPath))
            {
                sourceIniPath = sourceIniPath.TrimEnd('\\');

                CopyFromCsvUsingStdin(conn, $"copy ini.columns (userid,id,data) from stdin", sourceIniPath + @"\columns.csv");
                CopyFromCsvUsingStdin(conn, $"copy ini.fsini (iniid,userid,sectie,item,waarde) from stdin", sourceIniPath + @"\fsini.csv");
                CopyFromCsvUsingStdin(conn, $"copy ini.control (userid,id,data) from stdin", sourceIniPath + @"\control.csv");
            }
        }

        /// <summary>
        /// The COPY options have no HEADER, so the header line is discarded on this side before
        /// streaming. Lines are sent in chunks of up to 1000, each rejoined with a newline, so
        /// quoted fields that span lines arrive intact. An empty file sends nothing. Closing the
        /// writer completes the import.
        /// </summary>
        private static void CopyFromCsvUsingStdin(PostgresDbConnection conn, string copyFromCommand, string csvfileUrl)
        {

            using (var writer = conn.Conn.BeginTextImport(copyFromCommand + " WITH (FORMAT CSV)"))
            {
                // skip headerline
                var reader = File.OpenText(csvfileUrl);
                reader.ReadLine();

                while (!reader.EndOfStream)
                {
                    var line = new System.Text.StringBuilder();
                    for (int n = 0; n < 1000 && !reader.EndOfStream; n++)
                        line.AppendLine(reader.ReadLine());
                    writer.Write(line.ToString());
                }
                reader.Close();
                writer.Close();
            }
        }

        /// <summary>
        /// Creates or replaces public.&lt;name&gt;, grants it to three roles, and stores the
        /// comment with single quotes doubled. UndefinedTable, raised when the view refers to a
        /// relation that does not exist yet, becomes RelationDoesNotExistPostgresDbException so
        /// that CreateViews can try the view again later. Other server errors become
        /// PostgresDbException.
        /// </summary>
        public static void CreateView(PostgresDbConnection conn, string name, string statement, string comment)
        {
            name = "\"" + name.ToLowerInvariant() + "\"";
            var cmdsql = $"CREATE OR REPLACE VIEW public.{name} AS {statement};\nGRANT ALL ON TABLE public.{name} TO postgres;\nGRANT ALL ON TABLE public.{name} TO pelvirel;\nGRANT ALL ON TABLE public.{name} TO fsuser;\nCOMMENT ON VIEW public.{name} IS '{comment?.Replace("'", "''")}';";

            var cmd = conn.CreateCommand(cmdsql);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Npgsql.PostgresException pgEx)
            {
                if (pgEx.SqlState == Npgsql.PostgresErrorCodes.UndefinedTable)
                {
                    //will be retried
                    throw new RelationDoesNotExistPostgresDbException();
                }
                else
                    throw new PostgresDbException("CreateView '" + name + "' error: " + pgEx.Message.ToString());
            }
            finally
            {
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Lazy iterator: the lock and the reader stay open until enumeration completes or is
        /// disposed, and enumerating twice runs the query twice. Views named config or starting
        /// with pg_ are skipped. The comment is looked up by the quoted view name through the
        /// search path.
        /// </summary>
        public static IEnumerable<View> GetViews(PostgresDbConnection conn, string schema)
        {
            using (var cmd = conn.CreateCommand("select table_name, view_definition, obj_description(('\"' || table_name || '\"')::regclass, 'pg_class') \"comment\" from information_schema.views where table_schema = '" + schema + "' and view_definition is not null and table_name <> 'config' and table_name not like 'pg_%'"))
            {
                using (conn.Lock(nameof(GetViews)))
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            yield return new View
                            {
                                Name = r.GetString(0),
                                Statement = r.IsDBNull(1) ? "" : r.GetString(1),
                                Comment = r.IsDBNull(2) ? null : r.GetString(2),
                            };
                        }
                        r.Close();
                    }
                }
            }
        }

        public static bool IsView(PostgresDbConnection conn, string schema, string tablename)
        {
            return conn.CommandExecuteScalar<bool>($"SELECT EXISTS(\n    select true from information_schema.views where table_schema = '{schema}' and table_name = '{tablename}'\n); ");
        }

        /// <summary>
        /// Creates views in dependency order by retrying. A view that fails on a missing relation
        /// is kept for another pass, and passes repeat as long as the previous pass created at
        /// least one view. With B based on A and the list [B, A], the first pass creates A and
        /// keeps B, and the second creates B. Views still failing when a pass makes no progress are
        /// left uncreated; other errors are written to the console and not retried.
        /// </summary>
        public static void CreateViews(PostgresDbConnection conn, IEnumerable<View> views)
        {
            if (views == null || !views.Any())
                return;

            List<View> remainder = new();
            bool first = false;

            foreach (var v in views)
            {
                try
                {
                    CreateView(conn, v.Name, v.Statement, v.Comment);
                    first = true;
                }
                catch (RelationDoesNotExistPostgresDbException)
                {
                    remainder.Add(v);
                }
                catch (PostgresDbException pgEx)
                {
                    Console.WriteLine("View '" + v.Name + "': " + pgEx.Message);
                }
            }

            if (first && remainder.Count > 0)
            {
                CreateViews(conn, remainder);
            }
        }

        /// <summary>
        /// Drops all listed views in one statement with CASCADE, so views that depend on them are
        /// dropped too. Names starting with pg_ are left out.
        /// </summary>
        public static void DropViews(PostgresDbConnection conn, IEnumerable<View> views)
        {
            if (views != null && views.Any())
            {
                var cmd = conn.CreateCommand("DROP VIEW IF EXISTS " + views.Select(v => v.Name.ToLowerInvariant()).Where(n => !n.StartsWith("pg_", StringComparison.InvariantCultureIgnoreCase)).Aggregate((a, b) => a + ", " + b) + " CASCADE");
                conn.CommandExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Tokenizes and parses the query, then rewrites the parsed statement in place for
        /// PostgreSQL using its FROM items and the database metadata. Finally it prints the
        /// statement back to SQL text.
        /// </summary>
        public static string TranslateAdsQueryToPostgres(string adsQuery, Database database)
        {
            var statement = Data.Parser.Factory.StatementParser.Parse(Data.Parser.Tokenizer.Tokenize(adsQuery));

            Expressions.Visitors.PostgresExpressionTranslatorVisitor.Translate(statement, statement.GetFromItems(), database);

            var result = new Expressions.Visitors.PostgresExpressionToStringVisitor();
            statement.Accept(result);
            return result.ToString();
        }

        /// <summary>
        /// Returns the largest _version and _pkey of the table, or the largest history version, as
        /// a RowId; both are zero when the table is empty.
        /// </summary>
        public static RowId GetMaxRowVersion(PostgresDbConnection conn, string tableName, bool fhisbak)
        {
            var maxSql = conn.CreateCommand(GetMaxRowIdQuery(tableName, fhisbak));

            RowId rowId;
            using (conn.Lock(nameof(GetMaxRowVersion)))
            {
                var r = maxSql.ExecuteReader();
                rowId = ReadRowId(r);
                r.Close();
                maxSql.Dispose();
            }

            return rowId;
        }

        /// <summary>
        /// max(_pkey) is NULL on an empty table. That, and any result that is not a boxed int, maps
        /// to 0.
        /// </summary>
        public static int GetMaxPKey(PostgresDbConnection conn, string tableName, bool fhisbak)
        {
            using (var cmd = conn.CreateCommand("select max(_pkey) from " + (fhisbak ? "fhisbak." : "") + tableName))
            {
                using (conn.Lock(nameof(GetMaxPKey)))
                {
                    var result = cmd.ExecuteScalar();
                    return result is int i ? i : 0;
                }
            }
        }

        /// <summary>
        /// Returns the full server version string that version() reports.
        /// </summary>
        public static string GetServerVersion(PostgresDbConnection conn)
        {
            using (var cmd = conn.CreateCommand("select version()"))
            {
                using (conn.Lock(nameof(GetServerVersion)))
                {
                    return (string)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// True only for a connection logged in as admin, when one public table carries the _admin
        /// trigger that UpdateAdminTriggers creates. The table checked is whichever the catalog
        /// lists first, and only that single table is examined.
        /// </summary>
        public static bool HasAutoBackup(PostgresDbConnection conn)
        {
            return conn.Conn.UserName == "admin" && conn.CommandExecuteScalar<bool>("select exists(select tgname\nfrom pg_trigger\nwhere not tgisinternal\nand tgrelid = (select table_name from information_schema.tables where table_schema = 'public' limit 1)::regclass\nand tgname = '_admin')");
        }

        /// <summary>
        /// History tables live in fhisbak with a trailing underscore, and the query selects a
        /// constant 0 as the second column for them. orders gives select max(_version), max(_pkey)
        /// from public.orders. With fhisbak it gives select max(_version), 0::int4 from
        /// fhisbak.orders_.
        /// </summary>
        private static string GetMaxRowIdQuery(string tableName, bool fhisbak)
        {
            var schemaName = fhisbak ? "fhisbak" : "public";
            if (fhisbak)
            {
                tableName += "_";
            }

            return "select max(_version)" + (fhisbak ? ", 0::int4" : ", max(_pkey)") + " from " + schemaName + "." + tableName;
        }

        /// <summary>
        /// Reads at most the first row. When there is none, or a column is NULL as max() returns on
        /// an empty table, the value is 0.
        /// </summary>
        private static RowId ReadRowId(Npgsql.NpgsqlDataReader r)
        {
            r.Read();
            long version = r.IsOnRow && !r.IsDBNull(0) ? r.GetInt64(0) : 0;
            int pkey = r.IsOnRow && !r.IsDBNull(1) ? r.GetInt32(1) : 0;
            return new RowId
            {
                Pkey = pkey,
                Version = version,
            };
        }

        /// <summary>
        /// Sends two statements in one batch: the current maxima, which go into rowId, and every
        /// row with _version above min_version, ordered by _version. The rows carry _pkey and
        /// _version first, then the requested fields. The returned table reads the rest of the
        /// batch, and rowId gives the caller the new maximum to pass as the next min_version.
        /// </summary>
        public static PostgresDbQueryTable SelectChangedRecords(PostgresDbConnection conn, string tableName, IEnumerable<string> selectFields, Expressions.Expression filter, bool fhisbak, long min_version, out RowId rowId)
        {
            string maxSql = GetMaxRowIdQuery(tableName, fhisbak);

            var schemaName = fhisbak ? "fhisbak" : "public";
            if (fhisbak)
            {
                // History tables are named with a trailing underscore, as in GetMaxRowIdQuery.
                tableName += "_";
            }

            string filterString = null;
            if (filter is not null)
            {
                var visitor = new Expressions.Visitors.PostgresExpressionToStringVisitor();
                filter.Accept(visitor);
                var whereClause = visitor.ToString().TrimEnd();
                // A blank filter text adds nothing to the WHERE clause.
                filterString = whereClause != "" ? "and " + whereClause : "";
            }

            // Requested fields are lowercased and de-duplicated, so Name and name become a single
            // name column.
            var fields = selectFields != null && selectFields.Any() ? ", " + selectFields.Select(a => a.ToLowerInvariant()).Distinct().Aggregate((a, b) => a + ", " + b) : "";
            var fhisbakWhere = fhisbak ? "and _modtype = 1" : "";
            var batch = new Npgsql.NpgsqlBatch(conn.Conn)
            {
                BatchCommands =
                {
                    new Npgsql.NpgsqlBatchCommand(maxSql),
                    new Npgsql.NpgsqlBatchCommand($"select _pkey, _version{fields} from {schemaName}.{tableName} where _version > {min_version} {fhisbakWhere} {filterString} order by _version"),
                }
            };

            using (conn.Lock(nameof(SelectChangedRecords)))
            {
                try
                {
                    var r = batch.ExecuteReader();
                    // The first result set is consumed here, and NextResult moves the reader on to
                    // the changed rows for the returned table.
                    rowId = ReadRowId(r);
                    r.NextResult();
                    return new PostgresDbSelectQueryTable(conn, r, batch);
                }
                finally
                {
                    batch.Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds meta.column and meta.index for the whole public schema. All insert statements
        /// are generated first; then both tables are truncated and refilled inside one transaction
        /// and committed together. A null dictionary changes nothing.
        /// </summary>
        public static void UpdateMetaTables(PostgresDbConnection conn, Database newDictionary)
        {
            if (newDictionary is null) return;

            var cmdsql = new System.Text.StringBuilder();

            foreach (var table in newDictionary.Public.Tables.GetAll())
            {
                foreach (var sql in GetUpdateMetaTableCommands(conn, table, deleteOld: false))
                {
                    cmdsql.Append(sql);
                    cmdsql.AppendLine(";");
                }
            }

            using (System.Data.IDbTransaction transaction = conn.BeginTransactionExclusive())
            {
                // column is a reserved word in SQL, hence the quotes.
                conn.CommandExecuteNonQuery(@"truncate meta.""column"", meta.index");
                conn.CommandExecuteNonQuery(cmdsql.ToString());
                transaction.Commit();
            }
        }

        public static int DropMetaTable(PostgresDbConnection conn, Table droppedTable)
        {
            return conn.CommandExecuteNonQuery(GetDropMetaTableCommand(droppedTable));
        }

        private static string GetDropMetaTableCommand(Table droppedTable)
        {
            return $"delete from meta.\"column\" where schema = '{droppedTable.Schema.Name.ToLowerInvariant()}' and tablename = '{droppedTable.Name.ToLowerInvariant()}'; delete from meta.index where schema = '{droppedTable.Schema.Name.ToLowerInvariant()}' and tablename = '{droppedTable.Name.ToLowerInvariant()}';";
        }

        /// <summary>
        /// Writes the meta rows for one table. It optionally deletes the table's old rows, then
        /// inserts all field rows in one multi-row INSERT and all index rows in another. result is
        /// overwritten by each statement, so the value returned is that of the last statement run.
        /// </summary>
        public static int UpdateMetaTable(PostgresDbConnection conn, Table table, bool deleteOld)
        {
            int result = 0;

            if (deleteOld)
                result = DropMetaTable(conn, table);

            if (table.GetAllFields().Any())
            {
                var insert = new System.Text.StringBuilder();

                string schema = table.Schema.Name.ToLowerInvariant();
                string tablename = table.Name.ToLowerInvariant();

                bool first = true;
                foreach (var field in table.GetAllFields())
                {
                    if (first == true)
                    {
                        first = false;
                    }
                    else
                    {
                        insert.Append(",");
                    }

                    insert.Append("(");
                    // One tuple per field: the schema, table and field names lowercased, the
                    // length, the decimals, and the not-null flag as a SQL boolean.
                    insert.Append($"'{schema}', '{tablename}', '{field.NameLower}', {field.Length}, {field.Decimals}, {(field.NotNull ? "true" : "false")}");
                    insert.Append(")");
                }

                result = conn.CommandExecuteNonQuery("insert into meta.\"column\" (schema, tablename, name, length, decimals, \"notnull\") values " + insert.ToString());
            }

            if (table.GetAllIndexes().Any())
            {
                var insert = new System.Text.StringBuilder();

                string schema = table.Schema.Name.ToLowerInvariant();
                string tablename = table.Name.ToLowerInvariant();

                bool first = true;
                foreach (var index in table.GetAllIndexes())
                {
                    if (first == true)
                    {
                        first = false;
                    }
                    else
                    {
                        insert.Append(",");
                    }

                    insert.Append("(");
                    // direction is true for Reverse indexes and false for all others.
                    insert.Append($"'{schema}', '{tablename}', '{index.NameLower}', {(index.Direction == Direction.Reverse ? "true" : "false")}");
                    insert.Append(")");
                }

                result = conn.CommandExecuteNonQuery("insert into meta.index (schema, tablename, name, direction) values " + insert.ToString());
            }

            return result;
        }

        /// <summary>
        /// Yields the same statements that UpdateMetaTable runs, lazily and without executing
        /// anything. They carry no trailing semicolons; UpdateMetaTables appends the separators.
        /// </summary>
        public static IEnumerable<string> GetUpdateMetaTableCommands(PostgresDbConnection conn, Table table, bool deleteOld)
        {
            if (deleteOld)
                yield return GetDropMetaTableCommand(table);

            if (table.GetAllFields().Any())
            {
                var insert = new System.Text.StringBuilder();

                string schema = table.Schema.Name.ToLowerInvariant();
                string tablename = table.Name.ToLowerInvariant();

                bool first = true;
                foreach (var field in table.GetAllFields())
                {
                    if (first == true)
                    {
                        first = false;
                    }
                    else
                    {
                        insert.Append(",");
                    }

                    insert.Append("(");
                    insert.Append($"'{schema}', '{tablename}', '{field.NameLower}', {field.Length}, {field.Decimals}, {(field.NotNull ? "true" : "false")}");
                    insert.Append(")");
                }

                yield return "insert into meta.\"column\" (schema, tablename, name, length, decimals, \"notnull\") values " + insert.ToString();
            }

            if (table.GetAllIndexes().Any())
            {
                var insert = new System.Text.StringBuilder();

                string schema = table.Schema.Name.ToLowerInvariant();
                string tablename = table.Name.ToLowerInvariant();

                bool first = true;
                foreach (var index in table.GetAllIndexes())
                {
                    if (first == true)
                    {
                        first = false;
                    }
                    else
                    {
                        insert.Append(",");
                    }

                    insert.Append("(");
                    insert.Append($"'{schema}', '{tablename}', '{index.NameLower}', {(index.Direction == Direction.Reverse ? "true" : "false")}");
                    insert.Append(")");
                }

                yield return "insert into meta.index (schema, tablename, name, direction) values " + insert.ToString();
            }
        }

        /// <summary>
        /// Applies a schema difference to the meta tables in one transaction. Added tables and the
        /// new version of altered tables get their rows replaced, and dropped tables lose theirs.
        /// Tables outside public, or with no schema, are skipped.
        /// </summary>
        public static void UpdateMetaTables(PostgresDbConnection conn, SchemaDifference schemaDifference)
        {
            using (System.Data.IDbTransaction transaction = conn.BeginTransactionExclusive())
            {
                foreach (var table in schemaDifference.AddedTables.Concat(schemaDifference.AlteredTables.Values.Select(a => a.New)))
                {
                    if (table.Schema?.Name.EqualsCI("public") == true)
                        UpdateMetaTable(conn, table, deleteOld: true);
                }

                foreach (var table in schemaDifference.DroppedTables)
                {
                    if (table.Schema?.Name.EqualsCI("public") == true)
                        DropMetaTable(conn, table);
                }

                transaction.Commit();
            }
        }

        /// <summary>
        /// Records whether the current user is a superuser. If pg_user has no row for that user,
        /// the flag keeps its default.
        /// </summary>
        public static PostgresDatabaseInitializeInfo GetDatabaseInitializeInfo(PostgresDbConnection conn)
        {
            PostgresDatabaseInitializeInfo result;
            result = new PostgresDatabaseInitializeInfo();

            System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
            sqlBuilder.Append("select usesuper from pg_user where usename = current_user;");

            using var cmd = conn.CreateCommand(sqlBuilder.ToString());
            using (var r = cmd.ExecuteReader())
            {
                if (r.Read())
                {
                    result.IsCurrentUserSuperUser = r.GetBoolean(0);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes history audit rows older than the start of the given day. The format keeps only
        /// the date and writes 00:00, so any time of day is cut to midnight.
        /// </summary>
        public static void CleanupFhisbak(PostgresDbConnection conn, DateTime deleteOlderThanThis)
        {

            using var cmd = conn.CreateCommand();
            cmd.CommandText = "delete from fhisbak.audit where _modtime < '" + deleteOlderThanThis.ToString("yyyy-MM-dd 00:00", System.Globalization.CultureInfo.InvariantCulture) + "'";

            using (conn.Lock(cmd.CommandText))
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes audit rows using a cutoff per table. tableoid names the table each row
        /// physically lives in, which for rows read through fhisbak.audit is a table such as
        /// fhisbak.orders_. The CASE gives each listed table its own midnight cutoff and uses
        /// deleteOlderThanThis for all others; a key of ' Orders' becomes 'fhisbak.orders_'. An
        /// empty or null map falls back to the single cutoff.
        /// </summary>
        public static void CleanupFhisbak(PostgresDbConnection conn, DateTime deleteOlderThanThis, IDictionary<string, DateTime> deleteOlderThanThisPerTable)
        {
            if (deleteOlderThanThisPerTable is null || !deleteOlderThanThisPerTable.Any())
            {
                CleanupFhisbak(conn, deleteOlderThanThis);
                return;
            }

            using var cmd = conn.CreateCommand();

            System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
            sqlBuilder.AppendLine("(case tableoid::regclass::text");

            foreach (var kvp in deleteOlderThanThisPerTable)
            {
                sqlBuilder.AppendLine($"when 'fhisbak.{kvp.Key.ToLowerInvariant().Trim()}_' then '{kvp.Value.ToString("yyyy-MM-dd 00:00", System.Globalization.CultureInfo.InvariantCulture)}'::timestamp");
            }

            sqlBuilder.AppendLine($"else '{deleteOlderThanThis.ToString("yyyy-MM-dd 00:00", System.Globalization.CultureInfo.InvariantCulture)}'::timestamp");
            sqlBuilder.AppendLine("end)");

            cmd.CommandText = "delete from fhisbak.audit where _modtime < " + sqlBuilder.ToString();

            using (conn.Lock(cmd.CommandText))
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Parameterized existence check on pg_roles; a null role is sent as an empty string.
        /// </summary>
        public static bool ExistsRole(PostgresDbConnection conn, string role)
        {
            using var cmd = conn.CreateCommand("select exists(SELECT 1 FROM pg_roles WHERE rolname=@role)");
            cmd.Parameters.AddWithValue("role", role ?? "");
            return conn.CommandExecuteScalar(cmd) is true;
        }

        /// <summary>
        /// Releases every session-level advisory lock this session holds, such as the record locks
        /// that GetLockedBy reports.
        /// </summary>
        public static void UnlockAllAdvisoryLocks(PostgresDbConnection conn)
        {
            conn.CommandExecuteNonQuery("select pg_advisory_unlock_all()");
        }

        public static void CleanupPooledConnection(PostgresDbConnection conn)
        {
            // Closes all prepared statements (deallocates them in Postgres' memory)
            conn.Conn.UnprepareAll();

            // other cleanup
            conn.CommandExecuteNonQuery("select pg_advisory_unlock_all()");
        }

        /// <summary>
        /// VACUUM cannot run inside a transaction block. A table without a schema is taken to be in
        /// public.
        /// </summary>
        public static void VacuumAnalyzeTable(PostgresDbConnection conn, Table table)
        {
            var command = conn.CreateCommand();
            command.CommandText = "vacuum analyze " + (table.Schema?.Name ?? "public") + "." + table.Name.ToLowerInvariant();

            using (conn.Lock(command.CommandText))
            {
                command.ExecuteNonQuery();
                command.Dispose();
            }
        }

        /// <summary>
        /// Opens a binary COPY into the table and wraps it in a PostgresDbCopyWriter seeded with
        /// the starting _pkey and _version values. With pkeyAndVersion true, fields Name and Amount
        /// on public.orders give COPY public.orders (_pkey, _version, "name", "amount") FROM STDIN
        /// (FORMAT BINARY). The binary format requires every value in the column's exact type. An
        /// empty fields array makes Aggregate throw.
        /// </summary>
        public static PostgresDbCopyWriter StartCopyToTableBinary(PostgresDbConnection conn, Table metaTable, Field[] fields, int pkeyStart, long versionStart, bool pkeyAndVersion)
        {
            var schemaName = metaTable.Schema is null ? "" : metaTable.Schema.Name + ".";
            var pkeyVersionFields = pkeyAndVersion ? "_pkey, _version, " : "";
            string copyText = $"COPY {schemaName}{metaTable.Name.ToLowerInvariant()} ({pkeyVersionFields}{fields.Select(f => "\"" + f.NameLower + "\"").Aggregate((a, b) => a + ", " + b)}) FROM STDIN (FORMAT BINARY)";

            var writer = conn.Conn.BeginBinaryImport(copyText);
            return new PostgresDbCopyWriter(conn, writer, metaTable, fields, pkeyStart, versionStart, pkeyAndVersion);
        }


        /// <summary>
        /// Opens the binary COPY into &lt;table&gt;_blob, always with _pkey and _version first and
        /// without a schema prefix, and hands the given main-table writer to the new one as
        /// counters. Npgsql runs only one COPY at a time per connection, so the two imports cannot
        /// be open together on one connection.
        /// </summary>
        public static PostgresDbCopyWriter StartCopyToTableBinaryForBlob(PostgresDbConnection conn, Table metaTable, Field[] fields, PostgresDbCopyWriter counters)
        {
            string copyText = $"COPY {metaTable.Name.ToLowerInvariant()}_blob (_pkey, _version, {fields.Select(f => "\"" + f.NameLower + "\"").Aggregate((a, b) => a + ", " + b)}) FROM STDIN (FORMAT BINARY)";

            var writer = conn.Conn.BeginBinaryImport(copyText);
            return new PostgresDbCopyWriter(conn, writer, metaTable, fields, counters);
        }

        /// <summary>
        /// Fills a DataTable with this session's prepared statements, then unprepares the command
        /// used for the query.
        /// </summary>
        public static System.Data.DataTable GetPreparedStatements(PostgresDbConnection conn)
        {
            using var cmd = conn.CreateCommand("select * from pg_prepared_statements");
            using (conn.Lock(cmd.CommandText))
            {
                var adapter = new Npgsql.NpgsqlDataAdapter(cmd);
                var dataTable = new System.Data.DataTable();
                adapter.Fill(dataTable);
                cmd.Unprepare();
                return dataTable;
            }
        }

        /// <summary>
        /// pg_current_xact_id returns the current transaction's ID and assigns one if the
        /// transaction does not have one yet.
        /// </summary>
        internal static ulong GetTransactionId(PostgresDbConnection conn)
        {
            return conn.CommandExecuteScalar<ulong>("select pg_current_xact_id()");
        }

        /// <summary>
        /// Drops any trigger of that name on the table, then runs the trigger's stored Expression
        /// as SQL, as it is.
        /// </summary>
        public static void CreateOrReplaceTrigger(PostgresDbConnection conn, Trigger addedTrigger)
        {
            var sql = addedTrigger.Expression;
            sql = $"DROP TRIGGER IF EXISTS {addedTrigger.Name.ToLower()} ON {addedTrigger.Table.Name.ToLower()};\r\n" + sql;

            using var command = conn.CreateCommand(sql);
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// The default expression is inserted as raw SQL, for example 0 or now(). The table name is
        /// lowercased and quoted.
        /// </summary>
        public static void SetColumnDefaultValue(PostgresDbConnection conn, Table @new, string columnName, string defaultValueExpression)
        {
            string sql = $"ALTER TABLE {@new.Schema.Name}.\"{@new.Name.ToLower()}\" ALTER COLUMN \"{columnName.ToLowerInvariant()}\" SET DEFAULT {defaultValueExpression}";

            using (var command = conn.CreateCommand(sql))
            {
                conn.CommandExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Fills the null key column with nextval of the field's sequence, one _version range of
        /// size step at a time, from the lowest version to the highest. It commits after each range
        /// and sleeps sleep seconds, so each range is its own transaction. COMMIT inside a DO block
        /// is allowed only when the command is not already inside a transaction block.
        /// </summary>
        public static void PopulatePrimaryKeyField(PostgresDbConnection conn, Table @new, FieldPrimaryKey primaryKeyField, int step = 10000, double sleep = 1)
        {
            string tableName = @new.Name.ToLower();
            string schemaName = @new.Schema.Name.ToLower();
            string pkeyFieldNameInTable = primaryKeyField.NameLower;
            string pkeyFieldSequenceName = primaryKeyField.SequenceId.Value.Name;

            // With versions 1 to 25000 and step 10000, the ranges are [1, 10001), [10001, 20001)
            // and [20001, 30001). The fourth pass starts at 30001, updates nothing and, being past
            // the end, exits. A range with no null rows before the end does not stop the loop.
            string commandText = @$"
DO
$do$
DECLARE
	
   _end bigint := (SELECT COALESCE(max(_version),0) FROM {schemaName}.{tableName});
   _current bigint := (SELECT COALESCE(min(_version),0) FROM {schemaName}.{tableName});
   _step bigint  := {step};
BEGIN
   LOOP
      RAISE NOTICE 'Updating rows starting from %', _current;
      
      UPDATE {tableName}
      SET    {pkeyFieldNameInTable} = nextval('{pkeyFieldSequenceName}')
      WHERE  _version >= _current
      AND    _version <  _current + _step
      AND    {pkeyFieldNameInTable} IS NULL;

      EXIT WHEN NOT FOUND AND _current > _end;

      COMMIT;
      PERFORM pg_sleep({sleep});
      _current := _current + _step;
   END LOOP;
END
$do$;
";

            using (var command = conn.CreateCommand(commandText))
            {
                conn.CommandExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Promotes an existing unique index to a UNIQUE constraint; PostgreSQL renames the index
        /// to the constraint's name.
        /// </summary>
        public static void AlterTableAddUniqueConstraintUsingIndex(PostgresDbConnection conn, Table table, string constraint_name, string index_name)
        {
            string sql = $"ALTER TABLE {table.Schema.Name}.\"{table.Name.ToLower()}\" ADD CONSTRAINT {constraint_name} UNIQUE USING INDEX {index_name}";

            using (var command = conn.CreateCommand(sql))
            {
                conn.CommandExecuteNonQuery(command);
            }
        }
        /// <summary>
        /// Draws the next value from &lt;table&gt;_autoinc_seq, resolved through the search path,
        /// so Orders uses orders_autoinc_seq. nextval advances the sequence even if the value is
        /// never used, and a rollback does not give it back. A missing sequence is reported as
        /// RelationDoesNotExistPostgresDbException.
        /// </summary>
        public static long GetNextPrimaryKeyValue(PostgresDbConnection conn, string tableName)
        {
            var seq_autoinc_name = tableName.ToLowerInvariant() + "_autoinc_seq";
            var cmdSQL = "select nextval('" + seq_autoinc_name + "')";
            try
            {
                return conn.CommandExecuteScalar<long>(cmdSQL);
            }
            catch (Npgsql.PostgresException pgEx) when (pgEx.SqlState == Npgsql.PostgresErrorCodes.UndefinedTable)
            {
                throw new RelationDoesNotExistPostgresDbException();
            }
        }

        /// <summary>
        /// Sets fs.moduser, fs.modinfo, fs.modtype and fs.nofhisbak in one call as name/value
        /// pairs. The final true makes them last only until the current transaction ends. Null
        /// values are sent as empty strings. fs.nofhisbak is empty when fhisbak is true and 0 when
        /// it is false.
        /// </summary>
        public static void SetModSettings(PostgresDbConnection conn, string userid, int? modtype, string modinfo, bool fhisbak)
        {
            //use fs_set_config instead of .SetSettingServer especially for performence issues. 
            using var cmd = conn.CreateCommand($"select fs_set_config(ARRAY['fs.moduser', @userid, 'fs.modinfo', @modinfo, 'fs.modtype', @modtype, 'fs.nofhisbak', '{(fhisbak ? "" : "0")}'], true)");
            cmd.Parameters.AddWithValue("userid", userid ?? "");
            cmd.Parameters.AddWithValue("modinfo", modinfo ?? "");
            cmd.Parameters.AddWithValue("modtype", modtype?.ToString() ?? "");
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Creates all enum and composite types in one statement built by the query builder.
        /// Returns Ok on success; errors propagate.
        /// </summary>
        public static PostgresDbResult UpdateCustomTypes(PostgresDbConnection conn, CustomTypes customTypes)
        {
            try
            {
                var query = QueryBuilders.PostgresDbCreateCustomTypesQueryBuilder.Build(customTypes.GetAllEnumTypes(), customTypes.GetAllCompositeTypes());
                var cmd = conn.CreateCommand(query);
                conn.CommandExecuteNonQuery(cmd);
            }
            catch (PostgresDbException)
            {
                throw;
            }
            return PostgresDbResult.Ok;
        }

        /// <summary>
        /// exists with limit 1 stops at the first row, so the cost does not grow with the size of
        /// the table.
        /// </summary>
        public static bool IsTableEmpty(PostgresDbConnection conn, RelationName table)
        {
            return !conn.CommandExecuteScalar<bool>("select exists (select 1 from " + table.ToString() + " limit 1)");
        }

        /// <summary>
        /// Runs the foreign key constraint's PostgreSQL expression text as given.
        /// </summary>
        public static void AddForeignKeyConstraint(PostgresDbConnection conn, ForeignKeyConstraint foreignKeyConstraint)
        {
            var cmd = Meta.ConstraintExtensions.GetExpressionPostgres(foreignKeyConstraint);
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Runs the unique constraint's PostgreSQL expression text as given.
        /// </summary>
        public static void AddUniqueConstraint(PostgresDbConnection conn, UniqueConstraint addedUniqueConstraint)
        {
            var cmd = Meta.ConstraintExtensions.GetExpressionPostgres(addedUniqueConstraint);
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Table and Name are inserted as their string forms, without quoting.
        /// </summary>
        public static void DropConstraint(PostgresDbConnection conn, IConstraint constraint)
        {
            var cmd = $"ALTER TABLE {constraint.Table} DROP CONSTRAINT {constraint.Name}";
            conn.CommandExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Runs each object's create-or-replace SQL in collection order. The first failure stops
        /// the rest and propagates; Ok is returned only when all succeed.
        /// </summary>
        public static PostgresDbResult UpdateDatabaseObjects(PostgresDbConnection conn, DatabaseObjects databaseObjects)
        {
            try
            {
                foreach (var databaseObject in databaseObjects.GetAll())
                {
                    var cmd = conn.CreateCommand(databaseObject.CreateOrReplaceSql);
                    conn.CommandExecuteNonQuery(cmd);
                }
            }
            catch (PostgresDbException)
            {
                throw;
            }
            return PostgresDbResult.Ok;
        }

    }
}
