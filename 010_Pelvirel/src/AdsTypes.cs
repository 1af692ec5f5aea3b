/*
 * Declares the value types shared by the data access code: object kinds, field encodings, field
 * types and lock modes, a thread-activity record laid out for native interop, and the delegate
 * signatures for modify events and progress callbacks.
 */
using System.Runtime.InteropServices;

namespace Pelvirel;

public enum AdsDDObjectType : ushort
{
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
	Trigger = 14,
}

public enum AdsFieldEncoding
{
	UNKNOWN = 0,
	ANSI = 1,
	UTF8 = 2,
}

/// <summary>
/// Several names below are aliases that share another member's value, so Enum.ToString may return
/// either name for such a value, and a switch can hold only one case per value.
/// </summary>
public enum AdsFieldType
{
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

	// Other spellings callers use for the types above.
	Autoinc = AutoInc, ADS_AUTOINC = AutoInc, ADS_STRING = String, CHARACTER = String, CIString = CiString, Timestamp = TimeStamp,

	// Types callers name that the list above lacks; each a value of its own, as the switches over
	// this enum list them beside the types above.
	AnsiString = 31, DateTime = 32, VarchCharTimesSt = 33, Variant = 34, CurdoubleFox = 35, VarbinaryFox = 36, BlobFox = 37,
	BinaryDictionary = 38, CIMemo = 39, Float = 40, TEXT = 41, CounterField = 42, VisualTimestamp = 43, Picture = 44, BinaryLongPointer = 45,
}

public enum AdsLockType : ushort
{
	NoLock = 1,
	RecordLock = 2,
	TableLock = 3,
}

/// <summary>
/// Laid out sequentially, as C# structs are by default, with each name marshalled inline as a fixed
/// 50-character buffer; reordering fields or changing SizeConst changes the native layout.
/// </summary>
public struct AdsMgmtThreadActivity
{
	public uint ulThreadNumber;
	public ushort usOpCode;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
	public string aucUserName;
	public ushort usConnNumber;
	public ushort usReserved1;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
	public string aucOSUserLoginName;
}

public delegate void AdsModifyEventHandler(object sender, AdsModifyEventArgs e);

public delegate uint AdsProgressCallback(ushort percent);

public delegate uint AdsProgressCallback2(ushort percent, uint callbackId);
