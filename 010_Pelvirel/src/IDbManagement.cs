/*
 * Contract for server administration: license and version figures, open tables, locks, users and
 * thread activity, killing a user by name or process id, and login control. GetLocks has two
 * overloads. One returns server management records for a table and user, and the other returns
 * RecordLock values read through a given connection.
 */
using System.Collections.Generic;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel;

public interface IDbManagement
{
    string GetAdsSerialNumber { get; }
    int GetAdsUserLicencesInUse { get; }
    int GetAdsUserLicencesMaxAllowed { get; }
    int GetAdsUserLicencesMaxEverInUse { get; }
    string GetAdsVersion { get; }
    void Close();
    AdsMgmtRecordInfo[] GetLocks(string tableName, string user);
    AdsMgmtTableInfo[] GetOpenTables(string user);
    AdsMgmtThreadActivity[] GetThreadActivity();
    List<Activity> GetThreadActivityInGeneralFormat();
    AdsMgmtUserInfo[] GetUsers(string tableName);
    void KillUser(string userName);
    void KillUser(int processId);

    // must be implemented in client, but abstraction is useful for ease of use for server code.
    void DisableUserLogin(IDbConnection connection, string userName);
    void EnableUserLogin(IDbConnection connection, string userName);
    IEnumerable<RecordLock> GetLocks(IDbConnection conn, string logon_Userid);
    LockedRecord GetRecordLockBy(string tableName, int recno);
    string GetUniekDatabaseID();
}
