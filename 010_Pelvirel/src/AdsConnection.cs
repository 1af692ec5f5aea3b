using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Concurrent;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel
{
	public class AdsConnection : IDbConnection, IDbIsamConnection, IDbConnectionLocal
	{
		// Het pad naar de data directory
		protected string cDataPath;

		// Het connectie id tussen de database en applicatie
		protected IntPtr iAdsHandle;
		protected IntPtr iBackupHandle; // handle to FSBackup dir
		
		//Geef aan of de verbinding met een remote of lokale AdsServer is
		protected bool m_bRemote;

		// Verbindingsgegevens omdat we opnieuw verbinding moeten maken als de 
		// verbinding met de remoteserver wegvalt wordt deze informatie gebruikt.
		private (string dataPath, AdsServerType serverType, string? login, string? password) connectionString;
		
		private bool _FHISBAK_ENABLED;
		/// <summary>
		/// Geeft de build nummer terug en de letter erachter.
		/// </summary>
		private static AdsVersion? version = null;

		public Data.IDbConnectionPool Pool { get; set; }
		public AdsServerType ServerType { get; private set; }

		static StringBuilder dateBuffer = new StringBuilder(new string(' ', 11));
		static StringBuilder timeBuffer = new StringBuilder(new string(' ', 12));
		public bool ContainsIniTables => false;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataPath">Pad naar de database</param>
		/// <param name="login"></param>
		/// <param name="password"></param>
		/// <param name="serverType">Geef aan of het over een remote of lokale Ads Server gaat</param>
		/// <param name="option"></param>
		internal AdsConnection(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT) 
		{
			ServerType = serverType;
			Init(dataPath, serverType, login, password, option);
		}

		internal AdsConnection(string dataPath, AdsServerType serverType) 
		{
			ServerType = serverType;
			Init(dataPath, serverType, null, null);
		}

		public void OnRecordCommitted(DbTable table)
		{
			RecordCommitted?.Invoke(this, new DbConnection.RecordCommittedEventArgs(table));
		}

		public event DbConnection.RecordCommittedEventHandler? RecordCommitted;

		public virtual void ExcludeDiagnose(Action action)
		{
			action.Invoke();
		}

		//De user login waarmee je verbonden bent
		protected string LOGON_USERID = "";

		protected string ads_login = "";

		//Maak een nieuwe AdsConnection instantie aan met een uitgangspad dataPath
		public static IDbConnection CreateAdminConnection(string dataPath, AdsServerType serverType, string password)
		{
			return new AdsConnection(dataPath, serverType, "ADSSYS", password);
		}

		private void Init(string dataPath, AdsServerType serverType, string? login, string? password, AdsServerOption option = AdsServerOption.ADS_DEFAULT) 
		{

			// if called using Local Server engine then ensure local connection
			m_bRemote = serverType == AdsServerType.LocalServer;

			// A path to a data dictionary file (.add) is connected as given, but table paths are
			// resolved against its folder.
			if (dataPath.EndsWith(".add", StringComparison.InvariantCultureIgnoreCase))
			{
				cDataPath = Path.GetDirectoryName(dataPath)!;
			}
			else
			{
				cDataPath = dataPath;
			}

			try
			{
				// Assert turns a nonzero ACE result into an AdsException; it is rethrown with the
				// data path in the message and the server error code kept.
				ACE32.Assert(ACE32.AdsConnect60(dataPath, (ushort)serverType, login, password, (ushort)option, out iAdsHandle));
			}
			catch (AdsException e)
			{
				throw new AdsException(e.ErrorCode, "Unable to connect to: " + dataPath, e);
			}

			// Sla de verbindingsgegevens op
			this.connectionString = (dataPath, serverType, login, password);

			ads_login = login;

			// Deleted records are hidden for every table opened from here on until
			// ShowDeletedDBFRecords changes it.
			ACE32.AdsShowDeleted(0);

			// set default path
			ACE32.AdsSetDefault(cDataPath);

			// als datapath niet leeg is dan moet er
			// een slash achter komen, die vergeten we vaak bij Queries te zetten
			if (cDataPath.Length > 0)
			{
				if (!cDataPath.EndsWith("\\") && !cDataPath.EndsWith("/"))
				{
					cDataPath = cDataPath + Path.DirectorySeparatorChar;
				}
			}
		} //Init

		////Geef het aan als tabel met de optie ShowDeleted, of ze zichtbaar zijn voor queries en indexen
		public void ShowDeletedDBFRecords(bool visible)
		{
			ACE32.AdsShowDeleted((ushort)(visible ? 1 : 0));
		}

		////Open een tabel met een specifieke sharemode
		public AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
		{
			return new AdsCacheTable(OpenTable(tableName, lSharedMode));
		}

		////Open een tabel op basis van directory met de de default sharemode en readonly false
		public virtual AdsCacheTable OpenCacheTable(string tableName)
		{
			return new AdsCacheTable(OpenTable(tableName));
		}

		////Open een tabel op basis van directory met de gegeven sharemode en readonly mode
		public virtual DbTable OpenTable(string tableName, bool lSharedMode)
		{

			// bij een normale tabel wordt [meestal] alleen de tabelnaam doorgegeven,
			// alleen desbetreffende ooit aangemaakte tabellen hebben geen extensie (zijn normale FS*.DBF-bestanden)
			// dus de gevallen met een punterin de tabelnaam krijgen de meegegeven directory,NIET bijvoorbeeld '..'-gevallen!
			string path = "";
			// Only names with a dot that are not already under the data path are rebased; for
			// example "klant.adt" becomes cDataPath + "klant.adt", while a name without an
			// extension is passed through as is.
			if ((tableName.IndexOf(".") >= 0) && !tableName.StartsWith(cDataPath))
			{
				if (Framework.Core.IO.FPath.IsAbsoluteFilePath(tableName))
				{
					path = Framework.Core.IO.FPath.GetAbsoluteFilePath(tableName)!;
				}
				else
				{
					path = cDataPath + tableName;
				}
			}
			else
			{
				path = tableName;
			}
			return new AdsTable(path, lSharedMode, this);
		}



		public DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
		{
			throw new AdvantageDatabaseServerIsNotSupportedException();
		}

		public virtual DbTable OpenFastTable(string tableName)
		{
			throw new AdvantageDatabaseServerIsNotSupportedException();
		}

		public virtual DbTable OpenTable(string tableName)
		{
			// Same rebasing as the shared-mode overload, but without the absolute path check, so
			// an absolute name containing a dot is prefixed with the data path.
			return new AdsTable(tableName.IndexOf(".") >= 0 && !tableName.StartsWith(cDataPath) ? cDataPath + tableName : tableName, true, this);
		}

		public DbTable OpenTable(Enum tableName)
		{
			return OpenTable(tableName.ToString());
		}

		public DbTable OpenTable(Enum tableName, bool sharedmode)
		{
			return OpenTable(tableName.ToString(), sharedmode);
		}

		////Open een tabel specifiek vanaf een gegeven directory
		public virtual DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode)
		{
			return new AdsTable(tableName, lSharedMode, this);
		}

		////Open een tabel specifiek vanaf een gegeven directory
		public virtual DbTable OpenTableAbs(string tableName, bool lSharedMode)
		{
			return new AdsTable(tableName, lSharedMode, this);
		}

		////Open een tabel specifiek vanaf een gegeven directory met de default sharemode en readonly false
		public virtual DbTable OpenTableAbs(string tableName)
		{
			return new AdsTable(tableName, true, this);
		}

		public DbTable OpenBackupTable(string uFile)
		{
			// A bare name maps to FSBackup\<name>.ADT under the data path; the backup handle is
			// used only once CheckBackupConnection has set it.
			if (!IO.Path.IsFilePath(uFile))
			{
				uFile = cDataPath + @"FSBackup\" + uFile + ".ADT";
			}

			return new AdsTable(uFile, true, BackupHandle != IntPtr.Zero ? BackupHandle : Handle);
		}

		public string GetBackupTablePath(string tableName)
		{
			if (!IO.Path.IsFilePath(tableName))
			{
				tableName = cDataPath + @"FSBackup\" + tableName + ".ADT";
				// Falls back to the local path when no UNC form can be found.
				tableName = Framework.Core.IO.FPath.GetUNCPath(tableName) ?? tableName;
			}

			return tableName;
		}

		/// <summary>
		/// Cached per table name without regard to case and never invalidated, so a changed backup
		/// table structure is only seen by a new connection.
		/// </summary>
		private ConcurrentDictionary<string, AdsField[]> _backupTableFields = new ConcurrentDictionary<string, AdsField[]>(StringComparer.InvariantCultureIgnoreCase);
		public AdsField[] GetBackupTableDbStruct(string tableName)
		{
			// The factory may run more than once for the same key under concurrent calls; it opens
			// and closes a table each time.
			return _backupTableFields.GetOrAdd(tableName, key => {
				var table = OpenBackupTable(key);
				var fields = table.GetDBStruct(false, true);
				table.Close();
				return fields;
			});
		}

		//Probeert een tabel 5 seconden te openen als die in gebruik is.
		public DbTable OpenTableWithRetry(string tablefile, bool shared)
		{
			// 10 tries with 500 ms sleeps give about five seconds of waiting.
			int retry = 10;
			DbTable? table = null;
			bool ocx = false;
			while (!ocx)
			{
				try
				{
					table = OpenTableAbs(tablefile, shared);
					ocx = true;
				}
				catch (AdsException e)
				{
					// Only 7008 is retried; any other error is rethrown at once.
					if (e.ErrorCode == 7008)
					{
						// Probeer vijf seconden lang de tabel toch open te krijgen
						retry--;
						if (retry <= 0)
						{
							throw;
						}
						System.Threading.Thread.Sleep(500);
					}
					else
					{
						throw;
					}
				}
			}

			return table!;
		}

		////Druk af of de connectie nog steeds goed is en actief is met de server
		public bool IsConnected()
		{
			return !(iAdsHandle == IntPtr.Zero);
		}

		public bool IsConnectionAlive()
		{
			// The alive check needs server major version 8 or higher; older clients always report
			// alive.
			if (Version.Major >= 8)
			{
				ushort isAlive = 0;
				ACE32.AdsIsConnectionAlive(iAdsHandle, out isAlive);
				return isAlive != 0;
			}

			return true;
		}

		////Maak de connectie met de database en de ADS server ongedaan als het nog een open connectie is
		public void Close()
		{
			if (iAdsHandle != IntPtr.Zero)
			{
				ACE32.Assert(ACE32.AdsDisconnect(iAdsHandle));
				iAdsHandle = IntPtr.Zero;
			}

			// With UseBackupHandle off, iBackupHandle is the main handle, which has already been
			// disconnected above, so it must not be disconnected a second time; it is cleared
			// either way, so CheckBackupConnection takes the new handle after Reconnect.
			if (iBackupHandle != IntPtr.Zero && Ads.GlobalSettings.UseBackupHandle)
			{
				ACE32.Assert(ACE32.AdsDisconnect(iBackupHandle));
			}
			iBackupHandle = IntPtr.Zero;
		}

		public void Disconnect()
		{
			Close();
		}

		/// <summary>
		/// Opens a new handle from the stored parameters and does not close the old one first.
		/// </summary>
		public void Reconnect()
		{
			Init(connectionString.dataPath, connectionString.serverType, connectionString.login, connectionString.password);
		}

		////Haal de servernaam waarop Pelvirel bij deze AdsConnectie op draait op
		public string GetServerNaam()
		{
			// Passed by ref: the client writes the actual name length back into it.
			ushort servernameLength = 255;
			var serverName = new StringBuilder("".PadRight(servernameLength, ' '));
			ACE32.AdsGetServerName(iAdsHandle, serverName, ref servernameLength);
			var servername = serverName.ToString().Trim().ToUpper();
			// A second character ':' means a drive letter came back instead of a server name, so
			// the result is reported as localhost.
			if (servername.Length > 1 && servername[1] == ':')
			{
				servername = "localhost";
			}

			return servername;
		}

		////Kijk of de AdsConnectie nog wel goed is
		public void AdsRoundTrip()
		{
			ushort lenDate = 11;
			int tmx;
			ushort lenm = 12;
			// dit is een test die het netwerk/connectie niet belast, liefst geen PROCEDURE call
			ACE32.AdsGetServerTime(this.Handle, dateBuffer, ref lenDate, out tmx, timeBuffer, ref lenm);
		}

		//Het handle id van de connectie
		public IntPtr Handle
		{
			get
			{
				return iAdsHandle;
			}
		}

		public IntPtr BackupHandle
		{
			get
			{
				return iBackupHandle;
			}	
		}

		//De uitgangspunt van de databases
		public string DataPath
		{
			get
			{
				return cDataPath;
			}
		}

		////Zet de user user id waarmee een gebruiker op de database zit
		public string UserId
		{
			get
			{
				return (LOGON_USERID);
			}
			set
			{
				LOGON_USERID = value;
				// Setting the user also tags this connection on the server.
				SetApplicationID("fsintro.exe", value);
			}
		}

		//Deze procedure zet de gebruikersnaam en applicatienaam bij op de ADS server
		//zodat die informatie per connectie te zien is.
		public void SetApplicationID(string applicatieNaam, string user)
		{
			try
			{
				if (Version.Major >= 8)
				{
					var query = CreateQuery();
					// Single quotes are doubled; the user is wrapped in braces after the
					// application name, for example "fsintro.exe{JAN}".
					query.DirectSQL($"EXECUTE PROCEDURE sp_SetApplicationID('{applicatieNaam?.Replace("'", "''")}{{{(user == null ? "" : user.Trim().Replace("'", "''"))}}}')").Close();
					query.Close();
				}
			}
			catch
			{
				// De dual logon procedure bestaat niet
			}
		}

		//Deze flag geeft bij het openen van bestanden aan of dat het bestand wel of niet
		//volgens de backup regels aangemaakt moeten worden. Of je records wel of niet in de FSBackup
		//moeten worden opgeslagen.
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

		//Zet de connectie om data in de fhisbak database te zetten
		public void CheckBackupConnection()
		{
			if (iBackupHandle == IntPtr.Zero)
			{
				if (Ads.GlobalSettings.UseBackupHandle)
				{
					// With UseBackupHandle, FSBackup gets its own connection; otherwise backup
					// tables share the main handle.
					ACE32.Assert(ACE32.AdsConnect60(DataPath + "FSBackup", (ushort)ServerType, "", "", 0, out iBackupHandle));
				}
				else
				{
					iBackupHandle = iAdsHandle;
				}
			}
		}

		//Geef de build versie , het internal nummer en de letter erachter terug.
		public static AdsVersion Version
		{
			get
			{
				AdsVersion adsVersion = default;

				// Read once per process and cached in a static field; the 'X' letter is
				// overwritten by the client's value.
				if (version == null)
				{
					adsVersion.Letter = 'X';
					ushort buildnr_len = 50;
					char letter_version;
					var description = new StringBuilder("".PadRight(buildnr_len, ' '));
					ACE32.AdsGetVersion(out adsVersion.Major, out adsVersion.Minor, out letter_version, description, ref buildnr_len);
					adsVersion.Description = description.ToString();
					adsVersion.Letter = letter_version;
					version = adsVersion;
				}

				return version.Value;
			}
		}

		//Back up van de tabellen
		public void BackupTabellen(string[] tabellen)
		{
			string recoveryMap = Framework.Core.Legacy.FString.AddSlash(cDataPath) + "Recovery";
			Framework.Core.IO.FDirectory.CreateDirectory(recoveryMap);

			foreach (string tabel in tabellen)
			{
				DbTable table = this.OpenTable(tabel);
				// The time stamp in the file name keeps repeated backups on the same day apart,
				// for example KLANT.251231.143005.adt.
				table.CopyDB(Path.Combine(recoveryMap, tabel) + "." + Framework.Core.Legacy.FDate.MyTodayTime().ToString("ddMMyy.HHmmss") + ".adt");
				table.Close();
			}
		}

		////Probeer wachtende records naar de database te schrijven
        public bool Flush()
		{
            int nResult = 0;
            // Flushes pending records of all open tables, not only those of this connection; a
            // nonzero result throws, so a return value of false is never reached.
            nResult = ACE32.AdsWriteAllRecords();
			if (nResult != 0)
			{
				throw new AdsException(nResult, "Pelvirel couldn't commit all changes on table.");
			}
			return nResult == 0;
		}

		public IDbDictionary GetDictionary()
		{
            throw new AdvantageDatabaseServerIsNotSupportedException();
        }

		public void BeginTransaction()
		{
			ACE32.Assert(ACE32.AdsBeginTransaction(iAdsHandle));
		}

		public void CommitTransaction()
		{
			ACE32.Assert(ACE32.AdsCommitTransaction(iAdsHandle));
		}

		public void RollbackTransaction()
		{
			ACE32.Assert(ACE32.AdsRollbackTransaction(iAdsHandle));
		}

		public bool InTransaction
		{
			get
			{
				ushort pbInTransaction;
				ACE32.AdsInTransaction(iAdsHandle, out pbInTransaction);
				return pbInTransaction > 0;
			}
		}

        private static Data.Builders.AdsIsamFilter isamFilterBuilder;

        public Data.Builders.IsamFilterBuilder IsamFilterBuilder
        {
            get {
                // Lazy static init is not thread-safe; two threads may each build an instance,
                // which are interchangeable.
                if (isamFilterBuilder == null)
                {
                    isamFilterBuilder = new Data.Builders.AdsIsamFilter();
                }

                return isamFilterBuilder;
            }
        }

		////Maak een query aan voor die de connectie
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

		public IDbQuery CreateQuery(IQueryable query)
		{
			AdsQuery queryObject = new AdsQuery(this);
			var queryResult = Data.Linq.AdsQueryFormatter.FormatWithParameters(query.Expression);
			queryObject.SQL = queryResult.Sql;

			if (queryResult.Parameters != null)
			{
				foreach (var parameter in queryResult.Parameters)
				{
					queryObject.Set(parameter.Name, parameter.Value);
				}
			}

			return queryObject;
		}

		public string GetSQL(IQueryable query)
		{
			return Data.Linq.AdsQueryFormatter.Format(query.Expression);
		}

		public static AdsServerType GetServerType(string dataPath)
		{
			ushort type;
			// A nonzero result is treated as "no server loaded" and falls back to LocalServer.
			if (ACE32.AdsIsServerLoaded(dataPath, out type) != 0)
			{
				return AdsServerType.LocalServer;
			}
			else
			{
				return (AdsServerType)type;
			}
		}

		public void SetCachedOpenTables(int aantalGecachteTabellen)
		{
			ACE32.AdsCacheOpenTables((ushort)aantalGecachteTabellen);
		}
		public Domein.IDbTableProvider NewDbTableProvider()
		{
			return new Domein.DbTableProvider(this);
		}


		public void ClearCallback()
		{
			ACE32.Assert(ACE32.AdsClearCallbackFunction());
			// Cleared after unregistering so the delegate stays reachable while native code can
			// call it.
			m_progressCallback = null;
		}
		AdsProgressCallback2? m_progressCallback = null;
		public void RegisterCallback(Func<ushort, uint, uint> onProgressCancel)
		{
			// The delegate is kept in a field so the garbage collector cannot collect it while it
			// is registered with the native client.
			m_progressCallback = onProgressCancel.Invoke;
			ACE32.Assert(ACE32.AdsRegisterCallbackFunction(m_progressCallback, 0));
		}

		public void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni)
		{
			//Default instellingen klant kopieren in map
			string src_dir = Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\Def_iniKlant";
			// The customer defaults folder is seeded once from Def_ini; after that it is never
			// refreshed from Def_ini.
			if (!System.IO.Directory.Exists(src_dir))
			{
				// Global default folder
				Framework.Core.IO.FDirectory.CreateDirectory(src_dir);
				var sourceDir = new System.IO.DirectoryInfo(Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\Def_ini");
				var sourceFiles = sourceDir.GetFiles();
				foreach(var sourceFile in sourceFiles)
				{
					var dest_file = $@"{src_dir}\{sourceFile.Name}";
					sourceFile.CopyTo(dest_file, true);
				}
			}

			var destDir = new System.IO.DirectoryInfo(Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\Def_iniKlant");
			var destSourceFiles = destDir.GetFiles();
			foreach(var sourceFile in destSourceFiles)
			{
				var destFile = cUserPathIni + @"\" + sourceFile.Name;
				sourceFile.CopyTo(destFile, true);
			}
		}

		public void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni)
		{
			//Default instellingen van Systeem kopieren
			//als het ini bestand nog niet bestaat wordt het voor de user gekopieerd
			var dir = new System.IO.DirectoryInfo(Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\Def_ini\");
            var files = dir.GetFiles();

            foreach (var file in files)
			{
				// Existing user files are never overwritten.
				if (!(System.IO.File.Exists(cUserPathIni + @"\" + file.Name)))
				{
					System.IO.File.Copy(Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\Def_ini\" + file.Name, cUserPathIni + @"\" + file.Name);
				}
			}
		}
		public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath)
		{
			//Bestand kopieren van FSUSER
			try
			{
				var list = System.IO.Directory.GetFiles(Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\" + fromUserId + @"\");
				for (int i = 0; i < list.Length; i++)
				{
					var file_dest = $@"{toUserPath}\{System.IO.Path.GetFileName(list[i])}";
					var file_src = Framework.Core.Legacy.FString.AddSlash(cDataPath) + @"Ini\" + fromUserId + @"\" + System.IO.Path.GetFileName(list[i]);
					if (System.IO.File.Exists(list[i]))
					{
						System.IO.File.Copy(file_src, file_dest, true);
					}
				}
			}
			catch(Exception ex)
			{
				Framework.Core.Legacy.Diagnostics.FTrace.WriteLine(() => ex.Message);
			}
		}

		public void CopyFromFileToTable(string fromFile, string toTable, bool overwrite)
		{
			var from = OpenTableAbs(fromFile);
			// When overwriting, the target is opened exclusive, because Zap needs exclusive
			// access.
			var to = OpenTable(toTable, !overwrite);

			if (overwrite)
			{
				to.Zap();
			}

			((AdsTable)from).CopyDBContents(to);
			to.Close();
			from.Close();
		}
 
		public void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false)
		{
			// Both user ids are trimmed; files are matched by any extension of iniid, and a file
			// that fails to copy is logged and skipped.
			var fileList = Directory.GetFiles(cDataPath + @"ini\" + useridSource.Trim() + @"\", iniid + ".*");

			var pathNewDest = cDataPath + "ini" + @"\" + useridDestination.Trim() + @"\";

			foreach (var file in fileList)
			{
				try
				{
					File.Copy(file, pathNewDest + Path.GetFileName(file), overwrite);
				}
				catch (Exception e)
				{
					Framework.Core.Legacy.Diagnostics.FTrace.WriteLine("Kon bestand " + file + " niet kopieren naar " + pathNewDest + Path.GetFileName(file));
					Framework.Core.Legacy.Diagnostics.FTrace.WriteLine(e.Message);
				}
			}
		}

		public static HashSet<string> OoitGeAppendeTables = new HashSet<string>();

		public IReadOnlyList<Data.ActiveDbUser> GetActiveUsers(string path)
		{
			var activeDbUsers = new List<Data.ActiveDbUser>();
			var query = CreateQuery();
			// A null path is sent as an empty string literal.
			DbTable connSet = query.DirectSQL("EXECUTE PROCEDURE sp_mgGetTableUsers( '" + path?.Replace("'", "''") + "' )");
			var num = 0;
			while (!connSet.Eof)
			{
				activeDbUsers.Add(new Data.ActiveDbUser()
				{
					UserName = connSet.FieldGetC("UserName"),
					Address = connSet.FieldGetC("Address"),
					OsUserLoginName = connSet.FieldGetC("OsUserLoginName"),
					TsAddress = connSet.FieldGetC("TsAddress"),
					ApplicationID = connSet.FieldExists("ApplicationID") ?
						connSet.FieldGetC("ApplicationID") : "Niet ondersteunt door deze ADS versie",
					Index = num++
				});
				
				connSet.Skip(1);
			}
			connSet.Close();
			query.Close();

			return activeDbUsers;
		}
#if !NET
/// <summary>On net10.0 IDbConnection routes this to OpenTable(string); net48 has no default interface members.</summary>
Pelvirel.Framework.Server.Data.IDbTable Pelvirel.Framework.Server.Data.IDbIsamConnection.OpenTable(string tableName) => OpenTable(tableName);
#endif


		IReadOnlyList<Framework.Server.Data.IDbActiveUser> Framework.Server.Data.IDbIsamConnection.GetActiveUsers()
		{
			return GetActiveUsers(this.cDataPath);
		}

		public IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
		{
			return Directory.GetFiles(cIniFilePath, iniid +".DBF", SearchOption.AllDirectories);
		}

		public void Initialize(Data.Meta.MetaDatabaseOptions options)
		{
		}

		public AdsCacheTable OpenCacheTable(DbTable table)
		{
			return new AdsCacheTable(table);
		}

		public Server.DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
		{
			throw new AdvantageDatabaseServerIsNotSupportedException();
		}

		public bool ExistsIni(string pathUserIni)
		{
			return File.Exists(pathUserIni);
		}

		public IDbConnection GetUndecoratedConnection()
		{
			return this;
		}

		DbTable IDbConnectionLocal.CreateFreeTable(string filename, AdsField[] fields, bool overwrite)
		{
			bool create = true;
			// An existing file is reused unless overwrite is true.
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

		public bool IsPostgres()
		{
			return false;
		}

		public T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new()
		{
			var table = new T();
			table.SetDecorated(OpenTable(typeof(T).Name));
			return table;
		}

		public T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new()
		{
			var table = new T();
			table.SetDecorated(OpenTable(typeof(T).Name, lSharedMode));
			return table;
		}

		public IEnumerable<DbTable> GetAllOpenTables()
		{
			ushort count;
			ACE32.AdsGetNumOpenTables(out count);
			nint[] tableHandles = new nint[count];

			// The table count may change between the two calls; the array length fixed by the
			// first call is what gets returned.
			ACE32.AdsGetAllTables(tableHandles, out count);

			foreach (var tableHandle in tableHandles)
			{
				yield return new AdsTable(tableHandle);
			}
		}

		public IDbConnection OpenNewConnection()
		{
			return DbConnection.Create(connectionString.dataPath, connectionString.serverType, connectionString.login, connectionString.password, AdsServerOption.ADS_DEFAULT, 0);
		}

		public bool HasAutoBackup()
		{
			return false;
		}

		public void WriteDebugInfo()
		{
		}

		public bool IsSuperUser()
		{
			return string.Equals(ads_login, "ADSSYS", StringComparison.InvariantCultureIgnoreCase);
		}

		public Data.IConfigTeller? CreateConfigTeller()
		{
			return null;
		}

		public Data.IConfigTellerPurge? CreateConfigTellerPurge()
		{
			return null;
		}

		public System.Data.IDbConnection AsDbConnection(bool closable = true)
		{
			return new Data.Ads.AdsDbConnection(this, closable);
		}

		/// <summary>
		/// Haal een unieke ID op die verbonden is aan een databse.
		/// </summary>
		/// <returns></returns>
		public string GetUniqueDatabaseId()
		{
			var manage = DbConnection.NewManagement(this.DataPath);
			var guid = manage.GetUniekDatabaseID();
			manage.Close();

			return guid;
		}

		/// <summary>
		/// Reset de tabellen die momenteel zijn gekoppelt in de ADS server
		/// </summary>
		public void ResetCacheAllTables()
		{
			// Niet ondersteund door ADS.
		}

		public Data.DbListener? CreateListener()
		{
			return null;
		}

		void IDisposable.Dispose()
		{

		}
	} //Class AdsConn
}
