/*
 * Declares the Ads-facing types shared across the data layer: enums for dictionary object kinds,
 * field encodings and types, lock modes, server options and types and table formats; interop
 * structs with fixed-size string buffers for management data; delegates for modify events and
 * progress callbacks. It also declares the interfaces through which callers work with tables
 * record by record, local connections, the data dictionary, server management, queries and a
 * section/entry settings store. IDbDictionary ties into the purge process contract by creating
 * IPurgeProcess instances.
 */
using System;
using System.Data;

namespace Pelvirel {
/// <summary>
/// Backed by ushort with explicit values from 1 to 14, so default(AdsDDObjectType) is 0, which
/// names no member.
/// </summary>
public enum AdsDDObjectType : ushort {
	Table = 1,
	Relation = 2,
	IndexFile = 3,
	Field = 4,
	Index = 5,
	View = 6,
	ViewOrTable = 7,
	User = 8,
	UserGroup = 9,
	Procedure = 10,
	Database = 11,
	Link = 12,
	TableViewOrLink = 13,
	Trigger = 14
}
public enum AdsFieldEncoding {
	UNKNOWN = 0,
	ANSI = 1,
	UTF8 = 2
}
/// <summary>
/// Values are not contiguous: 24 and 25 are absent and the last three jump to 10025 onward, so code
/// must not treat them as array indexes or a continuous range. Onbekend is the zero value and thus
/// the default.
/// </summary>
public enum AdsFieldType {
	Onbekend = 0,
	Logical = 1,
	Numeric = 2,
	Date = 3,
	String = 4,
	Memo = 5,
	Binary = 6,
	Image = 7,
	VarChar = 8,
	CompactDate = 9,
	Double = 10,
	Integer = 11,
	ShortInt = 12,
	Time = 13,
	TimeStamp = 14,
	AutoInc = 15,
	Raw = 16,
	CurDouble = 17,
	Money = 18,
	Long = 19,
	CiString = 20,
	RowVersion = 21,
	ModTime = 22,
	VarCharFox = 23,
	NChar = 26,
	NVarChar = 27,
	NMemo = 28,
	Guid = 29,
	Jsonb = 30,
	LTree = 10025,
	CompositeType = 10026,
	EnumType = 10027,
}
/// <summary>
/// Starts at 1; the default value 0 names no member.
/// </summary>
public enum AdsLockType : ushort {
	NoLock = 1,
	RecordLock = 2,
	TableLock = 3
}
/// <summary>
/// A Flags enum, so options combine with bitwise OR. ADS_COMPRESS_INTERNET (12) equals
/// ADS_COMPRESS_ALWAYS | ADS_COMPRESS_NEVER (4 | 8), so a value of 12 tests positive for either of
/// those bits; ADS_DEFAULT (0) is the empty set.
/// </summary>
[System.FlagsAttribute()]
public enum AdsServerOption : ushort {
	ADS_DEFAULT = 0,
	ADS_INC_USERCOUNT = 1,
	ADS_STORED_PROC_CONN = 2,
	ADS_COMPRESS_ALWAYS = 4,
	ADS_COMPRESS_NEVER = 8,
	ADS_COMPRESS_INTERNET = 12,
	ADS_REPLICATION_CONNECTION = 16,
	ADS_UDP_IP_CONNECTION = 32,
	ADS_IPX_CONNECTION = 64,
	ADS_TCP_IP_CONNECTION = 128,
	ADS_TCP_IP_V6_CONNECTION = 256,
	ADS_NOTIFICATION_CONNECTION = 512,
}
/// <summary>
/// Values are powers of two, but the enum carries no Flags attribute.
/// </summary>
public enum AdsServerType : ushort {
	LocalServer = 1,
	RemoteServer = 2,
	AISServer = 4,
}
/// <summary>
/// Only 2 and 3 are named; the default 0 matches neither.
/// </summary>
public enum AdsTableType {
	Ads = 3,
	Cdx = 2,
}
/// <summary>
/// Each ByValTStr string is marshaled as an inline buffer of SizeConst characters, which keeps the
/// native size fixed; a longer string is cut to fit, with the last slot holding the terminator.
/// Field order sets the native layout, so fields must not be reordered.
/// </summary>
public struct AdsMgmtInstallInfo {
	public int ulUserOption;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=36)]
	public string aucRegisteredOwner;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=16)]
	public string aucVersionStr;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=16)]
	public string aucInstallDate;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=16)]
	public string aucOemCharName;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=16)]
	public string AnsiCharName;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=16)]
	public string aucEvalExpireDate;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=16)]
	public string aucSerialNumber;
}
/// <summary>
/// Same fixed-buffer marshaling as AdsMgmtInstallInfo, here 50 characters for each name, with the
/// numeric fields between the strings in declaration order.
/// </summary>
public struct AdsMgmtThreadActivity {
	public uint ulThreadNumber;
	public ushort usOpCode;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 50)]
	public string aucUserName;
	public ushort usConnNumber;
	public ushort usReserved1;
	[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=50)]
	public string aucOSUserLoginName;
}
public delegate void AdsModifyEventHandler(object sender, AdsModifyEventArgs e);
/// <summary>
/// Both progress delegates take a percentage as ushort and return a uint; the second also receives
/// a callbackId.
/// </summary>
public delegate uint AdsProgressCallback(ushort percent);
public delegate uint AdsProgressCallback2(ushort percent, uint callbackId);
public interface IAdsClient {
	void Notify(DbTable.NOTIFY message);
}
/// <summary>
/// Record-at-a-time access to one table: a current record moved by GoTop, GoBottom, Goto, Skip and
/// the Seek family, narrowed by scopes and filters, with field reads and writes by index or name,
/// record locks and Commit.
/// </summary>
public interface IDataTable {
	void AOFAddRecords(int RecordToAdd);
	bool Append();
	bool Bof { get; }
	bool Close();
    void ClearAllScopes();
	void ClearScope();
    bool Commit();
	bool Delete();
	void EndUpdate();
	/// <summary>
	/// Eof can be set, while Bof is read-only.
	/// </summary>
	bool Eof { get; set; }
	int FCount { get; }
	object FieldGet(int fieldIndex);
	object FieldGet(string fieldName);
	object FieldGet(string fieldName, AdsFieldType fieldType);
	int FieldLen(string uFieldName);
	string FieldName(int wFieldPos);
	AdsFieldType FieldType(string uFieldName);
	byte[] FieldGetB(string cField);
	string FieldGetC(string cField);
	DateTime FieldGetD(string cField);
	TimeSpan FieldGetT(string cField);
	TimeSpan FieldGetTC(string cField);
	DateTime FieldGetTS(string cField);
	double FieldGetF(string cField);
    long FieldGetLI(string cField);
    int FieldGetI(string cField);
	short FieldGetSI(string cField);
	bool FieldGetL(string cField);
	string FieldGetMemo(string cField);
	/// <summary>
	/// Each FieldPut overload returns the same type it takes, and most value types come in both a
	/// by-index and a by-name form.
	/// </summary>
	byte[] FieldPut(string cField, byte[] b);
	string FieldPut(int uFieldName, string uNewValue);
	string FieldPut(string uFieldName, string uNewValue);
	int FieldPut(int uFieldName, int uNewValue);
	int FieldPut(string uFieldName, int uNewValue);
	bool FieldPut(int uFieldName, bool uNewValue);
	bool FieldPut(string uFieldName, bool uNewValue);
	DateTime FieldPut(int uFieldName, DateTime uNewValue);
	DateTime FieldPut(string uFieldName, DateTime uNewValue);
	void FieldPutT(string uFieldName, DateTime uNewValue);
	void FieldPutTS(string uFieldName, DateTime uNewValue);
	TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue);
	TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue);
	double FieldPut(int uFieldName, double uNewValue);
	double FieldPut(string uFieldName, double uNewValue);
	object FieldPut(int uFieldName, object uNewValue);
	object FieldPut(string uFieldName, object uNewValue);
	void Flush();
	bool GoBottom();
	bool Goto(int nRecordNumber);
	bool GotoDirect(int nRecordNumber);
	bool GoTop();
	void OrderKeyAdd(string cOrder, string cIndexFile);
	int OrderKeyCount();
	int OrderKeyCountFast();
	bool OrderKeyGoto(int iRecNo);
	int OrderKeyNo();
	object[] GetRecord();
	void PutRecord(object[] aContents);
    void RefreshRecord();
	bool RLock(uint nRecordNumber);
	bool RLock();
	bool OrderScope(DbTable.SCOPE kScope, object uValue);
	bool OrderScope(object uValue);
	bool OrderScope(string order, string scope);
	/// <summary>
	/// The Seek family takes keys as a params array or a single key; the bool-first overloads and
	/// the lSoftSeek/lLast pair add options, while SeekDouble and SeekLong take typed keys.
	/// </summary>
	bool Seek(params object[] args);
	bool Seek(bool last, params object[] args);
	bool SeekSoft(params object[] args);
	bool SeekSoft(bool timespan, params object[] args);
	bool OrderScopeRaw(params object[] args);
	bool OrderScopeTopRaw(params object[] args);
	bool OrderScopeBottomRaw(params object[] args);
	bool Seek(object uKey, bool lSoftSeek, bool lLast);
	bool SeekDouble(double key);
	bool SeekSoft(object uKey);
	bool Seek(object uKey);
	bool SeekLast(object uKey);
	bool SeekLong(long uKey);
	bool SetFilter(string cFilter);
	bool SetFilterAOF(string cFilter);
	string GetFilterAOF();
	bool SetIndex(string cIndex);
	bool SetOrder(int uOrder);
	bool SetOrder(string uOrder);
	bool SetOrderFast(string uOrder);
	bool Skip(int nRecordCount);
	bool Skip();
	bool Unlock();
	bool Unlock(int nRecordNumber);
	object OrderInfo(DbTable.DBOI kInfoType);
    /// <summary>
    /// RecNo can be both read and assigned.
    /// </summary>
    int RecNo { get; set; }
	int FieldDec(string cFieldName);
}
/// <summary>
/// Adds table opening and free-table creation to a connection; the OpenTableAbs overloads add a
/// shared flag and then a read-only flag.
/// </summary>
public interface IDbConnectionLocal : IDbConnection {
	DbTable OpenTableAbs(string tableName);
	DbTable OpenTableAbs(string tableName, bool lSharedMode);
	DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode);
	DbTable OpenTableWithRetry(string tablefile, bool shared);
	DbTable CreateFreeTable(string filename, AdsField[] fields, bool overwrite);
}
/// <summary>
/// Works on the database dictionary as a whole: its tables and views, triggers per server id,
/// comparison against a meta database, table renames and creation of a purge process.
/// </summary>
public interface IDbDictionary {
	bool ContainsTable(string tableName);
	void CreateModifyTriggersForAllTables(int serverId);
	/// <summary>
	/// tables defaults to null, so callers may omit it.
	/// </summary>
	void DeleteTriggersForAllTables(int serverId, string[] tables = null);
	DbDDTable GetTable(string tableName);
	string[] GetTables();
	void ZetAlleTabellenOpAutoOpenEnVolledigGecacht(bool autoOpen = true, bool tableCaching = true);
	string GetDictionaryChangesAsText(Pelvirel.Data.Meta.Database nieuweMetaDatabase);
	Pelvirel.Data.Meta.Table GetMetaTable(string schema, string table, bool cacheAllowed);
	Pelvirel.Ads.Process.IPurgeProcess CreatePurgeProcess();
	void RenameTable(string oldName, string newName);
	System.Collections.Generic.IEnumerable<Pelvirel.Data.Meta.View> GetViews();
	void CreateView(Pelvirel.Data.Meta.View view);
	void DropView(Pelvirel.Data.Meta.View view);
}
/// <summary>
/// Server-wide management: version and serial number, licence counts, locks, open tables, thread
/// activity and users, plus killing users and enabling or disabling their login.
/// </summary>
public interface IDbManagement {
    void Close();
    string GetAdsSerialNumber { get; }
	int GetAdsUserLicencesInUse { get; }
	int GetAdsUserLicencesMaxAllowed { get; }
	int GetAdsUserLicencesMaxEverInUse { get; }
	string GetAdsVersion { get; }
	/// <summary>
	/// GetLocks has two overloads with different results: per table and user as
	/// AdsMgmtRecordInfo[], or per connection and user id as RecordLock items.
	/// </summary>
	AdsMgmtRecordInfo[] GetLocks(string tableName, string user);
	AdsMgmtTableInfo[] GetOpenTables(string user);
	AdsMgmtThreadActivity[] GetThreadActivity();
	System.Collections.Generic.List<Pelvirel.Data.Activity> GetThreadActivityInGeneralFormat();
	AdsMgmtUserInfo[] GetUsers(string tableName);
	/// <summary>
	/// Users can be killed by name or by process id.
	/// </summary>
	void KillUser(string userName);
	void KillUser(int processId);
	void DisableUserLogin(IDbConnection connection, string userName);
	void EnableUserLogin(IDbConnection connection, string userName);
	System.Collections.Generic.IEnumerable<Pelvirel.Data.Common.RecordLock> GetLocks(IDbConnection conn, string logon_Userid);
	Pelvirel.Data.LockedRecord GetRecordLockBy(string tableName, int recno);
	string GetUniekDatabaseID();
}
/// <summary>
/// A query object: its text is set through the write-only SQL property or SetSqlRaw, and its
/// parameters through the Set overloads, cleared with ClearParams. Execute, DirectSQL and
/// DirectUpdateSQL return a DbTable.
/// </summary>
public interface IDbQuery {
	void Cancel();
	void Close();
	void ClearParams();
	DbTable DirectSQL(string iSQL);
	DbTable DirectUpdateSQL(string iSQL, bool backup = true);
	DbTable Execute();
	DbTable GetExecutionPlan(string query);
	DbTable GetExecutionPlanRaw(string rawQuery);
	bool HasDedicatedConnection { get; set; }
	int LastAutoIncValue();
	void Set(string uFieldName, TimeSpan uNewValue);
	void Set(string uFieldName, Int32 uNewValue);
	void Set(string uFieldName, object uNewValue);
	void Set(string uFieldName, string uNewValue);
	void Set(string uFieldName, Int16 uNewValue);
	void Set(string uFieldName, double uNewValue);
	void Set(string uFieldName, DateTime uNewValue);
	void Set(string uFieldName, bool uNewValue);
	bool ServerCursor { get; set; }
	void SetSqlRaw(string sql);
	string SQL { set; }
    int CommandTimeout { get; set; }
	void Verify(string iSQL);
    Pelvirel.Data.Common.QueryType Type { get; }
}
/// <summary>
/// A settings store addressed by section and entry, with typed reads that mostly take a default and
/// a cached flag, matching writes, and a DbTable behind it exposed through Table.
/// </summary>
public interface IFileSpec {
	/// <summary>
	/// Where a cached parameter appears, it defaults to true.
	/// </summary>
	bool GetBool(string sSection, string sEntry, bool StandaardWaarde, bool cached = true);
	bool GetBool(string sSection, string sEntry);
	void WriteBool(string sSection, string sEntry, bool Waarde);
	string GetString(string sSection, string sEntry, string sStandard);
	string GetString(string sSection, string sEntry, string sStandard, bool cached, bool trimmed = true);
	string GetString(string sSection, string sEntry, bool cached = true);
	string GetStringEmptyAware(string sSection, string sEntry, bool cached = true);
	string[] GetStringArray(string sSection, string sEntry, bool cached = true, bool magLeegElementBevatten = true);
	string[] GetStringArray(string sSection, string sEntry, string standard, bool magLeegElementBevatten = true, bool trimmed = true);
	void WriteStringArray(string sSection, string sEntry, string[] sString, bool allowTrim = true);
	string[] GetStringArrayNoEmptyStrings(string sSection, string sEntry, string standard);
	void WriteString(string sSection, string sEntry, string sString);
	int GetInt(string sSection, string sEntry);
	int GetInt(string sSection, string sEntry, bool cached);
	int GetInt(string sSection, string sEntry, int standard);
	int GetInt(string sSection, string sEntry, string sStandard);
	int GetInt(string sSection, string sEntry, string sStandard, bool cached);
	void WriteInt(string sSection, string sEntry, int nInt);
	/// <summary>
	/// The default for GetIntCollection is passed as the string "0", not as an int.
	/// </summary>
	System.Collections.IntCollection GetIntCollection(string sSection, string sEntry, string defaultValue = "0");
	void WriteIntCollection(string sSection, string sEntry, System.Collections.IntCollection intColl);
	int[] GetIntArray(string sSection, string sEntry, int[] def);
	/// <summary>
	/// Every argument after sEntry has a default here, so a three-argument call matches both
	/// GetIntArray overloads and the compiler prefers the one without optional parameters.
	/// </summary>
	int[] GetIntArray(string sSection, string sEntry, int[] def = null, bool filterLegeWaardes = false, bool nulIsValidValue = false, bool emptyAware = false);
	void WriteIntArray(string sSection, string sEntry, int[] intArray);
	void WriteDouble(string sSection, string sEntry, double nDouble);
	double GetDouble(string sSection, string sEntry);
	double GetDouble(string sSection, string sEntry, double standard);
	double GetDouble(string sSection, string sEntry, string sStandard);
	double GetDouble(string sSection, string sEntry, string sStandard, bool cached);
    void WriteLong(string section, string entry, long longValue);
	string GetLargeString(string sSection, string sEntry);
	void WriteLargeString(string sSection, string sEntry, string sString);
	DbTable Table { get; }
	void Flush();
	void Flushed(Action action);
	void Close();
	bool SeekEntry(string sSec, string sEnt);
	void ClearAllExceptDataDirectory();
	string GetStringUpper(string sSection, string sEntry);
}
public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
/// <summary>
/// None is 0, so the default value means no pool.
/// </summary>
public enum ReadonlyPoolName {
	None = 0,
	DashboardQueries = 1,
	GlobalVoorraadCache = 2
}

}
