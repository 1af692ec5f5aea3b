/*
 * Gives dictionary-level access to PostgreSQL for one connection. Table metadata is served from a
 * Database looked up in DatabaseCache, with a server read on a cache miss. Existence checks, table
 * name lists, views and renames query the server directly. The connection's lock and transaction
 * calls guard these operations. A text report compares a supplied dictionary with the one read
 * live from the public schema.
 */
using System.Text;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Data.Exceptions;
namespace Pelvirel.Data.Postgres
{
    /// <summary>
    /// Contains functions for handling the database dictionary at PostgreSQL.
    /// </summary>
    public class PostgresDbDictionary
    {
        private PostgresDbConnection conn;
        private Database database;
        internal PostgresDbDictionary(PostgresDbConnection conn)
        {
            this.conn = conn;
            Init();
        }

        private void Init()
        {
            // The Database object comes from DatabaseCache by the connection's database id; it is
            // not read from the server here.
            database = DatabaseCache.GetDatabase(conn.DatabaseId);
        }

        /// <summary>
        /// Check the existence of the given table.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        /// <returns>True if the table already exists, else false.</returns>
        public bool ContainsTable(string tableName)
        {
            // Lowercasing and doubling single quotes let the name sit inside the SQL string
            // literal, so O'Brien becomes 'public.o''brien'. to_regclass yields null for an
            // unknown relation instead of raising an error, which turns the check into a boolean.
            return conn.CommandExecuteScalar<bool>($"SELECT to_regclass('public.{tableName.ToLowerInvariant().Replace("'", "''")}') is not null");
        }

        /// <summary>
        /// Retrieves the details of the given table from the database dictionary.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        /// <returns>All metadata details of the table.</returns>
        public Table GetTable(string schema,string tableName, bool cacheAllowed = true)
        {
            // Dropping the cached entry first forces the lookup below to miss and reread the table
            // from the server.
            if (!cacheAllowed)
            {
                database.GetSchema(schema).Tables.Remove(tableName);
            }

            var sch = database.GetSchema(schema);
            var table = database.GetSchema(schema).Tables.Get(tableName);
            // The check is repeated after taking the database lock and then the connection lock. A
            // caller that waited can then use a table added in the meantime instead of reading it
            // a second time.
            if (table == null)
            {
                using (database.Lock())
                {
                    using (conn.Lock("ReadMetaTable"))
                    {
                        table = database.GetSchema(schema).Tables.Get(tableName);
                        if (table == null)
                            table = PostgresDbDictionaryReader.ReadMetaTable(conn, sch, tableName);
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Resets the meta data of the given table.
        /// </summary>
        /// <param name="tableName">The name of the table.</param>
        public void ResetTable(string schema, string tableName)
        {
            Schema sch = database.GetSchema(schema);
            // Only the cached entry is removed; the next GetTable call with that name rereads the
            // metadata.
            database.GetSchema(schema).Tables.Remove(tableName);
        }

        /// <summary>
        /// Get an array of the table names.
        /// </summary>
        /// <returns>An array of the table names.</returns>
        public string[] GetTables()
        {
            // The names come from the public schema and are returned in upper case.
            return PostgresDbFunctions.GetTableNames(conn, "public").Select(n => n.ToUpperInvariant()).ToArray();
        }

        /// <summary>
        /// Drops the given view.
        /// </summary>
        /// <param name="view"></param>
        public void DropView(View view)
        {
            PostgresDbFunctions.DropView(conn, view.Name);
        }
        /// <summary>
        /// Adds the view with the given meta data.
        /// </summary>
        public void CreateView(View view)
        {
            PostgresDbFunctions.CreateView(conn, view.Name, view.Statement, view.Comment);
        }

        public IEnumerable<View> GetViews()
        {
            return PostgresDbFunctions.GetViews(conn, "public");
        }
        
        /// <summary>
        /// Rename the given table.
        /// </summary>
        /// <param name="oldName">The old name of the table.</param>
        /// <param name="newName">The new name of the table.</param>
        public void RenameTable(string oldName, string newName)
        { 
            // The three renames run in one transaction, and a failure in any of them rolls back
            // and rethrows. Renaming orders to sales also renames fhisbak.orders_ to
            // fhisbak.sales_ and fhisbak.orders to fhisbak.sales.
            conn.BeginTransaction();
            try
            {
                PostgresDbFunctions.RenameTable(conn, "public",oldName, newName);
                PostgresDbFunctions.RenameTable(conn,"fhisbak", oldName+"_", newName+"_");
                PostgresDbFunctions.RenameTable(conn,"fhisbak", oldName, newName);
            }
            catch
            {
                conn.RollbackTransaction();
                throw;
            }
            conn.CommitTransaction();
        }
        public Database ReadDatabaseDictionary()
        {
            // This reads the whole public-schema dictionary from the server and bypasses the table
            // cache.
            PostgresDbDictionaryReader reader = new PostgresDbDictionaryReader(conn, "public");
            return reader.Read();
            
        }
        public string GetDictionaryChangesAsText(Database newDictionary)
        {
            Database database = ReadDatabaseDictionary();
            PostgresSchemaDifferences postgresSchemaDifferences = new PostgresSchemaDifferences();
            // The supplied dictionary is the new side and the live server dictionary is the old
            // side, so "added" means present only in newDictionary.
            var differences = postgresSchemaDifferences.GetDifferences(newDictionary.Public, database.Public);
            StringBuilder differenceLog = new StringBuilder();
            foreach (Table t in differences.AddedTables)
            {
                // The config table is skipped case-insensitively, but only among added tables;
                // altered or dropped config tables are still reported.
                if (StringExtensions.EqualsCI(t.Name, "config"))
                    continue;
                differenceLog.AppendLine($"Added table: {t.Name}");
                foreach (Field s in t.GetAllFields())
                {
                    differenceLog.AppendLine(
                        $"+FIELD \"{s.NameLower}\": Type {s.Type}; Decimals {s.Decimals}; DefaultValue {s.GetDefaultValueExpressionPostgres()};");
                }

                foreach (IndexBTree index in t.GetAllIndexes())
                {
                    differenceLog.AppendLine($"+INDEX \"{index.Name}\": {index.GetExpressionPostgres()}");
                }

                foreach (Trigger trigger in t.GetAllTriggers())
                {
                    differenceLog.AppendLine($"+TRIGGER \"{trigger.Name}\": {trigger.Expression}");
                }

                // A blank line ends each table's block, and the extra lines after each loop
                // separate the added, altered and dropped sections.
                differenceLog.AppendLine();
            }

            differenceLog.AppendLine();
            foreach (TableDifference difference in differences.AlteredTables)
            {
                differenceLog.AppendLine($"Altered table: {difference.Old.Name}");
                foreach (FieldDifference fieldDifference in difference.AlteredFields)
                {
                    // The field line is built piecewise, with one clause per changed aspect and a
                    // single AppendLine at the end. If only decimals change from 2 to 4 on price,
                    // the line is: *FIELD "price": Decimals 2 -> 4;
                    differenceLog.Append($"*FIELD \"{fieldDifference.Old.NameLower}\":");
                    if (fieldDifference.Type)
                        differenceLog.Append(
                            $" Type {fieldDifference.Old.Type} -> {fieldDifference.New.Type};");
                    if (fieldDifference.Decimals)
                        differenceLog.Append(
                            $" Decimals {fieldDifference.Old.Decimals} -> {fieldDifference.New.Decimals};");
                    // The old default shows the expression as stored in the database, while the
                    // new one is generated, so the two sides may differ in form even for the same
                    // value.
                    if (fieldDifference.DefaultValue)
                        differenceLog.Append(
                            $" DefaultValue {fieldDifference.Old.DefaultValueDbExpression} -> {fieldDifference.New.GetDefaultValueExpressionPostgres()};");
                    // The clause names the target state: SET when the new field is NotNull, DROP
                    // otherwise.
                    if (fieldDifference.NotNullConstraint)
                        differenceLog.Append($" {(fieldDifference.New.NotNull ? "SET" : "DROP")} NOT NULL");
                    differenceLog.AppendLine();
                }

                foreach (Field field in difference.AddedFields)
                {
                    differenceLog.AppendLine(
                        $"+FIELD \"{field.NameLower}\": Type {field.Type}; Decimals {field.Decimals}; DefaultValue {field.GetDefaultValueExpressionPostgres()};");
                }

                foreach (Field field in difference.DroppedFields)
                {
                    differenceLog.AppendLine($"-FIELD \"{field.NameLower}\"");
                }
                // Index changes follow the same pattern as defaults: the stored expression on the
                // old side and the generated Postgres expression on the new side.
                foreach (IndexDifference indexDifference in difference.AlteredIndexes)
                {
                    differenceLog.AppendLine(
                        $"*INDEX \"{indexDifference.Old.Name}\": {indexDifference.Old.IndexDbExpression} -> {indexDifference.New.GetExpressionPostgres()}");
                }

                foreach (IndexFTSDifference differenceAlteredIndexesFTS in difference.AlteredIndexesFTS)
                {
                    differenceLog.AppendLine(
                        $"*INDEX FTS \"{differenceAlteredIndexesFTS.Old.Name}\": {differenceAlteredIndexesFTS.Old.IndexDbExpression} -> {differenceAlteredIndexesFTS.New.GetExpressionPostgres()}");
                }

                foreach (IndexBTree index in difference.AddedIndexes)
                {
                    differenceLog.AppendLine($"+INDEX \"{index.Name}\": {index.GetExpressionPostgres()}");
                }

                foreach (IndexFTS index in difference.AddedIndexesFTS)
                {
                    differenceLog.AppendLine($"+INDEX FTS \"{index.Name}\": {index.GetExpressionPostgres()}");
                }

                // Dropped items are reported by name only, since no expression is needed to remove
                // them.
                foreach (IndexBTree index in difference.DroppedIndexes)
                {
                    differenceLog.AppendLine($"-INDEX \"{index.Name}\"");
                }

                foreach (IndexFTS index in difference.DroppedIndexesFTS)
                {
                    differenceLog.AppendLine($"-INDEX FTS \"{index.Name}\"");
                }

                foreach (Trigger trigger in difference.AddedTriggers)
                {
                    differenceLog.AppendLine($"+TRIGGER \"{trigger.Name}\": {trigger.Expression}");
                }

                foreach (Trigger trigger in difference.DroppedTriggers)
                {
                    differenceLog.AppendLine($"-TRIGGER \"{trigger.Name}\"");
                }

                foreach (TriggerDifference triggerDifference in difference.AlteredTriggers)
                {
                    differenceLog.AppendLine(
                        $"*TRIGGER \"{triggerDifference.Old.Name}\": {triggerDifference.Old.Expression} -> {triggerDifference.New.Expression}");
                }

                foreach (UniqueConstraint constraint in difference.AddedUniqueConstraints)
                {
                    differenceLog.AppendLine(
                        $"+UNIQUE CONSTRAINT \"{constraint.Name}\": {constraint.GetExpressionPostgres()}");
                }

                foreach (UniqueConstraint constraint in difference.DroppedUniqueConstraints)
                {
                    differenceLog.AppendLine($"-UNIQUE CONSTRAINT \"{constraint.Name}\"");
                }

                foreach (ForeignKeyConstraint constraint in difference.AddedForeignKeyConstraints)
                {
                    differenceLog.AppendLine(
                        $"+FOREIGN KEY CONSTRAINT \"{constraint.Name}\": {constraint.GetExpressionPostgres()}");
                }

                foreach (ForeignKeyConstraint constraint in difference.DroppedForeignKeyConstraints)
                {
                    differenceLog.AppendLine($"-FOREIGN KEY CONSTRAINT \"{constraint.Name}\"");
                }

                differenceLog.AppendLine();
            }
            differenceLog.AppendLine();
            // Dropped tables are listed by name only, without their fields or indexes.
            foreach (Table t in differences.DroppedTables)
            {
                differenceLog.AppendLine($"Dropped table: {t.Name}");
                differenceLog.AppendLine();
            }
            return differenceLog.ToString();
        }
    }
}
