/*
 * Wraps one Advantage Database Server connection handle obtained through ACE32 calls and hands out
 * the table, query, dictionary and transaction objects that run on it. Both constructors call
 * Init. Init connects, saves the connection arguments for Reconnect and OpenNewConnection, and
 * leaves cDataPath ending in a backslash. The table-opening methods resolve relative names against
 * that path. A second handle for FSBackup tables is set up lazily by CheckBackupConnection; it
 * either shares the main handle or opens its own, depending on a global setting, and Close
 * releases both. The cached server version, the ISAM filter builder and the trigger agent are
 * static, so all instances share them.
 */
using System;
using System.Text;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Linq.Expressions;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;

using Pelvirel.Data;
using Pelvirel.Data.Specialized.Linq;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Meta;

namespace Pelvirel
{
    /// <summary>
    /// Database connection class
    /// </summary>
    public class AdsConnection : IDbConnection, IDbConnectionLocal
    {
        #region fields and properties

        /// <summary>
        /// Directory part of the data path, used as the base for relative table names; after Init
        /// it ends in a backslash unless empty. For example, C:\Data\app.add becomes C:\Data\.
        /// </summary>
        protected string cDataPath;
        protected bool m_bRemote = false;
        /// <summary>
        /// Set through UserId, whose setter also passes it to SetApplicationID.
        /// </summary>
        protected string LOGON_USERID = "";
        /// <summary>
        /// Login given to Init; IsSuperUser compares it with ADSSYS, ignoring case.
        /// </summary>
        protected string ads_login = "";
        /// <summary>
        /// IntPtr.Zero means not connected: Close resets it to zero and IsConnected tests for
        /// exactly that.
        /// </summary>
        protected IntPtr iAdsHandle;  // Het handle voor de eigenlijke database
        /// <summary>
        /// Zero until CheckBackupConnection fills it; it may hold the same value as iAdsHandle, and
        /// Close zeroes it again.
        /// </summary>
        protected IntPtr iBackupHandle;
        protected Pelvirel.Types.IFlAssistent assistent;

        /// <summary>
        /// De connection pool waaraan deze connection behoord.
        /// </summary>
        public IDbConnectionPool Pool { get; set; }

        /// <summary>
        /// Set once by the constructors and reused by CheckBackupConnection when it opens a
        /// separate backup handle.
        /// </summary>
        public AdsServerType ServerType { get; private set; }

        /// <summary>
        /// Arguments of the last connect, kept so Reconnect and OpenNewConnection can connect
        /// again; the server option is not stored, so both reconnect with ADS_DEFAULT.
        /// </summary>
        private(string dataPath, AdsServerType serverType, string login, string password) connectionString;
        
        /// <summary>
        /// Filled by the first read of Version and then shared by all connections; null until then.
        /// </summary>
        private static AdsVersion? version = null;

        /// <summary>
        /// Static, so the builder created on first access through IsamFilterBuilder is shared by
        /// every connection.
        /// </summary>
        private static AdsIsamFilter isamFilterBuilder;
        /// <summary>
        /// Holds the delegate handed to native code by RegisterCallback; without this reference the
        /// garbage collector could collect the delegate while the native side may still call it.
        /// </summary>
        private AdsProgressCallback2 m_progressCallback = null;

        public bool ContainsIniTables { get { return false; } }

        /// <summary>
        /// Created and started by the first GetTriggerSubscriptionsAgent call, then returned to
        /// every connection.
        /// </summary>
        static Pelvirel.Server.DbTriggerSubscriptionsAgent subscriptionsAgent;

        public static HashSet<string> OoitGeAppendeTables = new HashSet<string>();

        #endregion fields and properties

        #region construction and destruction

        /// <summary>
        /// Login, password and option go straight to the native connect in Init; when that fails
        /// the constructor throws an AdsException, so no connection object is returned.
        /// </summary>
        internal AdsConnection(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
        {
            this.ServerType = serverType;
            Init(dataPath, serverType, login, password, option);
        }

        /// <summary>
        /// Connects with null login and password and the default server option.
        /// </summary>
        internal AdsConnection(string dataPath, AdsServerType serverType)
        {
            this.ServerType = serverType;
            Init(dataPath, serverType, null, null, AdsServerOption.ADS_DEFAULT);
        }

        #endregion construction and destruction

        #region events

        public event DbConnection.RecordCommittedEventHandler RecordCommitted;
        /// <summary>
        /// Caches backup table field arrays per table name, ignoring case, so
        /// GetBackupTableDbStruct opens each backup table only once per connection.
        /// </summary>
        private ConcurrentDictionary<string, AdsField[]> _backupTableFields = new ConcurrentDictionary<string, AdsField[]>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// The null-conditional invoke makes this a no-op when nothing is subscribed to
        /// RecordCommitted.
        /// </summary>
        public void OnRecordCommitted(DbTable table)
        {
           RecordCommitted?.Invoke(this, new DbConnection.RecordCommittedEventArgs(table));
        }

        /// <summary>
        /// Here the action simply runs on the calling thread; because the method is virtual, a
        /// derived connection can wrap it.
        /// </summary>
        public virtual void ExcludeDiagnose(Action action)
        {
            action.Invoke();
        }

        #endregion events

        #region IDbConnection implementation

        /// <summary>
        /// Connects as ADSSYS, the login that IsSuperUser recognises, with the given password and
        /// the default option.
        /// </summary>
        public static IDbConnection CreateAdminConnection(string dataPath, AdsServerType serverType, string password)
        {
            return new AdsConnection(dataPath, serverType, "ADSSYS", password, AdsServerOption.ADS_DEFAULT);
        }

        /// <summary>
        /// De assistent die wordt gebruikt bij aangemaakt bestanden, bij inkomende communicatie of
        /// bij het verwijderen van bestanden.
        /// </summary>
        public Pelvirel.Types.IFlAssistent Assistent
        {
            get
            {
                // A DefaultAssistent is created whenever the field is null, so the getter never
                // returns null, even after null was assigned.
                if (assistent == null)
                {
                    assistent = new Pelvirel.Types.DefaultAssistent();
                }
                return assistent;
            }
            set
            {
                assistent = value;
            }
        }

        /// <summary>
        /// Connects first and saves the arguments only afterwards. The full dataPath goes to
        /// AdsConnect60, while cDataPath becomes the default path for table files.
        /// </summary>
        private void Init(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
        {
            this.m_bRemote = (serverType == AdsServerType.LocalServer);
            // A path ending in .add (any case) is reduced to its directory; any other path is
            // taken as the directory itself.
            if (dataPath.EndsWith(".add", StringComparison.InvariantCultureIgnoreCase))
            {
                cDataPath = Path.GetDirectoryName(dataPath);
            }
            else
                cDataPath = dataPath;

            int res  = 0;

            ushort usServerType  = (ushort)serverType;
            ushort usOption      = (ushort)option;
         
            // Verbinden met database
            try
            {
                // Any AdsException from the connect is rethrown with the same error code, the data
                // path in its message and the original exception as inner exception.
                ACE32.Assert(ACE32.AdsConnect60(dataPath, usServerType, login, password, usOption, out iAdsHandle));
            }
            catch (AdsException ex)
            {
                throw new AdsException(ex.ErrorCode, "Unable to connect to: " + dataPath, ex);
            }

            connectionString = ( dataPath, serverType, login, password );
            ads_login = login;

            // Deleted DBF records are hidden until ShowDeletedDBFRecords(true) is called.
            res = ACE32.AdsShowDeleted(0);

            //Default path instellen
            res = ACE32.AdsSetDefault(cDataPath);

            // Added after AdsSetDefault, so the default path is set without the slash, but later
            // code can append names directly, as in cDataPath + "FSBackup".
            if (cDataPath.Length > 0 && !cDataPath.EndsWith(@"\")) cDataPath += @"\";
        }

        /// <summary>
        /// Geef aan dat ook gewiste records weergegeven moeten worden bij DBF tabellen
        /// </summary>
        /// <param name="visible">True when gewiste records weergegeven worden, anders false</param>
        public void ShowDeletedDBFRecords(bool visible)
        {
            ACE32.AdsShowDeleted(visible ? (ushort)1 : (ushort)0);
        }

        public AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
        {
            return new AdsCacheTable(this.OpenTable(tableName, lSharedMode));
        }

        public virtual AdsCacheTable OpenCacheTable(string tableName)
        {
            return new AdsCacheTable(this.OpenTable(tableName));
        }

        public AdsCacheTable OpenCacheTable(DbTable table)
        {
            return new AdsCacheTable(table);
        }

        /// <summary>
        /// A name containing a dot that does not start with cDataPath is made absolute through
        /// FPath when it is an absolute path, and is otherwise prefixed with cDataPath. Any other
        /// name passes unchanged, so "klant.adt" becomes cDataPath + "klant.adt" while "klant"
        /// stays as is.
        /// </summary>
        public virtual DbTable OpenTable(string tableName, bool lSharedMode)
        {
            string foundFileName = "";

            if (tableName.IndexOf(".") >= 0 && !tableName.StartsWith(cDataPath))
            {
                if (Pelvirel.IO.FPath.IsAbsoluteFilePath(tableName))
                {
                    foundFileName = Pelvirel.IO.FPath.GetAbsoluteFilePath(tableName);
                }
                else
                {
                    foundFileName = cDataPath + tableName;
                }

            }
            else
            {
                foundFileName = tableName;
            }
                        
            DbTable tbl = new AdsTable(foundFileName, lSharedMode, this);

            return tbl;
        }

        /// <summary>
        /// Opens the table named after the type T, shared, and wraps it in a new T through
        /// SetDecorated, so the class name has to equal the table name.
        /// </summary>
        public T OpenTable<T>() where T : DbTable, Pelvirel.Data.Common.IStronglyTypedDbTable, new()
        {
            T tbl = new T();
            tbl.SetDecorated(this.OpenTable(typeof(T).Name));
            return tbl;
        }

        public T OpenTable<T>(bool lSharedMode) where T : DbTable, Pelvirel.Data.Common.IStronglyTypedDbTable, new()
        {
            T tbl = new T();
            tbl.SetDecorated(this.OpenTable(typeof(T).Name, lSharedMode));
            return tbl;
        }

        /// <summary>
        /// Same resolution as OpenTable(string) without the absolute-path check: a dotted name that
        /// does not start with cDataPath always gets cDataPath prepended.
        /// </summary>
        public DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
        {
            return new AdsFastTable((tableName.IndexOf(".") >= 0 && !tableName.StartsWith(cDataPath)) ? (cDataPath + tableName) : tableName, lSharedMode, lReadOnlyMode, this);
        }

        public virtual DbTable OpenFastTable(string tableName)
        {
            return new AdsFastTable((tableName.IndexOf(".") >= 0 && !tableName.StartsWith(cDataPath)) ? (cDataPath + tableName) : tableName, true, false, this);
        }

        /// <summary>
        /// Always opens shared, with the short resolution rule: a dotted name not starting with
        /// cDataPath gets cDataPath prepended, and nothing else is changed.
        /// </summary>
        public virtual DbTable OpenTable(string tableName)
        {
            return new AdsTable((tableName.IndexOf(".") >= 0 && !tableName.StartsWith(cDataPath)) ? (cDataPath + tableName) : tableName, true, this);
        }

        public DbTable OpenTable(Pelvirel.Domein.AdsTableProvider.TableNames tableName)
        {
            return this.OpenTable(tableName.ToString());
        }

        public DbTable OpenTable(Pelvirel.Domein.AdsTableProvider.TableNames tableName, bool sharedmode)
        {
            return this.OpenTable(tableName.ToString(), sharedmode);
        }

        public virtual DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode)
        {
            // The name goes to AdsTable exactly as given, with no resolution against cDataPath.
            return new AdsTable(tableName, lSharedMode, this);
        }

        public virtual DbTable OpenTableAbs(string tableName, bool lSharedMode)
        {
            return new AdsTable(tableName, lSharedMode, this);
        }

        public virtual DbTable OpenTableAbs(string tableName)
        {
            return new AdsTable(tableName, true, this);
        }

        /// <summary>
        /// A bare name becomes cDataPath + FSBackup\name.ADT. The table opens shared on the backup
        /// handle once CheckBackupConnection has set one, and on the main handle before that.
        /// </summary>
        public DbTable OpenBackupTable(string uFile)
        {
            if (!Pelvirel.IO.Path.IsFilePath(uFile))
            {
                uFile = cDataPath + "FSBackup" + @"\" + uFile + ".ADT";
            }
            return new AdsTable(uFile, true, BackupHandle != System.IntPtr.Zero ? BackupHandle : Handle);
        }

        public string GetBackupTablePath(string tableName)
        {
            // Same layout as OpenBackupTable for bare names; a name that already is a file path is
            // returned unchanged.
            if (!Pelvirel.IO.Path.IsFilePath(tableName))
            {
                tableName = cDataPath + "FSBackup\\" + tableName + ".ADT";
                ///
                /// Pad omzetten naar UNC pad omdat er anders foutmeldingen komen over het verkeerde pad. 
                /// Zou niet moeten, maar we kunnen ergens het cDataPath wijzigen naar lokaal, waardoor
                /// backup tabellen niet worden gevonden.
                /// De opgelopen foutmeldingen verdwijnen door het UNC pad te gebruiken.
                ///
                var UNC = Pelvirel.IO.FPath.GetUNCPath(tableName);
                // Falls back to the local form when FPath finds no UNC equivalent and returns
                // null.
                tableName = UNC ?? tableName;
            }
            return tableName;
        }

        public AdsField[] GetBackupTableDbStruct(string tableName)
        {
            // Only the first request for a name opens, reads and closes the backup table. Under
            // concurrent first requests GetOrAdd may run the factory more than once, but only one
            // array is stored and returned.
            return _backupTableFields.GetOrAdd(tableName, key =>
            {
                var tbl = OpenBackupTable(key);
                var fields = tbl.GetDBStruct(false, true);
                tbl.Close();
                return fields;
            });
        }

        /// <summary>
        /// Tries to open a table with retries for table lock exceptions.
        /// </summary>
        /// <param name="tablefile">The table filename.</param>
        /// <param name="shared">Whether to open the table shared accessable.</param>
        /// <returns>The opened table.</returns>
        public DbTable OpenTableWithRetry(string tablefile, bool shared)
        {
            // Up to ten attempts in total: each error 7008 uses one up, and the tenth such failure
            // is rethrown.
            int waits = 10;
            DbTable ret = null;
            bool ok = false;
            do
            {
                try
                {
                    ret = OpenTableAbs(tablefile, shared);
                    ok = true;
                }
                catch (AdsException ex)
                {
                    // Only error code 7008 is retried; any other AdsException propagates at once.
                    if (ex.ErrorCode == 7008)
                    {
                        // We can keep trying
                        waits--;
                        // Trace: waits goes from 10 down to 0, with a 500 ms pause after each of
                        // the first nine failures, so the caller waits at most about 4.5 seconds
                        // before the last exception is rethrown.
                        if (waits <= 0)
                        {
                            throw;
                        }
                        // Pause to give others a chance to unlock
                        Thread.Sleep(500);
                    }
                    else
                    {
                        throw;
                    }
                }
            } while (!ok);

            return ret;

        }

        /// <summary>
        /// An existing file is deleted when overwrite is true and otherwise kept, in which case
        /// fields is ignored. Either way the file is then opened non-shared.
        /// </summary>
        DbTable IDbConnectionLocal.CreateFreeTable(string filename, AdsField[] fields, bool overwrite)
        {
            bool create = true;
            if (File.Exists(filename))
            {
                if (overwrite)
                {
                    File.Delete(filename);
                }
                else
                {
                    create = false;
                }
            }
            if (create)
            {
                AdsFileSpec.CreateFreeTable(filename, fields, this);
            }
            return OpenTableAbs(filename, false, false);
        }

        /// <summary>
        /// Iterator: nothing runs until enumeration starts. The count is read first to size the
        /// handle array, then every handle is wrapped in a new AdsTable.
        /// </summary>
        public IEnumerable<DbTable> GetAllOpenTables()
        {
            ushort len;
            ACE32.AdsGetNumOpenTables(out len);
            IntPtr[] ahIndex = new IntPtr[len];
            ACE32.AdsGetAllTables(ahIndex, out len);
            foreach (IntPtr h in ahIndex)
            {
                yield return new AdsTable(h);
            }
        }

        public IDbConnection OpenNewConnection()
        {
            // Builds a separate connection through DbConnection.Create from the saved arguments;
            // this instance keeps its own handle.
            return DbConnection.Create(connectionString.dataPath, connectionString.serverType, connectionString.login, connectionString.password, AdsServerOption.ADS_DEFAULT, 0);
        }

        public IDbConnection GetUndecoratedConnection()
        {
            return this;
        }

        public System.Data.IDbConnection AsDbConnection(bool closable = true)
        {
            return new Pelvirel.Data.Ads.AdsDbConnection(this, closable);
        }

        #endregion IDbConnection implementation

        #region WEB

        /// <summary>
        /// Tests whether this connection is still open and connected.
        /// </summary>
        /// <returns>True when this connection is still alive, otherwise false.</returns>
        public bool IsConnected()
        {
            // Only checks the local handle, which Close zeroes; unlike IsConnectionAlive it does
            // not contact the server.
            return (iAdsHandle != IntPtr.Zero);
        }

        /// <summary>
        /// Tests whether the remote server connection is alive.
        /// </summary>
        /// <returns>True when the remote server connection is alive, otherwise false.</returns>
        /// <remarks>
        /// This method is only supported for ADS 8 and up.
        /// </remarks>
        public bool IsConnectionAlive()
        {
            // When Version.Major is below 8 the method reports true without asking the server.
            if (Version.Major >= 8)
            {
                ushort QueryOption = 0;
                ACE32.AdsIsConnectionAlive(this.iAdsHandle, out QueryOption);
                // Any non-zero QueryOption counts as alive.
                return (QueryOption != 0);
            }
            else
                return true ;
        }

        #endregion

        #region WINDOWS

        public void Close()
        {
            // Once the handle is zero a second Close skips the disconnect.
            if (iAdsHandle != IntPtr.Zero)
            {
                ACE32.Assert(ACE32.AdsDisconnect(iAdsHandle));
                iAdsHandle = IntPtr.Zero;
            }
            // The backup handle is disconnected only when UseBackupHandle is set, because
            // otherwise it is a copy of the main handle that was already disconnected above;
            // either way it is cleared, so CheckBackupConnection takes the new handle after Reconnect.
            if (iBackupHandle != IntPtr.Zero && Pelvirel.Ads.GlobalSettings.UseBackupHandle)
            {
                ACE32.Assert(ACE32.AdsDisconnect(iBackupHandle));
            }
            iBackupHandle = IntPtr.Zero;
        }

      
        public void Disconnect() { 
            this.Close();
        }

        public void Reconnect()
        {
            // Init overwrites iAdsHandle with the new handle, so Close should come first to
            // release the old one; the option falls back to ADS_DEFAULT.
            Init(connectionString.dataPath, connectionString.serverType, connectionString.login, connectionString.password);
        }

        public string GetServerNaam()
        {
            // The buffer is pre-filled with 255 spaces and its size passed by reference as the
            // capacity for the native call.
            ushort usStrLen = 255;
            StringBuilder naam = new StringBuilder(("").PadRight(usStrLen, ' '));
            ACE32.AdsGetServerName(this.iAdsHandle, naam, ref usStrLen);
            string name = naam.ToString().Trim().ToUpper();
            // A drive-letter result such as C:\DATA has a colon as its second character and is
            // reported as localhost.
            if (name.Length > 1 && name[1] == ':')
            {
                name = "localhost";
            }
            return name;
        }


        // ping the database for still being alive
        static System.Text.StringBuilder dateBuffer = new System.Text.StringBuilder(new String(' ', 11));

        /// <summary>
        /// Static buffers shared by all connections, sized to the 11 and 12 character counts that
        /// AdsRoundTrip passes with them.
        /// </summary>
        static System.Text.StringBuilder timeBuffer = new System.Text.StringBuilder(new String(' ', 12));

        //Use this method to check if a connection is dead and to avoid blocking the application thread which connects to the server. 
        public void AdsRoundTrip()
        {
            ushort usCharCount = 11;
            Int32 luTime;
            ushort usMSCount = 12;

            // The server time is fetched only to force a round trip; the returned values and
            // result code are discarded.
            int res = ACE32.AdsGetServerTime(this.Handle, dateBuffer, ref usCharCount,
                                             out luTime, timeBuffer, ref usMSCount);
        }

        #endregion
         
        /// <summary>
        /// Geeft het handle van de geopend connectie terug
        /// </summary>
        public IntPtr Handle
        {
            get { return iAdsHandle; }
        }

        public IntPtr BackupHandle
        {
            get { return iBackupHandle; }
        }

        /// <summary>
        /// Geeft het pad naar het datapath terug
        /// </summary>
        public string DataPath
        {
            get { return cDataPath; }
        }      

        public string UserId
        {
            get
            {
                return LOGON_USERID;
            }
            set
            {
                LOGON_USERID = value;
                // Setting the user also reports it to the server as part of the application ID,
                // under the fixed name fsintro.exe.
                SetApplicationID("fsintro.exe", value);
            }
        }

        public void SetApplicationID(string applicatieNaam, string user)
        {
            try
            {
                // Runs only for Version.Major 8 and up. Single quotes are doubled to keep the SQL
                // literal intact; for example ("app", " u1 ") executes
                // sp_SetApplicationID('app{u1}'). Any exception is swallowed, so a failure leaves
                // no trace.
                if (Version.Major >= 8)
                {
                    IDbQuery ultraLog = this.CreateQuery();
                    ultraLog.DirectSQL("EXECUTE PROCEDURE sp_SetApplicationID('" + (applicatieNaam ?? "").Replace("'", "''") + "{" + (user == null ? "" : user.Trim().Replace("'", "''")) + "}" + "')").Close();
                    ultraLog.Close();
                }
            }
            catch { ; }
        }

        bool _FHISBAK_ENABLED = false;

        public bool FHISBAK_ENABLED
        {
            get
            {
                return _FHISBAK_ENABLED;
            }
            set
            {
                _FHISBAK_ENABLED = value;
            }
        }

        /// <summary>
        /// Opent een connectie naar de backup map. Deze wordt echter niet meer gebruikt als connectie.
        /// Wordt fluisterend gewoon de basis database verbinding gebruikt.
        /// </summary>
        public void CheckBackupConnection()
        {
            // Acts only while the backup handle is zero, so repeated calls keep the first handle
            // until Close zeroes it.
            if (iBackupHandle == IntPtr.Zero)
            {
                if (Pelvirel.Ads.GlobalSettings.UseBackupHandle)
                    ACE32.Assert( ACE32.AdsConnect60(DataPath + "FSBackup", (ushort)ServerType, "", "", 0, out iBackupHandle));
                else
                    iBackupHandle = Handle;
            }
        }

        /// <summary>
        /// Returns the version information about the Advantage Database Server.
        /// </summary>
        public static AdsVersion Version
        {
            get
            {
                // The native version is read once and cached in the static field; the placeholder
                // letter X is replaced by the letter the call returns.
                if (version == null)
                {
                    AdsVersion v = new AdsVersion();
                    v.Letter = 'X';
                    ushort strSize = 50;
                    char letter;
                    // Pre-filled with 50 spaces so the native call has room; strSize passes that
                    // capacity in by reference.
                    StringBuilder desc = new StringBuilder(("").PadRight(strSize, ' '));
                    ACE32.AdsGetVersion(out v.Major, out v.Minor, out letter, desc, ref strSize);
                    v.Description = desc.ToString();
                    v.Letter = letter;

                    version = v;
                }

                return version.Value;
            }
        }

        /// <summary>
        /// Creates a copy of files to backup directory
        /// </summary>
        /// <param name="tabellen"></param>
        public void BackupTabellen(string[] tabellen)
        {
            // Each table is copied into cDataPath + Recovery, with a ddMMyy.HHmmss time stamp in
            // the file name, so copies of one table made in different seconds get different names.
            string cDir = FString.AddSlash(cDataPath) + "Recovery";
            FDirectory.CreateDirectory(cDir);
            string[] cExt = { ".adt", ".adm", ".adi" };
            foreach (string tbl in tabellen)
            {
                DbTable dbf = this.OpenTable(tbl);
                dbf.CopyDB(cDir + "\\" + tbl + "." + FDate.MyTodayTime().ToString("ddMMyy.HHmmss") + ".adt");
                dbf.Close();
            }

        }
        /// <summary>
        /// Explicitly close used Advantage Database Server table resourses by permanently saving all changed records 
        /// and changes made to the tables' definitions.
        /// </summary>
        /// <returns>A boolean indicating if the operation was successfull</returns>
        public bool Flush()
        {
            int aResult = 0;

            // Also write all records
            aResult = ACE32.AdsWriteAllRecords();

            // Returns true or throws: a non-zero result from AdsWriteAllRecords becomes an
            // AdsException carrying that code, so false is never returned.
            if (aResult != 0)
            {
                throw new AdsException(aResult, "Pelvirel couldn't commit all changes on table.");
            }
            return aResult == 0;
        }

        public IDbDictionary GetDictionary()
        {
            return new AdsDictionary(this);
        }

        // Methods
        public void BeginTransaction()
        {
            ACE32.Assert(ACE32.AdsBeginTransaction(iAdsHandle));
        }

        public void CommitTransaction()
        {
            ACE32.Assert(ACE32.AdsCommitTransaction(this.iAdsHandle));
        }

        public void RollbackTransaction()
        {
            ACE32.Assert(ACE32.AdsRollbackTransaction(this.iAdsHandle));
        }

        public bool InTransaction
        {
            get
            {
                ushort active;
                ACE32.AdsInTransaction(this.iAdsHandle, out active);
                // Any non-zero flag from the server counts as an active transaction.
                return active > 0;
            }
        }

        public IsamFilterBuilder IsamFilterBuilder
        {
            // ??= creates the builder on first access and stores it in the static field, so every
            // connection returns the same builder.
            get => (isamFilterBuilder ??= new AdsIsamFilter());
        }
        #region Query

        public IDbQuery CreateQuery()
        {
            return new AdsQuery(this);
        }

        public IDbQuery CreateQuery(AdsTableType type)
        {
            return new AdsQuery(this, type, false);
        }

        public IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking)
        {
            return new AdsQuery(this, type, compatibleLocking);
        }

        /// <summary>
        /// Creates a query from the left over of a LINQ expression
        /// </summary>
        /// <param name="query">query that needs to be executed</param>
        /// <returns></returns>
        public IDbQuery CreateQuery(IQueryable query)
        {
            AdsQuery executableQuery = new AdsQuery(this);
            // Turns the LINQ expression tree into SQL plus named parameters, and each parameter is
            // copied onto the new query; a null parameter list leaves the query without any.
            var queryFormatterResult = Pelvirel.Data.Linq.AdsQueryFormatter.FormatWithParameters(query.Expression);

            executableQuery.SQL = queryFormatterResult.Sql;

            if (queryFormatterResult.Parameters != null)
            {
                foreach (var param in queryFormatterResult.Parameters)
                {
                    executableQuery.Set(param.Name, param.Value);
                }
            }
            return executableQuery;
        }

        public string GetSQL(IQueryable query)
        {
            // Uses Format rather than FormatWithParameters, so it returns only the SQL text and no
            // parameter values.
            return Pelvirel.Data.Linq.AdsQueryFormatter.Format(query.Expression);
        }

        

        #endregion

        #region Static Methods

        public static AdsServerType GetServerType(string dataPath)
        {
            var errorcode = ACE32.AdsIsServerLoaded(dataPath, out var rmtType);

            // If AdsIsServerLoaded returns an error code, the path is treated as a local server;
            // otherwise the type the call reports is cast back to the enum.
            var type = errorcode != 0 ? (int)AdsServerType.LocalServer : rmtType;

            return (AdsServerType)type;
        }

        public void SetCachedOpenTables(int aantalGecachteTabellen)
        {
            // The count is cast to ushort, so values above 65535 wrap; for example, 65536 becomes
            // 0.
            ACE32.AdsCacheOpenTables((ushort)aantalGecachteTabellen);
        }

        #endregion

        #region Specialized

        public Pelvirel.Domein.IDbTableProvider NewDbTableProvider()
        {
            return new Pelvirel.Domein.AdsTableProvider(this);
        }

        public void ClearCallback()
        {
            ACE32.Assert(ACE32.AdsClearCallbackFunction());
            m_progressCallback = null;
        }

        public void RegisterCallback(Func<ushort, uint, uint> onProgressCancel)
        {
            // Stored in the field before registration so the delegate stays reachable while
            // registered; ClearCallback removes both the registration and the reference.
            m_progressCallback = new AdsProgressCallback2(onProgressCancel.Invoke);
            ACE32.Assert(ACE32.AdsRegisterCallbackFunction(m_progressCallback, 0));            
        }

        public Pelvirel.Server.DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
        {
            // The listener is started only when the agent is created; later calls return the same,
            // already started agent.
            if (subscriptionsAgent == null)
            {
                subscriptionsAgent = new Pelvirel.Server.AdsTriggerSubscriptionsAgent();
                subscriptionsAgent.StartTriggerListener();
            }
            return subscriptionsAgent;
        }

        public void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni)
        {
            // The parameter cDataPath hides the field of the same name, so the caller's path is
            // used. Def_iniKlant is filled from Def_ini only when that folder does not exist yet,
            // and all its files are then copied into cUserPathIni, overwriting.
            string cKlantPathIni = FString.AddSlash(cDataPath) + "Ini" + @"\" + "Def_iniKlant";
            if (!Directory.Exists(cKlantPathIni))
            {
                FDirectory.CreateDirectory(cKlantPathIni);
                DirectoryInfo d = new DirectoryInfo(FString.AddSlash(cDataPath) + "Ini" + @"\" + "Def_ini");
                FileInfo[] Files = d.GetFiles();
                foreach (FileInfo file in Files)
                {
                    file.CopyTo(cKlantPathIni + @"\" + file.Name, true);
                }
            }
            DirectoryInfo dk = new DirectoryInfo(FString.AddSlash(cDataPath) + "Ini" + @"\" + "Def_iniKlant");
            FileInfo[] fk = dk.GetFiles();
            foreach (FileInfo file in fk)
            {
                file.CopyTo(cUserPathIni + @"\" + file.Name, true);
            }
        }

        public void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni)
        {            
            DirectoryInfo d = new DirectoryInfo(FString.AddSlash(cDataPath) + "Ini" + @"\" + "Def_ini" + @"\");//Geef map met defaults op
            FileInfo[] Files = d.GetFiles();
            foreach (FileInfo file in Files)
            {
                // Only defaults missing from the user folder are copied, so existing user settings
                // are kept.
                if (!File.Exists(cUserPathIni + @"\" + file.Name))
                {
                    File.Copy(FString.AddSlash(cDataPath) + "Ini" + @"\" + "Def_ini" + @"\" + file.Name, cUserPathIni + @"\" + file.Name);
                }
            }
        }

        public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath)
        {
            try
            {
                // Copies every file of Ini\fromUserId into toUserPath, overwriting; any exception
                // is traced and stops the remaining copies.
                string[] from_files = Directory.GetFiles(FString.AddSlash(cDataPath) + "Ini" + @"\" + fromUserId + @"\");
                for (int i = 0; i < from_files.Length; i++)
                {
                    string cToFileName = toUserPath + @"\" + Path.GetFileName(from_files[i]);
                    string cFromFileName = FString.AddSlash(cDataPath) + "Ini" + @"\" + fromUserId + @"\" + Path.GetFileName(from_files[i]); 
                    if (File.Exists(from_files[i]))
                    {
                        File.Copy(cFromFileName, cToFileName, true);
                    }
                }
            }
            catch (Exception ex)
            {
                FTrace.WriteLine(() => ex.Message);
            }
        }
 
        public void CopyFromFileToTable(string fromFile, string toTable, bool overwrite)
        {
            DbTable fromTable = OpenTableAbs(fromFile);
            // When overwrite is true the target is opened non-shared and emptied with Zap before
            // the copy; otherwise it opens shared and the rows are added to its existing contents.
            DbTable toTable2 = OpenTable(toTable, !overwrite);
            if (overwrite)
            {
                toTable2.Zap();
            }
            ((AdsTable)fromTable).CopyDBContents(toTable2);
            toTable2.Close();
            fromTable.Close();
        }

        public void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false)
        {
            string cIniPathFrom = this.cDataPath + @"ini\" + useridSource.Trim() + @"\";
            // Only files named iniid.* are copied between the two users' ini folders under
            // cDataPath; a failing file is traced and skipped, so the others are still copied.
            string[] files = Directory.GetFiles(cIniPathFrom, iniid + ".*");
            string cIniPathTo = this.cDataPath + @"ini\" + useridDestination.Trim() + @"\";
            foreach (string file in files) {
                try
                {
                    File.Copy(file, cIniPathTo + Path.GetFileName(file), overwrite);
                } catch ( Exception ex )
                {
                    FTrace.WriteLine("Kon bestand " + file + " niet kopieren naar " + cIniPathTo + Path.GetFileName(file));
                    FTrace.WriteLine (ex.Message);
                }
            }
        }

 
        #endregion

        #region ADS/Server Admin-functies


        public IList<ActiveDbUser> GetActiveUsers(string path)
        {
            var retval = new List<ActiveDbUser>();

            IDbQuery qry = CreateQuery();	
            // Deze procedure is alleen bruikbaar als in fAdmin een tabelpad is aangegeven
            DbTable t = qry.DirectSQL("EXECUTE PROCEDURE sp_mgGetTableUsers( '" + (path ?? "").Replace("'", "''") + "' )");
            int i = 0;
            while (!t.Eof)
            {
                retval.Add(new ActiveDbUser()
                {
                    UserName = t.FieldGetC("UserName"),
                    Address = t.FieldGetC("Address"),
                    OsUserLoginName = t.FieldGetC("OsUserLoginName"),
                    TsAddress = t.FieldGetC("TsAddress"),
                    ApplicationID = t.FieldExists("ApplicationID") ?
                        t.FieldGetC("ApplicationID") :
                        "Niet ondersteunt door deze ADS versie",
                    Index = i++
                });
                t.Skip(1);
            }

            t.Close();
            qry.Close();

            return retval;
        }

        public bool IsSuperUser() => string.Equals(ads_login, "ADSSYS", StringComparison.InvariantCultureIgnoreCase);

        public string GetUniqueDatabaseId()
        {
            // A management connection is opened on the data path just to read the ID and is closed
            // again before returning.
            IDbManagement mng = DbConnection.NewManagement(DataPath);
            string id = mng.GetUniekDatabaseID();
            mng.Close();
            return id;
        }

        #endregion

        #region Settings

        public IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
        {
            // Searches subdirectories too, so an iniid.DBF in each user folder is returned.
            return Directory.GetFiles(cIniFilePath, iniid + ".DBF", SearchOption.AllDirectories);
        }

        public bool ExistsIni(string pathUserIni)
        {
            return File.Exists(pathUserIni);
        }

        #endregion Settings


        /// <summary>
        /// This class ignores the options; IsPostgres, HasAutoBackup, WriteDebugInfo and
        /// ResetCacheAllTables below likewise just return false or do nothing.
        /// </summary>
        public void Initialize(MetaDatabaseOptions options)
        {
        }

        public bool IsPostgres()
        {
            return false;
        }

        public bool HasAutoBackup() => false;

        public void WriteDebugInfo()
        {
        }

        /// <summary>
        /// The config counters and the listener are null for this connection type, so callers have
        /// to handle a null result.
        /// </summary>
        public IConfigTeller CreateConfigTeller() => null;

        public IConfigTellerPurge CreateConfigTellerPurge() => null;

        public void ResetCacheAllTables()
        {
        }

        public DbListener CreateListener() => null;
    }
}
