/*
 * Answers IDbManagement calls over one PostgresDbConnection given at construction. Licence and
 * serial members return fixed values and several ADS-shaped lookups return empty arrays, while
 * user kills and lock lookups go to PostgresDbFunctions. Thread activity is read from
 * pg_stat_activity through a query table opened on first use and kept in a field, which Close
 * shuts before the connection.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Postgres;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Versioning;

namespace Pelvirel.Postgres;

internal class PostgresManagement : IDbManagement
{
    PostgresDbConnection conn;
    PostgresDbQueryTable? activityQueryTable;

    internal PostgresManagement(PostgresDbConnection conn)
    {
        this.conn = conn;
    }

    public string GetAdsSerialNumber => "1";

    public int GetAdsUserLicencesInUse => 1;

    public int GetAdsUserLicencesMaxAllowed => 1;

    public int GetAdsUserLicencesMaxEverInUse => 1;

    /// <summary>
    /// Runs select version() on every read and returns the server's version text.
    /// </summary>
    public string GetAdsVersion => conn.CommandExecuteScalar<string>("select version()")!;

    public void Close()
    {
        activityQueryTable?.Close();
        conn.Close();
    }

    public AdsMgmtRecordInfo[] GetLocks(string tableName, string user)
    {
        return new AdsMgmtRecordInfo[] { };
    }

    /// <summary>
    /// Reads locks through the caller's connection after unwrapping decorators, not through this
    /// instance's connection; a null result from the inner lookup becomes an empty list.
    /// </summary>
    public IEnumerable<RecordLock> GetLocks(IDbConnection conn, string logon_Userid)
    {
        var postgresConnection = (conn.GetUndecoratedConnection() as PostgresConnection);
        var locks = postgresConnection!._?.GetRecordLocks();
        return locks ?? new List<RecordLock>();
    }

    public AdsMgmtTableInfo[] GetOpenTables(string user)
    {
        return new AdsMgmtTableInfo[] { };
    }

    public AdsMgmtThreadActivity[] GetThreadActivity()
    {
        return new AdsMgmtThreadActivity[] { };
    }

    public AdsMgmtUserInfo[] GetUsers(string tableName)
    {
        return new AdsMgmtUserInfo[] { };
    }

    public void KillUser(string userName)
    {
        PostgresDbFunctions.KillUser(conn, userName);
    }

    public void KillUser(int processId)
    {
        PostgresDbFunctions.KillUser(conn, processId);
    }

    public LockedRecord? GetRecordLockBy(string tableName, int recno)
    {
        PostgresDbUser? lockedBy = PostgresDbFunctions.GetLockedBy(conn, tableName, recno);

        // A record is returned even when no locker is found: name, address and application id then
        // fall back to "-", so ToString shows for example "T:5 locked by '-' from address '-'".
        return new PostgresLockedRecord()
        {
            Recno = recno,
            Table = tableName,
            User = new AdsUser(
                lockedBy?.Name ?? "-",
                "-",
                lockedBy?.Address ?? "-",
                lockedBy?.ApplicationId ?? "-",
                ""
            )
        };
    }

    public void DisableUserLogin(IDbConnection connection, string userName)
    {
    }

    public void EnableUserLogin(IDbConnection connection, string userName)
    {
    }

    public List<Data.Activity> GetThreadActivityInGeneralFormat()
    {
        List<Data.Activity> result = new List<Data.Activity>();
        // The query table is opened once and reused, and each call re-executes it. Rows are active
        // backends other than this session, with backend_type standing in when application_name is
        // empty.
        var dbQueryTable = activityQueryTable ?? (activityQueryTable = conn.OpenRawQueryTable(
            "select pid, iif(application_name='', backend_type, application_name) as \"appname\", host(client_addr) as \"ip\" from pg_stat_activity where state = 'active' and pid<>pg_backend_pid()",
            false, false, false));

        dbQueryTable.Execute();
        while (!dbQueryTable.Eof)
        {
            result.Add(new Data.Activity(
                dbQueryTable.FieldGetC("appname"), 
                dbQueryTable.FieldGetC("ip"),
                dbQueryTable.GetValueInt("pid"), 
                0,
                0
            ));
            dbQueryTable.Skip(1);
        }
        return result;
    }

    public string GetUniekDatabaseID()
    {
        // system_identifier is read as a long and returned as decimal text; the table is opened
        // for each call and closed afterwards.
        var table = conn.OpenRawQueryTable("SELECT system_identifier FROM pg_control_system()", false, false, false);
        var result = table.GetValueLong("system_identifier");
        table.Close();
        return result.ToString();
    }
}
