/*
 * Wraps a native management connection to a database server. The constructor opens a handle, each
 * query method passes that handle to a native call and checks the returned status with
 * ACE32.Assert, and Close disconnects it. Struct queries fill the public struct fields in place
 * and send their marshalled size. List queries fill a fixed buffer, read back the count the native
 * call wrote, and copy that many entries into a right-sized array. Activity and install data are
 * fetched on the first property read and then served from the stored struct, and the helpers at
 * the end build lock reports, lock listings and login toggles on these calls.
 */
namespace Pelvirel
{
    using System.Collections.Generic;
    using System;
    using System.Collections;
    using Pelvirel.Linq;
    using Pelvirel.Linq.Extensions;
    using System.Runtime.InteropServices;
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    internal class AdsManagement : IDbManagement
	{ 
		
	
		/// <summary>
		/// Native handle from AdsMgConnect, passed to every management call; Close does not reset
		/// it.
		/// </summary>
		private IntPtr m_handle;
		/// <summary>
		/// Set after the first activity read, so later getters reuse the stored ActivityInfo;
		/// fresher numbers need an explicit GetActivityInfo call.
		/// </summary>
		private bool activityInfoGotten = false;
		/// <summary>
		/// Set after the first install read, so the three install getters share one snapshot.
		/// </summary>
		private bool installInfoGotten = false;
        /// <summary>
        /// Kept as given to the constructor and reused by GetRecordLockBy as the directory prefix
        /// for table file paths.
        /// </summary>
        private string serverName;

		/// <summary>
		/// Public structs filled in place by the Get*Info methods; their marshalled sizes are sent
		/// with each call as buffer lengths.
		/// </summary>
		public AdsMgmtConfigParams ConfigParams;
		public AdsMgmtConfigMemory ConfigMemory;
		public AdsMgmtActivityInfo ActivityInfo;
		public AdsMgmtCommStats CommStats;
		public AdsMgmtInstallInfo InstallInfo;
		
		
		
		public AdsManagement(string serverName, string user, string password)
		{
            this.serverName = serverName;
			ACE32.Assert(ACE32.AdsMgConnect(serverName, user, password, out m_handle), "Error in creating management connection");
		}
		
		public void Close()
		{
			ACE32.Assert(ACE32.AdsMgDisconnect(m_handle), "Error in closing management connection");
		}
		
		public int GetAdsUserLicencesInUse
		{
			get{
				// The first read triggers the native fetch, and the other activity getters then
				// read from that same stored struct.
				if (!activityInfoGotten) GetActivityInfo();
				activityInfoGotten = true;
				return ActivityInfo.Users.InUse;
			}
		}
		
		public int GetAdsUserLicencesMaxEverInUse
		{
			get{
				if (!activityInfoGotten) GetActivityInfo();
				activityInfoGotten = true;
				return ActivityInfo.Users.MaxUsed;
			}
		}
		
		public int GetAdsUserLicencesRejected
		{
			get{
				if (!activityInfoGotten) GetActivityInfo();
				activityInfoGotten = true;
				return ActivityInfo.Users.Rejected;
			}
		}
		
		public int GetAdsUserLicencesMaxAllowed
		{
			get{
				if (!installInfoGotten) GetInstallInfo();
				installInfoGotten = true;
				return InstallInfo.ulUserOption;
			}
		}
		
		public string GetAdsSerialNumber
		{
			get{
				if (!installInfoGotten) GetInstallInfo();
				installInfoGotten = true;
				return InstallInfo.aucSerialNumber.ToString();
			}
		}
		
		public string GetAdsVersion
		{
			get{
				if (!installInfoGotten) GetInstallInfo();
				installInfoGotten = true;
				return InstallInfo.aucVersionStr.ToString();
			}
		}

		public void GetConfigInfo()
		{
			// Both sizes are passed by reference, so the native call receives the buffer lengths
			// and can write back the lengths it used.
			ushort configParamsSize = (ushort) Marshal.SizeOf(ConfigParams);
			ushort configMemorySize = (ushort) Marshal.SizeOf(ConfigMemory);
			ACE32.Assert(ACE32.AdsMgGetConfigInfo(m_handle, ref ConfigParams, ref configParamsSize, ref ConfigMemory, ref configMemorySize), "Error in getting management config info");

		}
		
		public void GetActivityInfo()
		{
			ushort activityInfoSize = (ushort) Marshal.SizeOf(ActivityInfo);
			ACE32.Assert(ACE32.AdsMgGetActivityInfo(m_handle, ref ActivityInfo, ref activityInfoSize), "Error getting activity info");
		}

		public void GetCommStats()
		{
			ushort infoSize = (ushort) Marshal.SizeOf(CommStats);
			ACE32.Assert(ACE32.AdsMgGetCommStats(m_handle, ref CommStats, ref infoSize), "Error getting comm stats");
		}
		
		public void ResetCommStats()
		{
			ACE32.Assert(ACE32.AdsMgResetCommStats(m_handle), "Error resetting comm stats");
		}
		
		public void GetInstallInfo()
		{
			ushort infoSize = (ushort) Marshal.SizeOf(InstallInfo);
			ACE32.Assert(ACE32.AdsMgGetInstallInfo(m_handle, ref InstallInfo, ref infoSize), "Error getting install info");
		}
		
		public void KillUser(string userName)
		{
			// Traced before the call, so the attempt is logged even when the kill fails.
			System.Diagnostics.Trace.WriteLine(string.Format("Killing user {0}", userName));
			ACE32.Assert(ACE32.AdsMgKillUser(m_handle, userName, 0), "Error killing user");
		}
		
		public AdsUser GetTableLockOwner(string tableName)
		{
			AdsMgmtUserInfo user = new AdsMgmtUserInfo();
			ushort structSize = (ushort) Marshal.SizeOf(user);
			ushort pusLockType;
			// Record number 0 is passed here, and the returned lock type decides whether an owner
			// is reported.
			ACE32.Assert(ACE32.AdsMgGetLockOwner(m_handle, tableName, 0, ref user, ref structSize, out pusLockType), "Error getting table lock owner");
			AdsLockType lockType = (AdsLockType)(pusLockType);
			// Only a table-level lock yields a user; any other lock type returns null even though
			// the struct was filled.
			if (lockType == AdsLockType.TableLock)
			{
				return new AdsUser(user.Name, user.AuthName, user.Address, user.ApplicationID, user.OSUserLoginName);
			}
			else
			{
				return null;
			}
		}
		
		public AdsUser GetRecordLockOwner(string tableName, int recordNr)
		{
			AdsMgmtUserInfo user = new AdsMgmtUserInfo();
			ushort structSize = (ushort) Marshal.SizeOf(user);
			ushort pusLockType;
			// recordNr is cast to uint, so callers must pass a non-negative record number.
			ACE32.Assert(ACE32.AdsMgGetLockOwner(m_handle, tableName, (uint)recordNr, ref user, ref structSize, out pusLockType), "Error getting table lock owner");
			AdsLockType lockType = (AdsLockType)(pusLockType);
			// Only a record lock yields a user; any other lock type returns null.
			if (lockType == AdsLockType.RecordLock) 
			{
				return new AdsUser(user.Name, user.AuthName, user.Address, user.ApplicationID, user.OSUserLoginName);
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// Builds text to append to a lock error. It opens its own management connection to
        /// pelvirel.add in the table's data path. Any failure becomes part of the message instead of
        /// an exception.
        /// </summary>
        public static string GetRecordLockByMessage(DbTable table)
        {
            string message = "";
            AdsManagement mgmt = null;
            try {
                var conn = table.GetDbConnection();
                // Connects to pelvirel.add in the table's data path as ADSSYS, then looks up the
                // owner of the lock on the table's current record.
                mgmt = new AdsManagement(conn.DataPath.AddBackSlash() + "pelvirel.add", "ADSSYS", DbConnection.GetBriwenPassword());
                var user = mgmt.GetRecordLockOwner(conn.DataPath.AddBackSlash() + table.Name + ".ADT", table.RecNo);
                // If the lock is not a record lock, user is null and this line throws, so the
                // message comes from the catch block instead.
                message = "\r\nLocked by PC user: " + user.Name + " Application: " + user.ApplicationID + " OS user: " + user.OSUserLoginName;
                mgmt.Close();

            } catch(Exception ex) {
                // The full exception text goes into the message, so callers get a string in every
                // case.
                message = "\r\nLocked by gives error: " + ex.ToString();
                if (mgmt != null) {
                    // Close errors are ignored here, so the message built from the first failure
                    // is the one returned.
                    try { mgmt.Close(); } catch { }
                }
            }
            return message;
        }

        public AdsMgmtRecordInfo[] GetLocks(string tableName, string user)
        {
            // Holds up to 512 entries. The native call overwrites recordArraySize with the number
            // it filled, so 3 locks leave it at 3 and the result array has 3 items.
            AdsMgmtRecordInfo[] recordInfo = new AdsMgmtRecordInfo[512];
            ushort structSize = (ushort) Marshal.SizeOf(typeof(AdsMgmtRecordInfo));
            ushort recordArraySize = (ushort) recordInfo.Length;
            var status = ACE32.AdsMgGetLocks(m_handle, tableName, user, 0, recordInfo, ref recordArraySize, ref structSize);
            // Status 7051 is not passed to Assert, and the count the native call wrote is still
            // copied.
            if (status != 7051) {
                ACE32.Assert(status, "Error getting locks");
            }
            var result = new AdsMgmtRecordInfo[recordArraySize];
            Array.Copy(recordInfo, result, recordArraySize);
            return result;
        }
		
		public AdsMgmtIndexInfo[] GetOpenIndexes(string tableName, string user)
		{
			AdsMgmtIndexInfo[] indexInfo = new AdsMgmtIndexInfo[512];
			ushort structSize = (ushort) Marshal.SizeOf(typeof(AdsMgmtIndexInfo));
			ushort indexArraySize = (ushort) indexInfo.Length;
			ACE32.Assert(ACE32.AdsMgGetOpenIndexes(m_handle, tableName, user, 0, indexInfo, ref indexArraySize, ref structSize), "Error getting open indexes");
			AdsMgmtIndexInfo[] indexInfo2 = new AdsMgmtIndexInfo[indexArraySize];
			Array.Copy(indexInfo, indexInfo2, indexArraySize);
			return indexInfo2;
		}
		
		public AdsMgmtTableInfo[] GetOpenTables(string user)
		{
			AdsMgmtTableInfo[] tableInfo = new AdsMgmtTableInfo[512];
			ushort structSize = (ushort) Marshal.SizeOf(typeof(AdsMgmtTableInfo));
			ushort tableArraySize = (ushort) tableInfo.Length;
			ACE32.Assert(ACE32.AdsMgGetOpenTables(m_handle, user, 0, tableInfo, ref tableArraySize, ref structSize), "Error getting open tables");
			AdsMgmtTableInfo[] tableInfo2 = new AdsMgmtTableInfo[tableArraySize];
			Array.Copy(tableInfo, tableInfo2, tableArraySize);
			return tableInfo2;
		}
		
		public AdsMgmtUserInfo[] GetUsers(string tableName)
		{
			AdsMgmtUserInfo[] userInfo = new AdsMgmtUserInfo[500];
			ushort structSize = (ushort) Marshal.SizeOf(typeof(AdsMgmtUserInfo));
			ushort userArraySize = (ushort) userInfo.Length;
			ACE32.Assert(ACE32.AdsMgGetUserNames(m_handle, tableName, userInfo, ref userArraySize, ref structSize), "Error getting user names");
			AdsMgmtUserInfo[] userInfo2 = new AdsMgmtUserInfo[userArraySize];
			Array.Copy(userInfo, userInfo2, userArraySize);
			return userInfo2;
		}
		
		public void KillAllUsers()
		{
			// Passing a null table name to GetUsers gives the user list, and each listed user is
			// then killed by name with one native call each.
			AdsMgmtUserInfo[] users = GetUsers(null);
			foreach(AdsMgmtUserInfo user in users)
			{
				KillUser(user.Name);
			}
		}
		
		public AdsMgmtThreadActivity[] GetThreadActivity()
		{
			AdsMgmtThreadActivity[] activity = new AdsMgmtThreadActivity[100];
			ushort structSize = (ushort) Marshal.SizeOf(typeof(AdsMgmtThreadActivity));
			// Only 32 entries are requested although the buffer holds 100, so at most 32 thread
			// records come back.
			ushort arraySize = 32;
			ACE32.Assert(ACE32.AdsMgGetWorkerThreadActivity(m_handle, activity, ref arraySize, ref structSize), "Error getting thread activity.");			
			AdsMgmtThreadActivity[] activity2 = new AdsMgmtThreadActivity[arraySize];
			Array.Copy(activity, activity2, arraySize);
			return activity2;
		}
	
		/// <summary>
		/// Lazy iterator: nothing is queried until enumeration. For each matching user it lists
		/// that user's open tables and, for each table, that user's record locks. A user matches
		/// when ApplicationID equals fsintro.exe{id} with the id trimmed, so " 42 " gives
		/// fsintro.exe{42}. Each level passes through Distinct keyed on name, table name and record
		/// number.
		/// </summary>
		public IEnumerable<RecordLock> GetLocks(IDbConnection conn, string logon_Userid) {
			foreach (AdsMgmtUserInfo user in GetUsers(null).Where(a => a.ApplicationID == "fsintro.exe{" + logon_Userid.Trim() + "}").Distinct(a => a.Name)) {
				foreach (AdsMgmtTableInfo table in GetOpenTables(user.Name).Distinct(a => a.TableName)) {
					foreach (AdsMgmtRecordInfo record in GetLocks(table.TableName, user.Name).Distinct(a => a.RecordNumber)) {
						yield return new RecordLock {
                            TableName = table.TableName,
                            Recno = record.RecordNumber
                        };
                    }
                }
            }
		}

        /// <summary>
        /// The path is serverName with the table name and .ADT appended. Any lookup error returns
        /// null, while a lock of another type returns a LockedRecord whose User is null.
        /// </summary>
        public LockedRecord GetRecordLockBy(string tableName, int recno) {
            AdsUser user;
            try {
                user = GetRecordLockOwner(serverName.AddBackSlash() + tableName + ".ADT",recno);
            } catch {
                return null;
            }

            return new LockedRecord {
                User = user,
                Table = tableName,
                Recno = recno,
            };
		}

        public void DisableUserLogin(IDbConnection connection, string userName) {
            ExecuteUserLoginProcedure(connection, userName, true);
        }
        public void EnableUserLogin(IDbConnection connection, string userName) {
            ExecuteUserLoginProcedure(connection, userName, false);
        }

        /// <summary>
        /// Runs sp_ModifyUserProperty with LOGINS_DISABLED set to True or False. Single quotes in
        /// the name are doubled so it stays one SQL literal, and a null name gives an empty
        /// literal. Errors from the procedure are swallowed, and the query is closed either way.
        /// </summary>
        private void ExecuteUserLoginProcedure(IDbConnection conn, string userName, bool disableLogin)
        {
            var query = conn.CreateQuery();
            try
            {
                query.DirectUpdateSQL($"EXECUTE PROCEDURE sp_ModifyUserProperty('{userName?.Replace("'", "''")}', 'LOGINS_DISABLED', '{(disableLogin ? "True" : "False")}')",
                    true).Close();
            }
            catch
            {

            }
            query.Close();
        }

        public List<Activity> GetThreadActivityInGeneralFormat() {
            // Returns an empty list and fetches no thread data.
            return new List<Activity>();
        }

        public void KillUser(int processId) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the install date string from install info. This method does not set
        /// installInfoGotten, so it fetches again on each call until an install getter has set the
        /// flag.
        /// </summary>
        public string GetUniekDatabaseID() {
            if (!installInfoGotten) GetInstallInfo();
            return  InstallInfo.aucInstallDate;
        }

    }
}
