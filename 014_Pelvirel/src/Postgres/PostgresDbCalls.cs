using System;
using System.Collections.Generic;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;

namespace Pelvirel.Postgres;

/// <summary>
/// The PostgresDbConnection and PostgresDbTable calls PostgresConnection, PostgresTable and the
/// trigger agent make as instance methods: the connection ones are PostgresDbFunctions' static
/// functions taking the connection first, forwarded here; DeleteAllNoBackupIE deletes record by
/// record without history backup, as the lazy delete-all of the other tables does.
/// </summary>
internal static class PostgresDbCalls
{
    extension(PostgresDbConnection conn)
    {
        public int GetNrOfActiveDatabaseUsers() => PostgresDbFunctions.GetNrOfActiveDatabaseUsers(conn);
        public void InsertDefaultFunctions() => PostgresDbFunctions.InsertDefaultFunctions(conn);
        public bool HasNotifyTriggers() => PostgresDbFunctions.HasNotifyTriggers(conn);
        public void Reindex(Table table, string schema = null, bool ignoreError = false) => PostgresDbFunctions.Reindex(conn, table, schema, ignoreError);
        public void ReindexSchema(string schema) => PostgresDbFunctions.ReindexSchema(conn, schema);
        public void SetApplicationName(string applicationName) => PostgresDbFunctions.SetApplicationName(conn, applicationName);
        public void SetDefaultModUser(string moduser) => PostgresDbFunctions.SetDefaultModUser(conn, moduser);
        public long GetTableSize(Table table) => PostgresDbFunctions.GetTableSize(conn, table);
        public RowId GetMaxRowVersion(string tableName, bool fhisbak = false) => PostgresDbFunctions.GetMaxRowVersion(conn, tableName, fhisbak);
        public bool HasAutoBackup() => PostgresDbFunctions.HasAutoBackup(conn);
        public void CleanupFhisbak(DateTime deleteOlderThanThis) => PostgresDbFunctions.CleanupFhisbak(conn, deleteOlderThanThis);
        public void CleanupFhisbak(DateTime deleteOlderThanThis, IDictionary<string, DateTime> deleteOlderThanThisPerTable)
            => PostgresDbFunctions.CleanupFhisbak(conn, deleteOlderThanThis, deleteOlderThanThisPerTable);
        public PostgresDbQueryTable SelectChangedRecords(string tableName, IEnumerable<string> selectFields, Expression filter, bool fhisbak, long min_version, out RowId rowId)
            => PostgresDbFunctions.SelectChangedRecords(conn, tableName, selectFields, filter, fhisbak, min_version, out rowId);
    }

    extension(PostgresDbTable table)
    {
        /// <summary>
        /// Lazy: each record is deleted when the caller asks for the next one, and its record number
        /// is yielded after the delete; a caller that stops early leaves the rest in place.
        /// </summary>
        public IEnumerable<int> DeleteAllNoBackupIE()
        {
            table.GoTop();
            while (!table.Eof)
            {
                int recno = table.RecNo;
                if (!table.Delete("", false))
                    yield break;
                yield return recno;
                table.GoTop();
            }
        }
    }
}
