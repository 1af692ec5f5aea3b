/*
 * Wraps one open ACE32 table handle as a DbTable. Init opens the file, and most movement, seeks,
 * scopes and key counts go through iOrderHandle, which is the table handle itself in natural order
 * or a selected index handle. Field reads, writes, record numbers, locks and filters go through
 * iTableHandle. Three cached values are shared across nearly every member and are reset by most
 * moves: currentRecno (last known physical record, -1 when unknown), RelRecno (position within the
 * order, 0 when unknown) and isRecordModified. Writes retry on lock failure through
 * FieldPut_ImplicitLock, and strings whose first byte is UTF8CHAR are read and written as UTF-8,
 * while all others go through the default text encoding.
 */
using System;
using Convert = System.Convert;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System.Text.Encodings.Web;
using System.Threading;
using Pelvirel;
using Pelvirel.Ads;
using Pelvirel.Data;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.Internal;
using Pelvirel.Data.Exceptions;
using Pelvirel.Data.Linq;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using Pelvirel.Framework.Core;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using Pelvirel.Framework.Core.Legacy.Domein;
using Pelvirel.Framework.Server.Data.FLUPs;
using Microsoft.VisualBasic;

namespace Pelvirel
{
	/// <summary>
	/// Every member reaches native code through ACE32, and this attribute drops the runtime's
	/// security demand on those unmanaged calls.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class AdsTable : DbTable
	{
		protected IntPtr[] aIndexList;
		/// <summary>
		/// Backing field for the physical record number cache. -1 means unknown and forces
		/// RecNoFast to re-read it; Append and the delete methods set it to 0 instead.
		/// </summary>
		protected int _currentRecno = -1;
		/// <summary>
		/// One-based position of the current record within the active order, as last learned from
		/// OrderKeyNo or set by OrderKeyGoto. 0 means unknown, and most moves reset it to that
		/// value.
		/// </summary>
		protected int RelRecno;
		protected AdsConnection oConnection;
		/// <summary>
		/// Handle used for movement, seeks, scopes and key counts. It equals iTableHandle when no
		/// index order is active, so HasOrder compares the two.
		/// </summary>
		protected IntPtr iOrderHandle;
		protected IntPtr iTableHandle;
		/// <summary>
		/// Written only by Locate; Found asks ACE32 directly instead of reading this flag.
		/// </summary>
		protected bool lFound;
		protected string cIndexName;
		protected bool lSendNotifications;
		protected IAdsClient oClient;
		protected string cOrder;
		/// <summary>
		/// Last expression handed to one of the SetFilter variants, kept locally so IsFilterSet and
		/// FilterNoAdsCommand can answer without a server call. The empty string means no filter
		/// was set through this instance.
		/// </summary>
		protected string cFilter = "";
		protected string cScope;
		/// <summary>
		/// Exactness flag that belongs with cFilter. Suspend stores it so Resume can reapply the
		/// same filter.
		/// </summary>
		protected bool cFilterExact;
		/// <summary>
		/// Its handle is closed together with this table's handle inside Close.
		/// </summary>
		protected AdsTable oDeletedTable = null;
		protected SCOPE sScope;
		/// <summary>
		/// Set by the typed FieldPut overloads after a successful write. CheckRecordModified
		/// consumes it to decide whether to stamp user fields before the record is written or left.
		/// </summary>
		protected bool isRecordModified = false;
		/// <summary>
		/// Filled on the first DBStructCache read and never cleared here, so it keeps reflecting
		/// the structure seen at that moment.
		/// </summary>
		private AdsField[] m_DBStructCache = null;
		/// <summary>
		/// Alias cached by Name on first use; it is not refreshed by Resume.
		/// </summary>
		private string _Name;
		private uint[] _AOFAddedRecords;
		/// <summary>
		/// Marker byte placed in front of UTF-8 encoded text. Readers check the first byte of a
		/// value for it to choose the decoder.
		/// </summary>
		internal const char UTF8CHAR = '\u0007';
		/// <summary>
		/// Overrides the base cache property so all moves in this class read and write the same
		/// _currentRecno field.
		/// </summary>
		internal override int currentRecno
		{
			get => _currentRecno;
			set => _currentRecno = value;
		}

		/// <summary>
		/// Last result of OrderKeyCount, stored for reuse outside that method.
		/// </summary>
		protected int iCurrentRecCount = -1;

		/// <summary>
		/// Set only by the Init overloads, upper-cased and trimmed, and used in every error
		/// message.
		/// </summary>
		public override string cFileName
		{
			get;
			internal set;
		}

		/// <summary>
		/// Set to true by Pack.
		/// </summary>
		public override bool lZap
		{
			get;
			set;
		}

		/// <summary>
		/// Reused by FieldGetC on every call. 513 bytes is also the decode limit that FieldGetC
		/// clamps to.
		/// </summary>
		private byte[] byteStringBuffer = new byte[513];
		/// <summary>
		/// Reused by FieldGetAutorisatie, which handles values too long for the 513-byte buffer.
		/// </summary>
		private byte[] byteAutoStringBuffer = new byte[1025];
		/// <summary>
		/// Shared output buffer for FieldName, pre-filled with 100 spaces so the native call has
		/// room to write.
		/// </summary>
		private StringBuilder cFieldName = new StringBuilder("".PadRight(100, ' '));
		public AdsTable()
		{
		}
		/// <summary>
		/// Wraps an existing handle. oConnection stays null, so Close, Commit and Flush skip their
		/// connection-related steps for this instance.
		/// </summary>
		public AdsTable(IntPtr tableHandle)
		{
			iTableHandle = tableHandle;
		}
		public AdsTable(string uFile, bool lSharedMode, AdsConnection connection)
		{
			oConnection = connection;
			Init(uFile, lSharedMode, connection.Handle);
		}
		public AdsTable(string uFile, bool lSharedMode, IntPtr Handle)
		{
			Init(uFile, lSharedMode, Handle);
		}
		/// <summary>
		/// The cursor serves as both table and order handle, so navigation runs in the cursor's own
		/// natural order.
		/// </summary>
		internal AdsTable(AdsConnection connection, IntPtr cursor)
		{
			oConnection = connection;
			iTableHandle = cursor;
			iOrderHandle = cursor;
		}

		/// <summary>
		/// Opens the file and makes the new handle the current order, which means natural order.
		/// Any nonzero open result throws, so after a successful return lUsed is true and both
		/// handles are valid.
		/// </summary>
		private void Init(string uFile, bool lSharedMode, IntPtr iAdsHandle)
		{
			// The upper-cased name is also what the extension checks below search, so ".dbf" and
			// ".DBF" are treated alike.
			string uppedFile = uFile.ToUpper().Trim();
			cFileName = uppedFile;
			FTrace.WriteLine("Open table: " + uFile);

			// 0 opens shared and 1 opens exclusive, matching lSharedMode.
			uint lExclusive = (ushort)(lSharedMode ? 0 : 1);
			// IndexOf must return a value greater than 0, so the extension has to follow at least
			// one character. For example, "KLANT.DBF" opens as CDX, "KLANT.ADT" opens as ADT, and
			// a name with neither extension uses ADS_DEFAULT.
			bool isDBF = cFileName.IndexOf(".DBF", 0) > 0;
			ushort iFileType = isDBF ? AdsConstants.ADS_CDX : (cFileName.IndexOf(".ADT", 0) > 0 ? AdsConstants.ADS_ADT : AdsConstants.ADS_DEFAULT);
			// DBF tables use the OEM character set unless GlobalSettings.DBFAnsi is on; every
			// other table type opens as ANSI.
			ushort iCharType = isDBF && !Ads.GlobalSettings.DBFAnsi ? AdsConstants.ADS_OEM : AdsConstants.ADS_ANSI;
			IntPtr iAdsTableHandle;

			// DBF tables get compatible locking and all other tables get proprietary locking.
			// Rights checking is skipped for every table type.
			int iResult = ACE32.AdsOpenTable(iAdsHandle, cFileName, "", iFileType, iCharType, isDBF ? AdsConstants.ADS_COMPATIBLE_LOCKING : AdsConstants.ADS_PROPRIETARY_LOCKING, AdsConstants.ADS_IGNORERIGHTS, lExclusive, out iAdsTableHandle);

			if (iResult != 0)
			{
				// Result 7008 is singled out only to add an extra hint to the message; both
				// branches throw AdsException carrying ACE32's last error text.
				if (iResult == 7008)
				{
					throw new AdsException(iResult, "Pelvirel couldn't open table " + cFileName.Trim() + "Conn.handle: " + iAdsHandle.ToString() + "\r\n" + ACE32.GetLastError() + "\r\nProbably a backup is running. Contact your system Administrator or you could restart pelvirel and try again.\r\n");
				}
				else
				{
					throw new AdsException(iResult, "Pelvirel couldn't open table " + cFileName.Trim() + "Conn.handle: " + iAdsHandle.ToString() + "\r\n" + ACE32.GetLastError());
				}
			}

			// These assignments run only after a successful open. Pointing iOrderHandle at the
			// table handle starts navigation in natural order.
			iTableHandle = iAdsTableHandle;
			lUsed = true;
			cIndexName = "";
			iOrderHandle = iTableHandle;
		}
		/// <summary>
		/// Always opens shared, as ADT with ANSI and proprietary locking, on oConnection, so that
		/// field must already be set. Unlike the other overload it does not throw: the handle and
		/// lUsed are assigned whatever the result, and only the returned bool tells the caller
		/// whether the open worked.
		/// </summary>
		private bool Init(string uFile)
		{
			cFileName = uFile.ToUpper().Trim();
			IntPtr iTableHandle_;
			int iResult = ACE32.AdsOpenTable(oConnection.Handle, cFileName, "", AdsConstants.ADS_ADT, AdsConstants.ADS_ANSI, AdsConstants.ADS_PROPRIETARY_LOCKING, AdsConstants.ADS_IGNORERIGHTS, 0, out iTableHandle_);
			iTableHandle = iTableHandle_;
			lUsed = true;
			cIndexName = "";
			iOrderHandle = iTableHandle;
			return (iResult == 0);
		}

		public override IDbConnection GetDbConnection() => this.oConnection;
		public override void CopyTo(DbTable _dest)
		{
		}

		#region Yepees

		/// <summary>
		/// Returns the record pointer to be at the beginning of the Table.
		/// </summary>
		/// <returns>True if record pointer is at the beginning of the table.</returns>
		public override bool Bof
		{
			// ACE32 reports BOF as a ushort flag; any nonzero value counts as true.
			get
			{
				ushort isBof = 0;
				ACE32.AdsAtBOF(iTableHandle, ref isBof);
				return isBof != 0;
			}
		}
		/// <summary>
		/// Rebuilt on every read by asking ACE32 for each field's name, type, length and decimals,
		/// which costs four native calls per field. Use DBStructCache when the structure will not
		/// change.
		/// </summary>
		public override AdsField[] DBStruct
		{
			get
			{
				int fieldCount = FCount;
				AdsField[] dbStruct = new AdsField[fieldCount];

				AdsField f = new AdsField();
				// ACE32 numbers fields from 1, while AdsField.Index is zero-based, so field 1 is
				// stored at index 0.
				for (ushort fieldNumber = 1; fieldNumber <= fieldCount; fieldNumber++)
				{
					f.Index = fieldNumber - 1;
					f.FieldName = FieldName(fieldNumber);
					ushort wType;
					ACE32.AdsGetFieldType(iTableHandle, f.FieldName, out wType);
					f.FieldType = (AdsFieldType)wType;
					ACE32.AdsGetFieldLength(iTableHandle, f.FieldName, out f.FieldLen);
					ACE32.AdsGetFieldDecimals(iTableHandle, f.FieldName, out f.FieldDec);
					f.FieldDescription = "";
					dbStruct[fieldNumber - 1] = f;
				}
				return dbStruct;
			}
		}

		/// <summary>
		/// Both flags are ignored; the result is always a fresh DBStruct.
		/// </summary>
		public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
		{
			return DBStruct;
		}
		public override AdsField[] DBStructCache => m_DBStructCache ??= DBStruct;

		/// <summary>
		/// Looks up the named fields in the order given rather than table order. Index is set to -1
		/// because the position is never looked up.
		/// </summary>
		public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false)
		{
			int fieldCount = FCount;
			AdsField[] dbStruct = new AdsField[fieldNames.Length];
			AdsField f = new AdsField();
			for (int i = 0; i < fieldNames.Length; i++)
			{
				// Names are cut to at most 10 characters before lookup; for example,
				// "OMSCHRIJVING" is looked up as "OMSCHRIJVI".
				f.FieldName = fieldNames[i].SubStr(0, 10);  //No longer than 10 chars;
				f.Index = -1;
				ushort wType;
				ACE32.AdsGetFieldType(iTableHandle, f.FieldName, out wType);
				f.FieldType = (AdsFieldType)wType;
				ACE32.AdsGetFieldLength(iTableHandle, f.FieldName, out f.FieldLen);
				ACE32.AdsGetFieldDecimals(iTableHandle, f.FieldName, out f.FieldDec);
				f.FieldDescription = "";
				dbStruct[i] = f;
			}
			return dbStruct;
		}

		/// <summary>
		/// Same as GetDBStructByFieldNames except that names are passed through untruncated.
		/// </summary>
		public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
		{
			int fieldCount = FCount;
			AdsField[] dbStruct = new AdsField[fieldNames.Length];
			AdsField f = new AdsField();
			for (int i = 0; i < fieldNames.Length; i++)
			{
				f.FieldName = fieldNames[i];
				f.Index = -1;
				ushort wType;
				ACE32.AdsGetFieldType(iTableHandle, f.FieldName, out wType);
				f.FieldType = (AdsFieldType)wType;
				ACE32.AdsGetFieldLength(iTableHandle, f.FieldName, out f.FieldLen);
				ACE32.AdsGetFieldDecimals(iTableHandle, f.FieldName, out f.FieldDec);
				f.FieldDescription = "";
				dbStruct[i] = f;
			}
			return dbStruct;
		}

		/// <summary>
		/// Returns a value that indicates whether the current record is marked for deletion.
		/// </summary>
		/// <returns>Deleted returns a logical value: true (<c>true</c>) if the current record is marked for deletion and false (<c>false</c>) if it is not.</returns>
		public override bool Deleted
		{
			get
			{
				ushort isDeleted;
				ACE32.AdsIsRecordDeleted(iTableHandle, out isDeleted);
				return isDeleted != 0;
			}
		}

		/// <summary>
		/// Test if the table has any records associated with its current index tag and filter expression
		/// </summary>
		/// <returns>True if the table contains no records</returns>
		public override bool Empty => OrderKeyCount() == 0;

		/// <summary>
		/// With the defaults (no refresh, ignore filter) it answers from RecCount, the physical
		/// count that ignores filters. Asking for a refresh or for the filter to count switches to
		/// Empty, which counts keys in the current order while respecting the filter or scopes.
		/// </summary>
		public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
		{
			if (refresh || !ignoreFilter) { return Empty; }
			return RecCount == 0;
		}


		/// <summary>
		/// Test to see if the current record pointer is at the end of the tags
		/// </summary>
		/// <returns>True if the current record pointer is at EOF</returns>
		public override bool Eof
		{
			// Any nonzero ACE32 flag means the pointer is past the last record.
			get
			{
				ushort isEof = 0;
				ACE32.AdsAtEOF(iTableHandle, ref isEof);
				return isEof != 0;
			}
		}

		/// <summary>
		/// Returns the number of fields in a table.
		/// </summary>
		/// <returns>Numeric value indicating the number of fields in the Table specified.</returns>
		public override int FCount
		{
			get
			{
				ushort pwFieldNum;
				ACE32.AdsGetNumFields(iTableHandle, out pwFieldNum);
				return pwFieldNum;
			}
		}

		/// <summary>
		/// Returns the expression that represents the current filter condition for a Table.
		/// </summary>
		/// <returns>The expression used for the filter condition of the query.</returns>
		public override string Filter
		{
			// Reads the active AOF expression from the server, not the local cFilter, so a filter
			// set with SetFilterNOTAOF is not reported here.
			get
			{
				ushort iBufLen = 1024;
				ushort iOrigLen = iBufLen;
				StringBuilder stringBuilder = new StringBuilder("".PadRight(iBufLen, ' '), iBufLen);
				ACE32.AdsGetAOF(iTableHandle, stringBuilder, ref iBufLen);
				// ACE32 writes the required length back into iBufLen. When that exceeds the
				// 1024-character first attempt, the buffer is reallocated at that size and the
				// call repeated.
				if (iBufLen > iOrigLen)
				{
					stringBuilder = new StringBuilder("".PadRight(iBufLen, ' '), iBufLen);
					ACE32.AdsGetAOF(iTableHandle, stringBuilder, ref iBufLen);
				}
				return stringBuilder.ToString().Trim();
			}
			// Assigning installs a dynamically resolved, non-exact AOF through SetFilter. An empty
			// string leaves the current filter in place.
			set
			{
				SetFilter(value, false, false);
			}
		}
		public override string FilterNoAdsCommand
		{
			get { return cFilter; }
		}
		/// <summary>
		/// Gets the file name of the current table.
		/// </summary>
		public override string FileName
		{
			get { return cFileName; }
		}

		/// <summary>
		/// Gets the value of a flag that indicates whether the last search of a tag was successful.
		/// </summary>
		/// <returns>A logical value: <c>true</c> if the last search was successful, <c>false</c> if the last search was unsuccessful.</returns>
		public override bool Found
		{
			get
			{
				ushort isFound;
				ACE32.AdsIsFound(iTableHandle, out isFound);
				return isFound != 0;
			}
		}
		/// <summary>
		/// Gets the highest physical record number in a Table.
		/// </summary>
		/// <returns>A numeric value indicating the number of records in a table, ignoring any filter condition.</returns>
		public override int LastRec
		{
			get
			{
				uint recordNum = 0;
				// ADS_IGNOREFILTERS makes the count physical: records hidden by a filter or scope
				// are still counted.
				ACE32.AdsGetRecordCount(iTableHandle, AdsConstants.ADS_IGNOREFILTERS, out recordNum);
				return (int)recordNum;
			}
		}
		/// <summary>
		/// Positions past the end by moving to the last key of the current order and skipping one
		/// more.
		/// </summary>
		public override void SetEof()
		{
			GoBottom();
			Skip();
		}
		/// <summary>
		/// Returns the alias name of a specified table.
		/// </summary>
		/// <returns>The string returned from TableName( ) represents the name of the Table specified.</returns>
		public override string Name
		{
			get
			{
				// Fetched once and cached for the lifetime of the instance. The buffer is
				// pre-filled with 100 spaces so the native call has room to write the alias.
				if (_Name == null)
				{
					ushort TableNameLen = 100;
					var sbTableName = new StringBuilder(TableNameLen);
					sbTableName.Append(new string(' ', TableNameLen));
					ACE32.AdsGetTableAlias(iTableHandle, sbTableName, ref TableNameLen);
					_Name = sbTableName.ToString();
				}
				return _Name;
			}
		}
		/// <summary>
		/// Gets the key that identifies the current record when a query is based on a unique index.
		/// </summary>
		/// <returns>A logical value.</returns>
		public override bool OrderKeyVal
		{
			get { return true; }
		}
		/// <summary>
		/// Returns the number of records in a table. The count is not influenced by the active filters.
		/// </summary>
		/// <returns>Returns the total number of records in a Table.</returns>
		public override int RecCount
		{
			// Physical count, the same as LastRec. Use OrderKeyCount for a count that honours
			// filters.
			get { return LastRec; }
		}

		/// <summary>
		/// Determines a specified table's active record number as last set by Pelvirel.
		/// </summary>
		/// <returns>Numeric value indicating a record number within a table.</returns>
		///  <remarks>
		///  Contrary to RecNo, in case of 0 the value is not overriden to the actual result,
		///  if it's not cached it will call RecNo, RecNo will not be called anytime
		///  And you can manually update this cache using ResetCache
		///  </remarks>
		public override int RecNoFast
		{
			get
			{
				// Only a negative cache triggers a RecNo call. After Append or a delete has set
				// the cache to 0, this returns 0 until something resets it, whereas RecNoFast2
				// would re-read it.
				if (currentRecno < 0)
				{
					currentRecno = RecNo;
				}
				return currentRecno;
			}
		}

		/// <summary>
		/// Determines a specified table's active record number as last set by Pelvirel.
		/// </summary>
		/// <returns>Numeric value indicating a record number within a table.</returns>
		///  <remarks>
		///  Contrary to RecNo, in case of 0 the value is not overriden to the actual result,
		///  if it's not chached it will call RecNo, RecNo will not be called anytime
		///  But recno is readonly so you can't update the cache manually
		///  
		///  In case you know the current recno is not zeo, and you just need the number
		///  This one is the best choice.
		///  </remarks>
		public override int RecNoFast2
		{
			get
			{
				// Any cache value below 1, including the 0 left by Append or a delete, triggers a
				// fresh RecNo read.
				if (currentRecno < 1)
				{
					currentRecno = RecNo;
				}
				return currentRecno;
			}
		}

		/// <summary>
		/// Forces the next RecNoFast or RecNoFast2 call to ask ACE32 again.
		/// </summary>
		public override void ResetRecnoCache()
		{
			this.currentRecno = -1;
		}

		/// <summary>
		/// Determines a specified table's active record number.
		/// </summary>
		/// <returns>Numeric value indicating a record number within a table.</returns>
		public override int RecNo
		{
			get
			{
				uint recordNumber = 0;
				// A failed native call returns 0 and marks the cache unknown. At Eof the number
				// ACE32 reports is still returned, but the cache is left at -1 so fast readers
				// will not trust it.
				if (ACE32.AdsGetRecordNum(iTableHandle, AdsConstants.ADS_IGNOREFILTERS, ref recordNumber) != 0)
				{
					recordNumber = 0;
					currentRecno = -1;
				}
				else
				{
					currentRecno = Eof ? -1 : (int)recordNumber;
				}
				return (int)recordNumber;
			}
			set
			{
				// Assigning moves the pointer through Goto.
				Goto(value);
			}
		}
		public override int RecnoFromRowId(string last6OfRowid)
		{
			// Treats the string as a number written in the 64-symbol alphabet shown, where 'A' is
			// 0 and '/' is 63, converts it to decimal text and then to int. For example, "AAAAAB"
			// gives 1 and "AAAABA" gives 64.
			return FString.ToIntJustCast(FString.ToBase(last6OfRowid, "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/", "0123456789", false));
		}

		/// <summary>
		/// Determines a specified query's active record number.
		/// </summary>
		/// <returns>Numeric value indicating a record number within a table.</returns>
		public override int QueryRecNo
		{
			get
			{
				// Characters 12 to 17 of ROWID are prefixed with "AA" to form 8 base64 characters,
				// which decode to 6 bytes.
				var byteArr = Convert.FromBase64String("AA" + FieldGetC("ROWID").Substring(12, 6));
				int result = 0;
				// Bytes 0 and 1 are skipped and bytes 2 to 5 are folded big-endian into an int, so
				// only the low 32 bits of the 6-character value survive. For example, the suffix
				// "AAAAAB" decodes to 0,0,0,0,0,1 and yields 1.
				for (int i = 2; i < byteArr.Length; i++)
				{
					result <<= 8;
					result += byteArr[i];
				}
				return result;
			}
		}
		public override bool Used
		{
			get { return this.lUsed; }
		}
		#endregion

		#region legacy AdsTable methods
		/// <summary>
		/// Makes one attempt and up to 30 retries 100 ms apart, about 3 seconds in all. Both a
		/// nonzero result code and a thrown exception count as failure and lead to another try.
		/// </summary>
		public override bool Append(bool lReleaseLocks)
		{
			int code = 0;
			try
			{
				code = ACE32.AdsAppendRecord(iTableHandle);
			}
			catch
			{
				code = -1; // stuurt loop naar volgende iteratie
			}
			var counter = 30;
			while (code != 0 && counter > 0)
			{
				Thread.Sleep(100);
				counter--;
				try
				{
					code = ACE32.AdsAppendRecord(iTableHandle);
				}
				catch
				{
					code = -1; //stuurt loop naar volgende iteratie
				}
			}
			// The final code goes to ACE32.Assert together with the table alias for the message.
			ACE32.Assert(code, $"Couldn't append record to table {this.Name}.");
			RelRecno = 0;
			// 0 rather than -1, so RecNoFast reports 0 for the new record while RecNoFast2
			// re-reads the real number.
			currentRecno = 0;
			isRecordModified = false;
			IsRecordGelockt(false, false);
			return (code == 0);
		}

		public override bool Append()
		{
			return Append(true);
		}
		public override bool AppendBatch()
		{
			return Append();
		}

		/// <summary>
		/// Removes the AOF on the server and clears every local trace of it: cFilter, the
		/// customized-records flag that IsFilterSet also checks, and the position caches.
		/// </summary>
		public override bool ClearFilter()
		{
			int iResult = ACE32.AdsClearAOF(iTableHandle);
			cFilter = "";
			aOFRecordsInFilter = false;
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return (iResult != 0);
		}

		/// <summary>
		/// Same steps as ClearFilter.
		/// </summary>
		public override bool ClearFilterAOF()
		{
			int iResult = ACE32.AdsClearAOF(iTableHandle);
			cFilter = "";
			aOFRecordsInFilter = false;
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return (iResult != 0);
		}
		public bool ShouldClose()
		{
			// True only when Close would actually reach the native close call, with the extra
			// requirement that the table is marked used.
			return Used && oConnection != null && oConnection.IsConnected() && iTableHandle != IntPtr.Zero;
		}
		public override bool Close()
		{
			// A missing or disconnected connection, or a handle that is already zero, makes Close
			// a no-op that reports success. This is also why a second Close returns early.
			if (oConnection == null || !oConnection.IsConnected() || iTableHandle == IntPtr.Zero) { return true; }
			int iResult = 0;
			// The lock serializes concurrent Close calls on the same instance, so only one of them
			// sees a nonzero handle and closes it.
			lock (this)
			{
				iResult = ACE32.AdsCloseTable(iTableHandle);
				FTrace.WriteLine("Close table: " + this.FileName + $" code: {iResult}");
				// The handle is zeroed before the result is checked. After a failed close this
				// instance still counts as closed, and the exception below reports the failure.
				iTableHandle = IntPtr.Zero;
				lUsed = false;
				if (oDeletedTable is not null)
				{
					ACE32.AdsCloseTable(oDeletedTable.iTableHandle);
					oDeletedTable = null;
				}
			}
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't close table: " + cFileName);
			}
			return (iResult == 0);
		}
		public override bool CommitAll()
		{
			int iResult = 0;
			// AdsWriteAllRecords takes no handle, so it writes pending records for all open
			// tables, not just this one. Any failure throws before the connection is notified.
			iResult = ACE32.AdsWriteAllRecords();
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't commit all changes on table " + cFileName + ".");
			}
			if (oConnection != null)
			{
				oConnection.OnRecordCommitted(this);
			}
			IsFlushed(true);
			return (iResult == 0);
		}
		public override bool Commit()
		{
			int iResult = 0;
			// Unlike Flush, this writes the record without calling CheckRecordModified first, so
			// no user fields are stamped.
			iResult = ACE32.AdsWriteRecord(iTableHandle);
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't commit record on Table " + cFileName + ".");
			}
			if (oConnection != null)
			{
				oConnection.OnRecordCommitted(this);
			}
			IsFlushed();
			return (iResult == 0);
		}
		public override bool CopyDB(string cTarget)
		{
			// Copies to the target file through the table handle; only the native result code is
			// reported.
			int iResult = ACE32.AdsCopyTable(iTableHandle, 1, cTarget);
			return (iResult == 0);
		}
		public bool CopyDBStructure(string cTarget)
		{
			int iResult = ACE32.AdsCopyTableStructure(iTableHandle, cTarget);
			return (iResult == 0);
		}
		public void CopyDBContents(DbTable destination)
		{
			// The destination must be an AdsTable, because its table handle is read after the
			// cast.
			ACE32.Assert(ACE32.AdsCopyTableContents(iTableHandle, (destination as AdsTable).iTableHandle, 1));
		}
		public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
		{
			IntPtr iIndexHandle = IntPtr.Zero;
			int iResult = 0;

			// Always creates the order as CDX, whatever format the table was opened with. Any
			// nonzero result throws.
			iResult = ACE32.AdsCreateIndex(iTableHandle, cIndex, cOrderName, cExpr, null, null, AdsConstants.ADS_CDX, out iIndexHandle);
			Trace.WriteLine("IndexHandle = {0}", iIndexHandle.ToString());
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't create order " + cOrderName + ", file " + cIndex + " on table " + cFileName + ".");
			}
			return (iResult == 0);
		}

		public override bool Delete(Enum deleteReden, Action<string>? logAction = null, bool flushen = true)
		{
			// Unboxing through object to int only works for enums whose underlying type is int;
			// any other underlying type raises InvalidCastException.
			return Delete((int)(object)deleteReden, logAction, flushen);
		}
		/// <summary>
		/// The steps run in this order: back up the record through the RecordToBackup hook, stamp
		/// user fields and write them if stamping applies, delete the record (retrying on lock
		/// failure), then flush if requested. Nothing happens at Eof, and the method returns false.
		/// </summary>
		public override bool Delete(int deleteReden = 0, Action<string>? logAction = null, bool flushen = true)
		{
			if (Eof == false)
			{
				if (RecordToBackup(deleteReden) == false)
				{
					if (logAction != null) { logAction($"Record {currentRecno} kon niet naar back-up geschreven worden"); }
					throw new AdsException(0, $"Pelvirel couldn't backup deleted record {currentRecno}, on table {cFileName}.");
				}
				// Marking the record modified makes CheckRecordModified stamp _Userid and
				// _EventInfo when auditing is on. A stamped record is written before the delete so
				// those values reach the table.
				isRecordModified = true;
				if (CheckRecordModified())
				{
					if (logAction != null) { logAction($"Record {currentRecno} gewijzigd, flushen"); }
					Flush();
				}

				int iResult = ACE32.AdsDeleteRecord(iTableHandle);
				// Besides 0, result 5068 is also accepted without an exception, although the
				// method then returns false because only 0 counts as success.
				if (iResult != 0 && iResult != 5068)
				{
					int counter = 20;
					int sleep = 200;
					// Only lock failures are retried: 20 more attempts 200 ms apart, about 4
					// seconds in all. A lock failure that remains raises LockFailedException; any
					// other code raises AdsException.
					while (iResult == AdsConstants.AE_LOCK_FAILED && counter > 0)
					{
						counter--;
						Thread.Sleep(sleep);
						iResult = ACE32.AdsDeleteRecord(iTableHandle);
					}
					if (iResult != 0 && iResult != 5068)
					{
						if (iResult == AdsConstants.AE_LOCK_FAILED)
						{
							throw CreateLockFailedException(oConnection, cFileName, RecNo);
						}
						if (logAction != null) { logAction($"Record {currentRecno} kon niet verwijderd worden: error code: {iResult}"); }
						throw new AdsException(iResult, $"Pelvirel couldn't delete record {currentRecno}, on table {cFileName}.");
					}
				}
				else
				{
					if (logAction != null) { logAction($"Record {currentRecno} succesvol verwijderd"); }
					// The caches are reset only when the first delete attempt returned 0 or 5068.
					currentRecno = 0;
					RelRecno = 0;
					isRecordModified = false;
				}
				if (flushen)
				{
					Flush();
				}
				return (iResult == 0);
			}
			if (logAction != null) { logAction($"Record {currentRecno} niet verwijderd, tabel is EOF!!!!"); }
			return false;
		}
		/// <summary>
		/// Skips both the backup hook and stamping: isRecordModified is cleared before Flush, so
		/// its CheckRecordModified call has nothing to do. Every nonzero delete result throws,
		/// including 5068.
		/// </summary>
		public override bool DeleteNoBackup()
		{
			if (!Eof)
			{
				int iResult = ACE32.AdsDeleteRecord(iTableHandle);
				if (iResult != 0)
				{
					throw new AdsException(iResult, "Pelvirel couldn't delete record " + currentRecno.ToString() + ", on table " + cFileName + ".");
				}
				currentRecno = 0;
				RelRecno = 0;
				isRecordModified = false;
				Flush();
				return (iResult == 0);
			}
			else { return false; }
		}
		public override void DeleteAll()
		{
			// Visits records in the current order, deleting each one with backup and a flush, then
			// skipping forward.
			GoTop();
			while (!Eof)
			{
				Delete();
				Skip();
			}
		}
		/// <summary>
		/// Lazy iterator: nothing is deleted until enumeration starts. Each record number is
		/// yielded before that record is deleted, and stopping the enumeration stops the deletions.
		/// </summary>
		public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
		{
			int counter = 0;
			int aantal = 0;
			int delta = 1;
			if (progressFeedback != null)
			{
				aantal = OrderKeyCount();
				// Progress is reported roughly every 1% of the filtered key count. For example,
				// 250 records gives delta 2, so a report every second record; 50 records gives 0,
				// which is raised to 1 to avoid modulo by zero.
				delta = aantal / 100;
				if (delta == 0) { delta = 1; }
			}

			GoTop();
			while (!Eof)
			{
				yield return RecNo;
				DeleteNoBackup();
				Skip();
				// The reported value is the fraction done, counter divided by the starting count;
				// 125 of 250 reports 0.5.
				if (++counter % delta == 0 && progressFeedback != null) { progressFeedback.OnProgressInfo(((double)counter / aantal)); }
			}
		}

		/// <summary>
		/// Eager version of DeleteAllNoBackupIE with the same progress arithmetic.
		/// </summary>
		public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
		{
			int counter = 0;
			int aantal = 0;
			int delta = 1;
			if (progressFeedback != null)
			{
				aantal = OrderKeyCount();
				delta = aantal / 100;
				if (delta == 0) { delta = 1; }
			}

			GoTop();
			while (!Eof)
			{
				DeleteNoBackup();
				Skip();
				if (++counter % delta == 0 && progressFeedback != null) { progressFeedback.OnProgressInfo(((double)counter / aantal)); }
			}
		}
		public override bool FieldIsEmpty(string fieldname)
		{
			ushort isEmpty = 0;
			// Result 5068 from the native call also counts as empty, whatever flag value came
			// back.
			if (ACE32.AdsIsEmpty(iTableHandle, fieldname, out isEmpty) == 5068)
			{
				return true;
			}
			return isEmpty != 0;
		}

		[Obsolete("Niet gebruiken. Is voor de support geen kijken aan. In Pelvirel zie je nl. bijv. voor een int veld gewoon een 0 staan, maar een 0 of empty kan in de code een heel ander pad bewandelen")]
		public override void SetEmpty(string fieldname)
		{
			ACE32.Assert(ACE32.AdsSetEmpty(iTableHandle, fieldname));
		}

		/// <summary>
		/// Retries on lock failure like the other setters. Any other nonzero result throws, despite
		/// the message text mentioning an int value.
		/// </summary>
		public override void FieldPutSetEmpty(string uFieldName)
		{
			var result = ACE32.AdsSetEmpty(iTableHandle, uFieldName);
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetEmpty(iTableHandle, uFieldName));
			}

			if (result != 0)
			{
				throw new AdsException(result, "Pelvirel couldn't put int value @ " + uFieldName);
			}
		}

		public override object FieldGet(int fieldIndex)
		{
			// Positions are 1-based field numbers, resolved to a name through FieldName.
			return FieldGet(FieldName(fieldIndex));
		}
		public override object FieldGet(string fieldName)
		{
			return FieldGet(fieldName, AdsFieldType.Onbekend, false);
		}
		/// <summary>
		/// Chooses the typed getter from the field descriptor's type. Numeric fields with 0
		/// decimals come back as int and others as double; for example, a numeric field with 2
		/// decimals yields a double. Types not listed leave the result null.
		/// </summary>
		public override object FieldGet(AdsField field)
		{
			object value = null;
			string fieldName = field.FieldName;
			switch (field.FieldType)
			{
				case AdsFieldType.Logical:
					value = FieldGetL(fieldName);
					break;
				case AdsFieldType.AutoInc:
					value = FieldGetI(fieldName);
					break;
				case AdsFieldType.Integer:
					value = FieldGetI(fieldName);
					break;
				case AdsFieldType.ShortInt:
					value = FieldGetSI(fieldName);
					break;
				case AdsFieldType.Double:
					value = FieldGetF(fieldName);
					break;
				case AdsFieldType.Date:
					value = FieldGetD(fieldName);
					break;
				case AdsFieldType.Time:
					value = FieldGetT(fieldName);
					break;
				case AdsFieldType.String:
					value = FieldGetC(fieldName);
					break;
				case AdsFieldType.Binary:
					value = FieldGetB(fieldName);
					break;
				case AdsFieldType.TimeStamp:
					value = FieldGetTS(fieldName);
					break;
				case AdsFieldType.Numeric:
					if (field.FieldDec == 0)
					{
						value = FieldGetI(fieldName);
					}
					else
					{
						value = FieldGetF(fieldName);
					}
					break;
				case AdsFieldType.Memo:
					value = FieldGetMemo(fieldName);
					break;
				case AdsFieldType.RowVersion:
					// RowVersion values are read as a double and cast to long.
					value = FieldGetLI(fieldName);
					break;
				case AdsFieldType.ModTime:
					value = FieldGetTS(fieldName);
					break;
				case AdsFieldType.VarCharFox:
					value = FieldGetC(fieldName);
					break;
			}
			return value;
		}

		/// <summary>
		/// The static value handed back for an empty string field: 513 spaces, not an empty string.
		/// Callers that test for blank must trim or use a whitespace check.
		/// </summary>
		private static readonly string return5068Value = new(' ', 513);

		/// <summary>
		/// Reads into the shared 513-byte buffer. size goes in as the buffer length and comes back
		/// as the number of bytes written, which bounds the decode below.
		/// </summary>
		public override string FieldGetC(string cField)
		{
			int size = 513;

			var result = ACE32.AdsGetString2(iTableHandle, cField, byteStringBuffer, ref size, AdsConstants.ADS_DEFAULT);
			// A corrupt field throws. An empty field returns the padded blank constant. An
			// auto-long memo result is re-read through the 1025-byte path. Other nonzero codes are
			// only traced and the buffer is still decoded.
			if (result == AdsConstants.ADS_FIELD_CORRUPT)
			{
				throw new AdsException(AdsConstants.ADS_FIELD_CORRUPT);
			}
			else
			{
				if (result != AdsConstants.AE_EMPTY_FIELD)
				{
					if (result == AdsConstants.AE_AUTOLONG_MEMO_RETURNED)
					{
						return FieldGetAutorisatie(cField);
					}
					else
					{
						if (result != 0)
						{
							FTrace.WriteLine("Ophalen veld:" + cField + "gaf een ads error:" + result.ToString());
						}
						if (result == AdsConstants.AE_FIELD_NEEDS_MEMO_ERROR) { return ""; }
						// The marker byte is skipped and the rest decoded as UTF-8 with trailing
						// spaces trimmed. For example, the bytes 07 5A 6F C3 AB (size 5) decode
						// the last 4 bytes to "Zoë".
						if (byteStringBuffer[0] == UTF8CHAR)
						{
							return Encoding.UTF8.GetString(byteStringBuffer, 1, (size - 1)).TrimEnd();
						}
						else
						{
							// Non-marked text is decoded with the default encoding and not
							// trimmed. size is clamped to 513 so the decode never exceeds the
							// buffer.
							return Pelvirel.Text.Encoding.Default.GetString(byteStringBuffer, 0, size < 513 ? size : 513);
						}
					}
				}
				else
				{
					return return5068Value;
				}
			}
		}
		/// <summary>
		/// Reads the value into a private buffer only to inspect its first byte. An empty field or
		/// the memo-needed result yields UNKNOWN, the marker yields UTF8, and anything else is
		/// reported as ANSI.
		/// </summary>
		public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
		{
			byte[] _cBuffer = new byte[513];
			int iBufLen = 513;

			var result = ACE32.AdsGetString2(iTableHandle, fieldName, _cBuffer, ref iBufLen, AdsConstants.ADS_DEFAULT);
			if (result == AdsConstants.ADS_FIELD_CORRUPT)
			{
				throw new AdsException(AdsConstants.ADS_FIELD_CORRUPT);
			}
			else
			{
				if (result != AdsConstants.AE_EMPTY_FIELD)
				{
					if (result != 0)
					{
						FTrace.WriteLine("Ophalen veld:" + fieldName + "gaf een ads error:" + result.ToString());
					}
					if (result == AdsConstants.AE_FIELD_NEEDS_MEMO_ERROR) { return AdsFieldEncoding.UNKNOWN; }
					if (_cBuffer[0] == UTF8CHAR)
					{
						return AdsFieldEncoding.UTF8;
					}
					else
					{
						return AdsFieldEncoding.ANSI;
					}
				}
				else
				{
					return AdsFieldEncoding.UNKNOWN;
				}
			}
		}
		/// <summary>
		/// Used for long string values that FieldGetC hands over to it. An empty field returns 1025
		/// spaces to match the buffer size.
		/// </summary>
		public override string FieldGetAutorisatie(string cField)
		{
			int iBufLen = 1025;
			var result = ACE32.AdsGetString2(iTableHandle, cField, byteAutoStringBuffer, ref iBufLen, AdsConstants.ADS_DEFAULT);
			if (result == AdsConstants.ADS_FIELD_CORRUPT)
			{
				throw new AdsException(AdsConstants.ADS_FIELD_CORRUPT);
			}
			else
			{

				if (result != AdsConstants.AE_EMPTY_FIELD)
				{
					if (byteAutoStringBuffer[0] == UTF8CHAR)
					{
						return Encoding.UTF8.GetString(byteAutoStringBuffer, 1, (iBufLen - 1)).TrimEnd();
					}
					else
					{
						return Pelvirel.Text.Encoding.Default.GetString(byteAutoStringBuffer, 0, iBufLen < 1025 ? iBufLen : 1025);
					}
				}
				else
				{
					return new string(' ', 1025);
				}
			}
		}
		/// <summary>
		/// Asks for the memo length first and allocates one extra byte. A zero length, or an
		/// empty-field result, returns the empty string without reading.
		/// </summary>
		public override string FieldGetMemo(string cField)
		{
			uint plLen;
			ACE32.AdsGetMemoLength(iTableHandle, cField, out plLen);
			if (plLen > 0)
			{
				byte[] _cBuffer = new byte[plLen + 1];
				int iBufLen = _cBuffer.Length;
				var result = ACE32.AdsGetString2(iTableHandle, cField, _cBuffer, ref iBufLen, AdsConstants.ADS_DEFAULT);
				if (result == AdsConstants.ADS_FIELD_CORRUPT)
				{
					throw new AdsException(AdsConstants.ADS_FIELD_CORRUPT);
				}
				else
				{

					if (result != AdsConstants.AE_EMPTY_FIELD)
					{
						if (_cBuffer[0] == UTF8CHAR)
						{
							return Encoding.UTF8.GetString(_cBuffer, 1, (iBufLen - 1)).TrimEnd();
						}
						else
						{
							// Non-marked memo text is decoded over the byte count ACE32 wrote
							// back, not over the whole buffer.
							return Pelvirel.Text.Encoding.Default.GetString(_cBuffer, 0, iBufLen);
						}
					}
				}
			}
			return new string(' ', 0);
		}
		/// <summary>
		/// Decodes the memo as UTF-16 (Encoding.Unicode) without checking for the UTF8CHAR marker.
		/// </summary>
		internal string FieldGetNMemo(string cField)
		{
			uint plLen;
			ACE32.AdsGetMemoLength(iTableHandle, cField, out plLen);
			if (plLen > 0)
			{
				byte[] _cBuffer = new byte[plLen + 1];
				int iBufLen = _cBuffer.Length;
				var result = ACE32.AdsGetString2(iTableHandle, cField, _cBuffer, ref iBufLen, AdsConstants.ADS_DEFAULT);
				if (result == AdsConstants.ADS_FIELD_CORRUPT)
				{
					throw new AdsException(AdsConstants.ADS_FIELD_CORRUPT);
				}
				else
				{

					if (result != AdsConstants.AE_EMPTY_FIELD)
					{
						return Encoding.Unicode.GetString(_cBuffer, 0, iBufLen);
					}
				}
			}
			return new string(' ', 0);
		}

		public override DateTime FieldGetD(string cField)
		{
			// ACE32 writes the date as text in a 10-character mm/dd/yyyy layout.
			ushort dateLen = 10;
			var cBuffer = new StringBuilder("".PadRight(dateLen, ' '));
			var result = ACE32.AdsGetDate(iTableHandle, cField, cBuffer, ref dateLen);
			if (result == AdsConstants.AE_EMPTY_FIELD)
			{
				return DateTime.MinValue;
			}
			string cDate = cBuffer.ToString();

			// Turning the slashes into spaces keeps each part at a fixed offset: month at 0, day
			// at 3 and year at 6, each read with Substring below.
			cDate = cDate.Replace('/', ' ').Trim(); //Zoek een datum in mm/dd/jjjj formaat zonder scheidingstekens
			DateTime dtDate;
			int iMonth;
			int iDay;
			if (cDate.Length > 0)
			{
				// Any parse or range failure, such as a blank part or month 13, gives
				// DateTime.MinValue rather than an exception. Valid dates are built as Local at
				// midnight.
				try
				{
					iMonth = int.Parse(cDate.Substring(0, 2));   //Get the month, first 2 chars
					iDay = int.Parse(cDate.Substring(3, 2));     //Get the day, next 2 chars
					dtDate = new DateTime(int.Parse(cDate.Substring(6, 4)), iMonth, iDay, 0, 0, 0, DateTimeKind.Local);
				}
				catch
				{
					dtDate = DateTime.MinValue;
				}
			}
			else { return DateTime.MinValue; }
			return dtDate;
		}


		/// <summary>
		/// Reads the Julian day number and converts it with FDate.FromJulianDate, which avoids the
		/// text parsing of FieldGetD. An empty field gives MinValue.
		/// </summary>
		public override DateTime FieldGetD_Fast(string cField)
		{
			var result = ACE32.AdsGetJulian(iTableHandle, cField, out var value);
			if (result == AdsConstants.AE_EMPTY_FIELD)
			{
				return DateTime.MinValue;
			}
			return FDate.FromJulianDate(value);
		}

		public override System.TimeSpan FieldGetT(string cField)
		{
			// The stored value is milliseconds since midnight; for example, 48600000 becomes
			// 13:30.
			ACE32.AdsGetMilliseconds(iTableHandle, cField, out var time);
			return TimeSpan.FromMilliseconds(time);
		}

		public override DateTime FieldGetDTime(string datumveld, string tijdveld)
		{
			// Adds the time read from a separate field to the midnight date of the first field.
			return FieldGetD(datumveld) + FieldGetTC(tijdveld);
		}

		public override DateTime FieldGetTS(string cField)
		{
			// Reads the same timestamp field twice, once through the date path and once as
			// milliseconds, and adds the two. An empty date gives MinValue plus the time part.
			return FieldGetD(cField) + FieldGetT(cField);
		}
		public override double FieldGetF(string cField)
		{
			var result = ACE32.AdsGetDouble(iTableHandle, cField, out var value);
			if (result == AdsConstants.AE_EMPTY_FIELD)
			{
				return 0;
			}
			return value;
		}
		public override long FieldGetLI(string cField)
		{
			// The value comes through a double, so integers beyond 2^53 lose precision before the
			// cast to long.
			var result = ACE32.AdsGetDouble(iTableHandle, cField, out var value);
			if (result == AdsConstants.AE_EMPTY_FIELD)
			{
				return 0;
			}
			return (long)value;
		}
		public override int FieldGetI(string cField)
		{
			var result = ACE32.AdsGetLong(iTableHandle, cField, out var speriod);
			if (result == AdsConstants.AE_EMPTY_FIELD) { return 0; }
			return speriod;
		}

		public override short FieldGetSI(string cField)
		{
			var result = ACE32.AdsGetShort(iTableHandle, cField, out var speriod);
			if (result == AdsConstants.AE_EMPTY_FIELD) { return 0; }
			return speriod;
		}

		public override bool FieldGetL(string cField)
		{
			var result = ACE32.AdsGetLogical(iTableHandle, cField, out var resultB);
			if (result == AdsConstants.AE_EMPTY_FIELD) { return false; }
			// Only a stored 1 reads as true; empty reads as false.
			return resultB == 1;
		}

		public override byte[] FieldGetB(string cField)
		{
			// Queries the length first. A zero length returns an empty array without the second
			// native call.
			ACE32.AdsGetBinaryLength(iTableHandle, cField, out var length);
			byte[] binary = new byte[length];
			if (length > 0)
			{
				ACE32.Assert(ACE32.AdsGetBinary(iTableHandle, cField, 0, binary, ref length));
			}
			return binary;
		}
		public override uint FieldGetBLength(string cField)
		{
			ACE32.AdsGetBinaryLength(iTableHandle, cField, out var length);
			return length;
		}
		public override uint FieldGetMemoLength(string cField)
		{
			ACE32.AdsGetMemoLength(iTableHandle, cField, out var length);
			return length;
		}

		/// <summary>
		/// Reads at most maxLength characters into a space-padded builder. The native result code
		/// is not inspected.
		/// </summary>
		public override string FieldGetMemo(string cField, uint maxLength)
		{
			uint ml = maxLength;
			var _cBuffer = new StringBuilder("".PadRight((int)ml, ' '));
			ACE32.AdsGetString(iTableHandle, cField, _cBuffer, ref ml, AdsConstants.ADS_DEFAULT);
			return _cBuffer.ToString();
		}

		public override string FieldName(int wFieldPos)
		{
			// Uses the shared cFieldName builder, so the name is converted to a string before any
			// other call can overwrite it. Field positions are 1-based.
			ushort cFieldLen = 100;
			ACE32.AdsGetFieldName(iTableHandle, (ushort)wFieldPos, cFieldName, ref cFieldLen);
			return cFieldName.ToString().Trim();
		}

		public override int FieldPos(string cFieldName)
		{
			ACE32.AdsGetFieldNum(iTableHandle, cFieldName, out var result);
			return result;
		}

		/// <summary>
		/// FieldPos values above 0 count as present.
		/// </summary>
		public override bool FieldExists(string cFieldName)
		{
			return FieldPos(cFieldName) > 0;
		}
		public override bool HasCalculatedField(string name)
		{
			return false;
		}
		public override bool HasCalculatedFields()
		{
			return false;
		}

		public override int FieldDec(string cFieldName)
		{
			ACE32.AdsGetFieldDecimals(iTableHandle, cFieldName, out var fieldDecimal);
			return fieldDecimal;
		}

		public override AdsFieldType FieldType(string uFieldName)
		{
			ACE32.AdsGetFieldType(iTableHandle, uFieldName, out var fieldType);
			return (AdsFieldType)fieldType;
		}
		public override int FieldLen(string uFieldName)
		{
			ACE32.AdsGetFieldLength(iTableHandle, uFieldName, out var fieldlen);
			return (int)fieldlen;
		}
		/// <summary>
		/// Runs only when the record carries unsaved changes. If the connection has FHISBAK_ENABLED
		/// and the table has a _Userid field, the current user and event info are written into the
		/// record. The flag is cleared afterwards either way, and the return value tells callers
		/// whether fields were stamped.
		/// </summary>
		protected override bool CheckRecordModified()
		{
			bool fieldsSaved = false;
			if (isRecordModified)
			{
				if (oConnection != null && oConnection.FHISBAK_ENABLED)
				{
					if (FieldPos("_Userid") > 0)
					{
						// These FieldPut calls set isRecordModified again; the clear after this
						// block is what stops the next call from stamping a second time.
						FieldPut("_Userid", oConnection.UserId);
						FieldPut("_EventInfo", DbConnection.EventInfo);
						fieldsSaved = true;
					}
				}
				isRecordModified = false;
			}
			return fieldsSaved;
		}
		/// <summary>
		/// Stamps user fields if needed, writes the record, then notifies the connection. Any
		/// nonzero write result throws before the notification.
		/// </summary>
		public override void Flush()
		{
			CheckRecordModified();
			int iResult = 0;
			iResult = ACE32.AdsWriteRecord(iTableHandle);
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't flush record " + currentRecno.ToString() + ", on Table " + cFileName + ".");
			}
			if (oConnection != null)
			{
				oConnection.OnRecordCommitted(this);
			}
			IsFlushed();
		}
		/// <summary>
		/// The flag is ignored; this is a plain Flush.
		/// </summary>
		public override void Flush(bool allowSetAutoInc)
		{
			Flush();
		}
		public override void UndoChanges()
		{

		}

		public override void FlushBatch()
		{
			Flush();
		}
		public override void ResetRecordModified()
		{
			isRecordModified = false;
		}
		public override string FieldPut(int uFieldName, string uNewValue)
		{
			return FieldPut(FieldName(uFieldName), uNewValue);
		}
		/// <summary>
		/// A value that already starts with UTF8CHAR is routed to FieldPutUTF8. null fails the
		/// marker check and is rejected just after it.
		/// </summary>
		public override string FieldPut(string uFieldName, string uNewValue)
		{
			if (uNewValue != null && uNewValue.Length > 0 && uNewValue[0] == UTF8CHAR)
			{
				return FieldPutUTF8(uFieldName, uNewValue);
			}
			if (uNewValue is null)
			{
				throw new ArgumentNullException("uNewValue");
			}

			// The length passed is the character count of the .NET string.
			int iResult = ACE32.AdsSetString(iTableHandle, uFieldName, uNewValue, (uint)(uNewValue.Length));
			if (iResult == AdsConstants.AE_LOCK_FAILED)
			{
				// Retries through FieldPut_ImplicitLock, which throws itself when the lock keeps
				// failing.
				iResult = FieldPut_ImplicitLock(() => ACE32.AdsSetString(iTableHandle, uFieldName, uNewValue, (uint)(uNewValue.Length)));
				if (iResult == AdsConstants.AE_LOCK_FAILED)
				{
					if (Eof || Goto(this.currentRecno) == false)
					{
						throw new Pelvirel.Data.Exceptions.NoCurrentRecordException(cFileName, currentRecno);
					}
				}
			}
			switch (iResult)
			{
				// Result 0 and AE_ADSLENGTH_2000_RET both count as a stored value and mark the
				// record modified; every other code throws AdsFieldPutException.
				case 0:
				case AdsConstants.AE_ADSLENGTH_2000_RET:
					IsRecordGelockt();
					isRecordModified = true;
					return uNewValue;
				default:
					throw new AdsFieldPutException(oConnection, iResult, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
		}
		/// <summary>
		/// Builds the exception from the table name and record number; the user name is left empty.
		/// </summary>
		internal static LockFailedException CreateLockFailedException(IDbConnection conn, string table, int recno)
		{
			string username = "";
			return new Pelvirel.Data.Exceptions.LockFailedException(table, recno, username);
		}
		/// <summary>
		/// The shared retry loop behind every setter, called after a first attempt has already
		/// returned AE_LOCK_FAILED. LockRetryCount and LockRetrySleep override the defaults when
		/// set.
		/// </summary>
		private int FieldPut_ImplicitLock(Func<int> adsSet, int counter = 20, int sleep = 100)
		{
			int _result = AdsConstants.AE_LOCK_FAILED;
			if (LockRetryCount.HasValue) { counter = LockRetryCount.Value; }
			if (LockRetrySleep.HasValue) { sleep = LockRetrySleep.Value; }
			do
			{
				// Sleeps before each attempt because the caller has just failed once. The do-while
				// makes counter the number of attempts: the default 20 at 100 ms waits about 2
				// seconds, and a counter of 0 or 1 still makes one attempt.
				Thread.Sleep(sleep);
				_result = adsSet();
				if (_result != AdsConstants.AE_LOCK_FAILED) break;
			}
			while (--counter > 0);

			// When every attempt hit a lock failure, a record that can no longer be reached (Eof,
			// or Goto to the cached number fails) raises NoCurrentRecordException; otherwise
			// LockFailedException is raised. Any other result is returned for the caller to judge.
			if (_result == AdsConstants.AE_LOCK_FAILED)
			{
				if (Eof || Goto(this.currentRecno) == false)
				{
					throw new NoCurrentRecordException(this.cFileName, this.currentRecno);
				}
				throw CreateLockFailedException(oConnection, cFileName, RecNo);
			}
			return _result;
		}
		internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
		{

		}
		private void IsFlushed(bool heleTable = false, bool expliciet = false)
		{

		}
		public override int FieldPut(int uFieldName, int uNewValue)
		{
			return FieldPut(FieldName(uFieldName), uNewValue);
		}
		public override int FieldPut(string uFieldName, int uNewValue)
		{
			int iResult = ACE32.AdsSetLong(iTableHandle, uFieldName, uNewValue);
			if (iResult == AdsConstants.AE_LOCK_FAILED)
			{
				iResult = FieldPut_ImplicitLock(() => ACE32.AdsSetLong(iTableHandle, uFieldName, uNewValue));
			}
			// Results 0, 5003 and 5179 are accepted as stored; anything else throws.
			switch (iResult)
			{
				case 0:
				case 5003:
				case 5179:
					IsRecordGelockt();
					isRecordModified = true;
					return uNewValue;
				default:
					throw new AdsFieldPutException(oConnection, iResult, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
		}
		public override bool FieldPut(int uFieldName, bool uNewValue)
		{
			return FieldPut(FieldName(uFieldName), uNewValue);
		}

		public override string FieldPutUTF8(string uFieldName, string uNewValue)
		{
			// null clears the field with AdsSetEmpty and returns null without checking the result.
			if (uNewValue == null)
			{
				ACE32.AdsSetEmpty(iTableHandle, uFieldName);
				return uNewValue;
			}
			// If string is empty of first charactor is a space, the first character should be a UTF8 reference character.
			// Because if so the string is stored unreadable format in ADT-table, due unspecific Pelvirel handling
			uNewValue = UTF8CHAR + uNewValue;
			// The marker is prepended before encoding, so the stored bytes start with 07. For
			// example, "Zoë" becomes 07 5A 6F C3 AB, and the length passed is 5 bytes.
			var uNewValue_bytes = Encoding.UTF8.GetBytes(uNewValue);

			int iResult = ACE32.AdsSetString2(iTableHandle, uFieldName, uNewValue_bytes, (uint)(uNewValue_bytes.Length));
			if (iResult == AdsConstants.AE_LOCK_FAILED)
			{
				iResult = FieldPut_ImplicitLock(() => ACE32.AdsSetString2(iTableHandle, uFieldName, uNewValue_bytes, (uint)(uNewValue_bytes.Length)));
			}
			// On success this overload does not set isRecordModified, so a write made only through
			// it gives CheckRecordModified nothing to stamp. The returned string includes the
			// marker.
			switch (iResult)
			{
				case 0:
				case AdsConstants.AE_ADSLENGTH_2000_RET:
					return uNewValue;
				default:
					throw new AdsFieldPutException(oConnection, iResult, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
		}

		public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
		{
			// Only text that GetStringEncoding reports as HasUtf8 is stored with the marker; other
			// text is stored through the plain string path.
			if (uNewValue.GetStringEncoding() == FString.StringEncoding.HasUtf8)
			{
				return FieldPutUTF8(uFieldName, uNewValue);
			}
			return FieldPut(uFieldName, uNewValue);
		}


		public override bool FieldPut(string uFieldName, bool uNewValue)
		{
			// Stores 1 or 0. Any nonzero result after the lock retry throws.
			int iResult = ACE32.AdsSetLogical(iTableHandle, uFieldName, (ushort)(uNewValue ? 1 : 0));
			if (iResult == AdsConstants.AE_LOCK_FAILED)
			{
				iResult = FieldPut_ImplicitLock(() => ACE32.AdsSetLogical(iTableHandle, uFieldName, (ushort)(uNewValue ? 1 : 0)));
			}
			if (iResult != 0)
			{
				throw new AdsFieldPutException(oConnection, iResult, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
			IsRecordGelockt();
			isRecordModified = true;
			return uNewValue;
		}

		public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
		{
			return FieldPut(FieldName(uFieldName), uNewValue);
		}
		/// <summary>
		/// The field type is looked up on every call. Time fields receive only the time of day. All
		/// other fields receive the date, and TimeStamp fields also receive milliseconds since
		/// midnight, so for a Date field the time part is dropped.
		/// </summary>
		public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
		{
			var _dbType = this.FieldType(uFieldName);
			if (_dbType == AdsFieldType.Time)
			{
				this.FieldPutT(uFieldName, uNewValue);
			}
			else
			{
				// Quoting the slashes keeps them literal in every culture, giving the fixed
				// mm/dd/yyyy text ACE32 expects.
				var date = uNewValue.ToString("MM'/'dd'/'yyyy");
				int iResult = ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)(date.Length));
				if (iResult == AdsConstants.AE_LOCK_FAILED)
				{
					iResult = FieldPut_ImplicitLock(() => ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)(date.Length)));
				}
				if (iResult == 0 && _dbType == AdsFieldType.TimeStamp)
				{
					// The time is stored separately as milliseconds since midnight; for example,
					// 13:30 becomes 48600000.
					iResult = ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TimeOfDay.TotalMilliseconds));
				}
				if (iResult != 0)
				{
					throw new AdsFieldPutException(oConnection, iResult, cFileName, uFieldName, currentRecno, uNewValue.ToString());
				}
			}
			IsRecordGelockt();
			isRecordModified = true;
			return uNewValue;
		}
		/// <summary>
		/// Only the time of day is stored; the date part of the value is ignored. ACE32.Assert
		/// receives the final result.
		/// </summary>
		public override void FieldPutT(string uFieldName, DateTime uNewValue)
		{
			var result = ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TimeOfDay.TotalMilliseconds));
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TimeOfDay.TotalMilliseconds)));
			}
			ACE32.Assert(result);
			IsRecordGelockt();
			isRecordModified = true;
		}
		public override void FieldPutT(string uFieldName, System.TimeSpan uNewValue)
		{
			// TotalMilliseconds is cast to int, which drops fractions of a millisecond.
			var result = ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TotalMilliseconds));
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TotalMilliseconds)));
			}
			ACE32.Assert(result);
			IsRecordGelockt();
			isRecordModified = true;
		}
		public override void FieldPutTS(string uFieldName, DateTime uNewValue)
		{
			// The quoted slashes keep "/" literal, whatever the culture's date separator.
			var date = uNewValue.ToString("MM'/'dd'/'yyyy");
			// Stores the date and time in two native calls, with only the date call retried on
			// lock failure. A failure of either call throws.
			int result = ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)(date.Length));
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)(date.Length)));
			}
			if (result != 0)
			{
				throw new AdsFieldPutException(oConnection, result, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
			result = ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TimeOfDay.TotalMilliseconds));
			if (result != 0)
			{
				throw new AdsFieldPutException(oConnection, result, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
			IsRecordGelockt();
			isRecordModified = true;
		}
		public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
		{
			// Same two writes as FieldPutTS.
			var date = uNewValue.ToString("MM'/'dd'/'yyyy");
			var result = ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)(date.Length));
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				FieldPut_ImplicitLock(() => ACE32.AdsSetDate(iTableHandle, uFieldName, date, (ushort)(date.Length)));
			}
			ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TimeOfDay.TotalMilliseconds));
			IsRecordGelockt();
			isRecordModified = true;
		}

		public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
		{
			return FieldPut(FieldName(uFieldName), uNewValue);
		}
		public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
		{
			// TotalMilliseconds is cast to int, dropping fractions, and any failure after the lock
			// retry throws.
			var result = ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TotalMilliseconds));
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetMilliseconds(iTableHandle, uFieldName, (int)(uNewValue.TotalMilliseconds)));
			}
			if (result != 0)
			{
				throw new AdsFieldPutException(oConnection, result, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
			IsRecordGelockt();
			isRecordModified = true;
			return uNewValue;
		}

		public override double FieldPut(int uFieldName, double uNewValue)
		{
			return FieldPut(FieldName(uFieldName), uNewValue);
		}


		public override double FieldPut(string uFieldName, double uNewValue)
		{
			// Infinity and NaN are rejected before any native call.
			if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
			{
				throw new Exception("Ongeldige waarde in tabel: " + cFileName + " kolom: " + uFieldName + " waarde: " + uNewValue.ToString());
			}
			// Rounding happens only when the field has decimals and FsMath.decimals is not
			// negative. A field declared with 2 decimals takes FsMath.decimals instead when that
			// setting differs from 2; for example, with FsMath.decimals = 4 a 2-decimal field is
			// rounded to 4 places.
			if (FieldDec(uFieldName) != 0 && FsMath.decimals >= 0)
			{
				var decimals = FieldDec(uFieldName);
				// Als default deelimaal nauwkeurigheid (2) is en velden 2 decimalen zijn dan gebruiken we deze gezien FsMath geïncoodeerd is.
				if (FsMath.decimals != 2 && decimals == 2)
					decimals = FsMath.decimals;
				// The cap of 5 means a field declared with 7 decimals is rounded to 5.
				uNewValue = FsMath.Round(uNewValue, Math.Min(5, decimals));  //Databse max is 5, so on a Floxy num field with 7 decimals, 5 is used
			}

			var result = ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue);
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue));
			}
			// Results 0, 5003 and 5179 count as stored, as for int values.
			switch (result)
			{
				case 0:
				case 5003:
				case 5179:
					IsRecordGelockt();
					isRecordModified = true;
					return uNewValue;
				default:
					throw new AdsFieldPutException(oConnection, result, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
		}


		/// <summary>
		/// Unlike FieldPut(double), this rounds to maxDecimals whenever the field has any decimals
		/// at all, whatever number the field itself declares.
		/// </summary>
		public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
		{
			if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
			{
				throw new Exception("Ongeldige waarde in tabel: " + cFileName + " kolom: " + uFieldName + " waarde: " + uNewValue.ToString());
			}
			if (FieldDec(uFieldName) != 0)
			{
				uNewValue = FsMath.Round(uNewValue, maxDecimals);  //Databse max is 5, so on a Floxy num field with 7 decimals, 5 is used
			}

			var result = ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue);
			if (result == AdsConstants.AE_LOCK_FAILED)
			{
				result = FieldPut_ImplicitLock(() => ACE32.AdsSetDouble(iTableHandle, uFieldName, uNewValue));
			}
			switch (result)
			{
				case 0:
				case 5003:
				case 5179:
					IsRecordGelockt();
					isRecordModified = true;
					return uNewValue;
				default:
					throw new AdsFieldPutException(oConnection, result, cFileName, uFieldName, currentRecno, uNewValue.ToString());
			}
		}

		public override object FieldPut(int uFieldName, object uNewValue)
		{
			// The int position is resolved to a name and handed to the base class's object
			// overload.
			return base.FieldPut(FieldName(uFieldName), uNewValue);
		}

		public override byte[] FieldPut(string cField, byte[] b)
		{
			// The modified flag is set before the write, so it stays set even when ACE32.Assert
			// reports a failed write.
			IsRecordGelockt();
			isRecordModified = true;
			ACE32.Assert(ACE32.AdsSetBinary(iTableHandle, cField, AdsConstants.ADS_BINARY, (uint)b.Length, 0, b, (uint)b.Length));
			return b;
		}

		public override bool FLock()
		{
			// A single attempt with no retry; LockTable is the retrying variant.
			int iResult = ACE32.AdsLockTable(iTableHandle);
			IsRecordGelockt(true, true);
			return (iResult == 0);
		}

		/// <summary>
		/// An empty key returns 0 without moving. Otherwise the last entry matching the key in the
		/// current order is found and the integer field is read from it; for example, three entries
		/// under the same key return the field of the third one.
		/// </summary>
		public override int GetLastValue(string cKey, string cField)
		{
			if (cKey.Length == 0) { return 0; }
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			if (Seek(cKey, false, true))
			{
				return FieldGetI(cField);
			}
			return 0;
		}


		/// <summary>
		/// Collects display and value pairs from the current position to the end of the order. With
		/// a search value the start is a hard seek, and when it finds nothing the list stays empty.
		/// nMaxRows does not limit the result.
		/// </summary>
		public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, Object uSearchValue)
		{

			ArrayList aList = new ArrayList();
			GoTop();
			if (uSearchValue != null)
			{
				Seek(uSearchValue, false, false);
				currentRecno = -1;
				RelRecno = 0;
				isRecordModified = false;
			}
			// Field types are looked up once so each row needs only the typed reads.
			var displayFieldType = FieldType(cDisplayFieldID);
			var valueFieldType = FieldType(cValueFieldID);
			while (!Eof)
			{
				aList.Add(new Object[] { FieldGet(cDisplayFieldID, displayFieldType), FieldGet(cValueFieldID, valueFieldType) });
				Skip();
			}
			return aList;
		}

		public override bool GoBottom()
		{
			int iResult = 0;
			// Works on the order handle, so it goes to the last key of the active order, or the
			// last physical record in natural order. Failure throws.
			iResult = ACE32.AdsGotoBottom(iOrderHandle);
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't go bottom " + cFileName);
			}
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return iResult == 0;
		}
		/// <summary>
		/// RecNo is read first, which refreshes the cache. When the pointer is already on the
		/// target the record is re-read from the server before the goto; otherwise the cache is set
		/// to the target before the move.
		/// </summary>
		public override bool Goto(int nRecordNumber)
		{
			if (RecNo == nRecordNumber)
			{
				ACE32.AdsRefreshRecord(iTableHandle);
			}
			else
			{
				this.currentRecno = nRecordNumber;
				RelRecno = 0;
				isRecordModified = false;
			}
			return ACE32.AdsGotoRecord(iTableHandle, (uint)nRecordNumber) == 0;
		}
		public override bool GotoRespectFilterAndScope(int nRecordNumber)
		{
			// A goto can land on a record hidden by the filter or a scope; this variant reports
			// false in that case.
			return Goto(nRecordNumber) && IsRecordVisible();
		}

		public override int GetRecordSize()
		{
			ACE32.AdsGetRecordLength(iTableHandle, out var length);
			return (int)length;
		}


		public override bool GotoDirect(int nRecordNumber)
		{
			return GotoDirect(nRecordNumber, false);
		}
		public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false)
		{
			return GotoDirect(nRecordNumber, refreshRecord) && IsRecordVisible();
		}
		/// <summary>
		/// Trusts the cached currentRecno instead of asking ACE32. When the cache already equals
		/// the target nothing moves unless refreshRecord asks for a re-read, and the call reports
		/// success. After a move the cache is set to the target, or to -1 when the move failed.
		/// </summary>
		public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
		{
			int iResult = 0;
			if (currentRecno != nRecordNumber)
			{
				iResult = ACE32.AdsGotoRecord(iTableHandle, (uint)nRecordNumber);
				if (iResult == 0)
				{
					currentRecno = nRecordNumber;
				}
				else
				{
					currentRecno = -1;
				}
				RelRecno = 0;
				isRecordModified = false;
			}
			else if (refreshRecord)
			{
				iResult = ACE32.AdsRefreshRecord(iTableHandle);
			}
			return iResult == 0;
		}

		public override bool GoTop()
		{
			// Positions on the first key of the active order. The result is returned, not thrown.
			var result = ACE32.AdsGotoTop(iOrderHandle);
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			return result == 0;
		}

		public override int IndexOrd()
		{
			ushort ordernum = 0;
			ACE32.AdsGetIndexOrderByHandle(iOrderHandle, out ordernum);
			return ordernum;
		}

		public override bool Info(int kInfoType, object uNewSetting)
		{
			ushort bResult = 0;
			// Only info type 20 is answered. Every other type returns false without a native call.
			if (kInfoType == 20) // ask if table is locked
			{
				ACE32.AdsIsTableLocked(iTableHandle, ref bResult);
			}
			return (bResult == 1);
		}

		public override bool Locate(string cForCondition)
		{
			ushort pbFound = 0;
			// Runs ACE32's locate with the condition expression and remembers the outcome in
			// lFound. The caches are reset because the pointer may have moved.
			ACE32.AdsLocate(iTableHandle, cForCondition, 1, ref pbFound);
			lFound = pbFound != 0;
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return pbFound == 1;
		}

		/// <summary>
		/// NAME and EXPRESSION trim the space-filled buffer to the length ACE32 wrote back,
		/// POSITION returns the index order number, and every other request returns false.
		/// </summary>
		public override object OrderInfo(DBOI kInfoType)
		{
			ushort pusNameLen = 100;
			ushort indexPosition = 0;
			var cExpr = new StringBuilder("".PadRight(pusNameLen, ' '));
			object result = null;
			switch (kInfoType)
			{
				case DBOI.NAME:
					ACE32.AdsGetIndexName(iOrderHandle, cExpr, ref pusNameLen);
					result = cExpr.ToString().Substring(0, pusNameLen);
					break;
				case DBOI.EXPRESSION:
					ACE32.AdsGetIndexExpr(iOrderHandle, cExpr, ref pusNameLen);
					result = cExpr.ToString().Substring(0, pusNameLen);  //Cut the overhead of trailing spaces;
					break;
				case DBOI.POSITION:
					ACE32.AdsGetIndexOrderByHandle(iOrderHandle, out indexPosition);
					result = indexPosition;
					break;
				default:
					result = false;
					break;
			}
			return result;
		}

		/// <summary>
		/// Hook run after the seeks that take an args list or a single key; SeekDouble and SeekSoft
		/// do not call it.
		/// </summary>
		protected virtual void OnRecordMoved() { }

		public override int OrderCount()
		{
			ushort pusCount;
			ACE32.AdsGetNumIndexes(iTableHandle, out pusCount);
			return pusCount;
		}

		public override string OrderIndexName
		{
			get
			{
				ushort index_name_len = 100;
				var cIndexName = new StringBuilder("".PadRight(index_name_len, ' '));
				ACE32.AdsGetIndexName(iOrderHandle, cIndexName, ref index_name_len);
				return cIndexName.ToString().Trim();
			}
		}

		public override string OrderIndexExpression
		{
			get
			{
				ushort indexExprLen = 100;
				var indexExpr = new StringBuilder("".PadRight(indexExprLen, ' '));
				ACE32.AdsGetIndexExpr(iOrderHandle, indexExpr, ref indexExprLen);
				return indexExpr.ToString().Trim();
			}
		}
		public override int OrderIndexPosition
		{
			get
			{
				ACE32.AdsGetIndexOrderByHandle(iOrderHandle, out var ordernum);
				return ordernum;
			}
		}
		public override int OrderKeyCount()
		{
			uint iRecordCount;
			// The count is always refreshed. It respects the filter when IsFilterSet is true and
			// the scopes otherwise, and it is taken on the order handle so the active index
			// decides what counts.
			ushort iOption = (ushort)(AdsConstants.ADS_REFRESHCOUNT | (IsFilterSet ? AdsConstants.ADS_RESPECTFILTERS : AdsConstants.ADS_RESPECTSCOPES));

			ACE32.AdsGetRecordCount(iOrderHandle, iOption, out iRecordCount);
			iCurrentRecCount = (int)iRecordCount;
			return (int)iRecordCount;
		}

		public override int OrderKeyCountEstimated()
		{
			return OrderKeyCount();
		}

		/// <summary>
		/// Evaluates as (filter text present and not ".T.") or records customized into the AOF. For
		/// example, cFilter ".T." alone gives false, while ".T." after AOFAddRecords gives true.
		/// </summary>
		public override bool IsFilterSet => cFilter.Length > 0 && cFilter != ".T." || aOFRecordsInFilter;

		public override int OrderKeyCountFast()
		{
			return OrderKeyCount();
		}
		/// <summary>
		/// Moves to the iRecNo-th key of the active order with as few native skips as possible,
		/// using RelRecno as the starting point. It returns false when the target lies past the end
		/// (pointer left at bottom, caches cleared) or before the start.
		/// </summary>
		public override bool OrderKeyGoto(int iRecNo)
		{
			if (RelRecno == 0)
			{
				// An unknown position is first asked from ACE32. If that also gives 0, the table
				// goes to the top and counts as position 1.
				RelRecno = OrderKeyNo();
				if (RelRecno == 0)
				{
					GoTop();
					RelRecno = 1;
				}
			}
			int skipCount = iRecNo - RelRecno;
			// When the target is closer to the top than to the current position, the move restarts
			// from the top. For example, at 100 going to 10 the skip of -90 is replaced by top
			// plus 9, while at 100 going to 95 the skip of -5 is kept.
			if (iRecNo < Math.Abs(skipCount))
			{
				GoTop();
				skipCount = iRecNo - 1;
			}
			if (skipCount != 0)
			{
				ACE32.AdsSkip(iOrderHandle, skipCount);
				currentRecno = RecNo;
				// Overshooting lands at Eof. The pointer is then parked on the last key and both
				// caches are marked unknown so no caller trusts a stale position.
				if (Eof)
				{
					GoBottom();
					currentRecno = -1;  //Recno is not well maintained, but if we now that it is -1 we are 100% sure...
					RelRecno = 0;
					return false;
				}
				if (Bof) { return false; }
			}
			RelRecno = iRecNo;
			isRecordModified = false;
			return true;
		}

		/// <summary>
		/// Same relative-skip idea as OrderKeyGoto, but an unknown position is never asked from
		/// ACE32: it restarts from the top as position 1. Running past the end falls back to the
		/// top with RelRecno 1 instead of reporting failure.
		/// </summary>
		public override bool OrderKeyGotoDBF(int iRowNo)
		{
			if (RelRecno == 0)
			{
				GoTop();
				RelRecno = 1;
			}
			int skipCount = iRowNo - RelRecno;
			if (iRowNo < Math.Abs(skipCount))  //If we loop to 'low' we better start at the top
			{
				GoTop();
				skipCount = iRowNo - 1;
			}
			int iResult = ACE32.AdsSkip(iOrderHandle, skipCount);
			if (Eof)
			{
				GoTop();
				iRowNo = 1;
			}
			RelRecno = iRowNo;
			isRecordModified = false;
			return (iResult == 0);
		}

		public override int OrderKeyNo()
		{
			uint pulPos;
			// Uses the same filter-or-scope choice as OrderKeyCount so the position and the count
			// agree. A failed call returns 0 and leaves RelRecno unchanged.
			ushort kywordFlags = (IsFilterSet) ? AdsConstants.ADS_RESPECTFILTERS : AdsConstants.ADS_RESPECTSCOPES;
			if (ACE32.AdsGetKeyNum(iOrderHandle, kywordFlags, out pulPos) == 0)
			{
				RelRecno = (int)pulPos;
				return RelRecno;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// TOP and BOTTOM map to their ACE32 constants; any other SCOPE value is passed through as
		/// its numeric value. The value is sent as a string key, and kind and text are kept in
		/// sScope and cScope.
		/// </summary>
		public override bool OrderScope(SCOPE kScope, object uValue)
		{
			ushort usFilterType = 0;
			sScope = kScope;
			cScope = uValue.ToString();
			switch (kScope)
			{
				case SCOPE.TOP:
					usFilterType = AdsConstants.ADS_TOP;
					break;
				case SCOPE.BOTTOM:
					usFilterType = AdsConstants.ADS_BOTTOM;
					break;
				default:
					usFilterType = (ushort)kScope;
					break;
			}
			string cKeyValue = uValue.ToString();
			ushort iKeyValueLen = (ushort)cKeyValue.Length;
			int iResult = ACE32.AdsSetScope(iOrderHandle, usFilterType, cKeyValue, iKeyValueLen, AdsConstants.ADS_STRINGKEY);
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return iResult == 0;
		}
		private bool IsRecordVisible()
		{
			ushort isVisible = 0;
			ACE32.AdsIsRecordVisible(iOrderHandle, ref isVisible);
			return isVisible != 0;
		}
		/// <summary>
		/// The same key is set as both top and bottom, which limits the order to keys equal to the
		/// value. The bottom is set only when the top succeeded.
		/// </summary>
		public override bool OrderScope(object uValue)
		{
			sScope = SCOPE.BOTTOM;
			var v = uValue.ToString();
			ushort iKeyValueLen = (ushort)v.Length;
			// Set TOP scope
			int result = ACE32.AdsSetScope(iOrderHandle, AdsConstants.ADS_TOP, v, iKeyValueLen, AdsConstants.ADS_STRINGKEY);
			if (result == 0)
			{
				// Set BOTTOM scope
				result = ACE32.AdsSetScope(iOrderHandle, AdsConstants.ADS_BOTTOM, v, iKeyValueLen, AdsConstants.ADS_STRINGKEY);
			}
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return result == 0;
		}

		public override bool Seek(params object[] args)
		{
			return Seek(false, args);
		}
		/// <summary>
		/// Stamps pending user fields, builds a raw key from the field and value pairs, then does a
		/// hard seek, or a seek to the last match when last is true. Afterwards the caches are
		/// reset, the move hook runs and seek statistics are recorded under the alias and index
		/// name.
		/// </summary>
		public override bool Seek(bool last, params object[] args)
		{
			CheckRecordModified();
			var k = BuildSeekKey(args);
			ushort pbFound = 0;
			if (last)
			{
				ACE32.AdsSeekLast(iOrderHandle, k.Key, k.Length, AdsConstants.ADS_RAWKEY, ref pbFound);
			}
			else
			{
				ACE32.AdsSeek(iOrderHandle, k.Key, k.Length, AdsConstants.ADS_RAWKEY, AdsConstants.ADS_HARDSEEK, ref pbFound);
			}
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			OnRecordMoved();
			SeekStatistics.UpdateSeekStatistics(this.Name, OrderIndexName);

			return (pbFound != 0);
		}

		/// <summary>
		/// args must alternate field name and value and have even length, or args[i + 1] throws.
		/// Each value is written into the order's key buffer according to its runtime type, and
		/// values of types not listed are skipped, leaving that key segment unset.
		/// </summary>
		private SeekKey BuildSeekKey(params object[] args)
		{
			ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));
			for (int i = 0; i < args.Length; i = i + 2)
			{
				string field = (string)args[i];
				object seekValue = args[i + 1];
				if (seekValue is string)
				{
					ACE32.AdsSetString(iOrderHandle, field, (string)seekValue, (uint)((string)seekValue).Length);
					continue;
				}
				if (seekValue is SeekString)
				{
					var ss = (SeekString)seekValue;
					// An exact SeekString is trimmed and padded to the field length; for example,
					// "AB " in a 5-character field becomes "AB" plus three spaces. A non-exact one
					// is used as given.
					string value = ss.Exact ? ss.Value.Trim().PadRight(this.FieldLen(field)) : ss.Value;
					ACE32.AdsSetString(iOrderHandle, field, value, (uint)(value.Length));
					continue;
				}
				if (seekValue is int)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)seekValue);
					continue;
				}
				if (seekValue is long)
				{
					// long values are narrowed to int with an unchecked cast, so values outside
					// the int range wrap.
					ACE32.AdsSetLong(iOrderHandle, field, (int)(long)seekValue);
					continue;
				}
				if (seekValue is short)
				{
					ACE32.AdsSetShort(iOrderHandle, field, (short)seekValue);
					continue;
				}
				if (seekValue is double)
				{
					ACE32.AdsSetDouble(iOrderHandle, field, (double)seekValue);
					continue;
				}
				if (seekValue is DateTime)
				{
					var date = ((DateTime)seekValue).ToString("MM'/'dd'/'yyyy");
					ACE32.AdsSetDate(iOrderHandle, field, date, (ushort)(date.Length));
					continue;
				}
				if (seekValue is bool)
				{
					ACE32.AdsSetLogical(iOrderHandle, field, (ushort)((bool)seekValue ? 1 : 0));
					continue;
				}
				// Applies the same marker-plus-UTF-8 layout as FieldPutUTF8, so keys match values
				// stored that way.
				if (seekValue is StringUTF)
				{
					var encoding = Encoding.UTF8;
					var prefix = UTF8CHAR.ToString();
					var seekValueAsUtf8Bytes = encoding.GetBytes(prefix + ((StringUTF)seekValue).Value);
					ACE32.AdsSetString2(iOrderHandle, field, seekValueAsUtf8Bytes, (uint)seekValueAsUtf8Bytes.Length);
					continue;
				}
				if (seekValue is byte[])
				{
					ACE32.AdsSetString2(iOrderHandle, field, (byte[])seekValue, (uint)(((byte[])seekValue).Length));
					continue;
				}
				if (seekValue == null)
				{
					ACE32.AdsSetEmpty(iOrderHandle, field);
				}
			}
			// The buffer is sized to the key length of the index and ACE32 fills it with the
			// assembled raw key.
			ACE32.AdsGetKeyLength(iOrderHandle, out var keyLength);
			var key = new byte[keyLength];
			ACE32.AdsBuildRawKey(iOrderHandle, key, ref keyLength);
			return new SeekKey()
			{
				Key = key,
				Length = keyLength
			};
		}

		private struct SeekKey
		{
			public byte[] Key;
			public ushort Length;
		}

		public override bool SeekSoft(params object[] args)
		{
			return SeekSoft(false, args);
		}
		/// <summary>
		/// Builds a raw key like BuildSeekKey, but null is set as empty, TimeSpan values are
		/// written as milliseconds, and DateTime values also get milliseconds when adsTimeStamp is
		/// set. It then soft-seeks, without stamping or statistics.
		/// </summary>
		public override bool SeekSoft(bool adsTimeStamp, params object[] args)
		{
			ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));
			for (int i = 0; i < args.Length; i = i + 2)
			{
				string field = (string)args[i];
				object uvalue = args[i + 1];
				if (uvalue == null)
				{
					ACE32.AdsSetEmpty(iOrderHandle, field);
				}
				else if (uvalue is string)
				{
					ACE32.AdsSetString(iOrderHandle, field, (string)uvalue, (uint)((string)uvalue).Length);
					continue;
				}
				else if (uvalue is int)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)uvalue);
					continue;
				}
				else if (uvalue is long)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)(long)uvalue);
					continue;
				}
				else if (uvalue is double)
				{
					ACE32.AdsSetDouble(iOrderHandle, field, (double)uvalue);
					continue;
				}
				else if (uvalue is DateTime)
				{
					var date = ((DateTime)uvalue).ToString("MM'/'dd'/'yyyy");
					ACE32.AdsSetDate(iOrderHandle, field, date, (ushort)(date.Length));
					if (adsTimeStamp)
					{
						ACE32.AdsSetMilliseconds(iOrderHandle, field, (int)(((DateTime)uvalue).TimeOfDay.TotalMilliseconds));
					}
				}
				else if (uvalue is bool)
				{
					ACE32.AdsSetLogical(iOrderHandle, field, (ushort)((bool)uvalue ? 1 : 0));
				}
				else if (uvalue is TimeSpan)
				{
					ACE32.AdsSetMilliseconds(iOrderHandle, field, (int)(((TimeSpan)uvalue).TotalMilliseconds));
				}
			}
			ACE32.AdsGetKeyLength(iOrderHandle, out var keyLength);
			var seek = new byte[keyLength];
			ACE32.AdsBuildRawKey(iOrderHandle, seek, ref keyLength);
			ushort found = 0;
			ACE32.AdsSeek(iOrderHandle, seek, keyLength, AdsConstants.ADS_RAWKEY, AdsConstants.ADS_SOFTSEEK, ref found);
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			// Success is judged by RecNo > 0, not by the found flag, so landing on the next higher
			// key also counts as true.
			return (RecNo > 0);
		}

		public override bool OrderScopeRaw(params object[] args)
		{
			return OrderScopeRaw(false, args);
		}
		/// <summary>
		/// Builds one raw key and sets it as both top and bottom scope, then moves to the top of
		/// the scoped range. Only the bottom call's result is returned. Value types other than
		/// string, int, long, double, DateTime and bool are skipped.
		/// </summary>
		public override bool OrderScopeRaw(bool timeStamp, params object[] args)
		{
			ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));
			for (int i = 0; i < args.Length; i = i + 2)
			{
				string field = (string)args[i];
				object value = args[i + 1];
				if (value is string)
				{
					ACE32.AdsSetString(iOrderHandle, field, (string)value, (uint)((string)value).Length);
				}
				else if (value is int)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)value);
				}
				else if (value is long)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)(long)value);
				}
				else if (value is double)
				{
					ACE32.AdsSetDouble(iOrderHandle, field, (double)value);
				}
				else if (value is DateTime)
				{
					var date = ((DateTime)value).ToString("MM'/'dd'/'yyyy");
					ACE32.AdsSetDate(iOrderHandle, field, date, (ushort)(date.Length));
					if (timeStamp)
					{
						ACE32.Assert(ACE32.AdsSetMilliseconds(iOrderHandle, field, (int)(((DateTime)value).TimeOfDay.TotalMilliseconds)));
					}
				}
				else if (value is bool)
				{
					ACE32.AdsSetLogical(iOrderHandle, field, (ushort)((bool)value ? 1 : 0));
				}
			}
			ACE32.AdsGetKeyLength(iOrderHandle, out var keyLength);
			var scopeKey = new byte[keyLength];
			ACE32.AdsBuildRawKey(iOrderHandle, scopeKey, ref keyLength);
			ACE32.AdsSetScope(iOrderHandle, AdsConstants.ADS_TOP, scopeKey, keyLength, AdsConstants.ADS_RAWKEY);
			int result = ACE32.AdsSetScope(iOrderHandle, AdsConstants.ADS_BOTTOM, scopeKey, keyLength, AdsConstants.ADS_RAWKEY);
			GoTop();
			return result == 0;
		}
		public override bool OrderScopeTopRaw(params object[] args)
		{
			return OrderScopeTopRaw(false, args);
		}
		/// <summary>
		/// Sets only the top scope from the raw key, then moves to the top. bool values are not
		/// written into the key here.
		/// </summary>
		public override bool OrderScopeTopRaw(bool timeStamp, params object[] args)
		{
			ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));
			for (int i = 0; i < args.Length; i = i + 2)
			{
				string field = (string)args[i];
				object value = args[i + 1];
				if (value is string)
				{
					ACE32.AdsSetString(iOrderHandle, field, (string)value, (uint)((string)value).Length);
				}
				else if (value is int)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)value);
				}
				else if (value is long)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)(long)value);
				}
				else if (value is double)
				{
					ACE32.AdsSetDouble(iOrderHandle, field, (double)value);
				}
				else if (value is DateTime)
				{
					var date = ((DateTime)value).ToString("MM'/'dd'/'yyyy");
					ACE32.AdsSetDate(iOrderHandle, field, date, (ushort)(date.Length));
					if (timeStamp)
					{
						ACE32.Assert(ACE32.AdsSetMilliseconds(iOrderHandle, field, (int)(((DateTime)value).TimeOfDay.TotalMilliseconds)));
					}
				}
			}
			ACE32.AdsGetKeyLength(iOrderHandle, out var keyLength);
			var scopeKey = new byte[keyLength];
			ACE32.AdsBuildRawKey(iOrderHandle, scopeKey, ref keyLength);
			int result = ACE32.AdsSetScope(iOrderHandle, AdsConstants.ADS_TOP, scopeKey, keyLength, AdsConstants.ADS_RAWKEY);
			GoTop();
			return result == 0;
		}
		public override bool OrderScopeBottomRaw(params object[] args)
		{
			return OrderScopeBottomRaw(false, args);
		}
		/// <summary>
		/// Sets only the bottom scope from the raw key, then moves to the top of the order.
		/// </summary>
		public override bool OrderScopeBottomRaw(bool timestamp, params object[] args)
		{
			ACE32.Assert(ACE32.AdsInitRawKey(iOrderHandle));
			for (int i = 0; i < args.Length; i = i + 2)
			{
				string field = (string)args[i];
				object value = args[i + 1];
				if (value is string)
				{
					ACE32.AdsSetString(iOrderHandle, field, (string)value, (uint)((string)value).Length);
				}
				else if (value is int)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)value);
				}
				else if (value is long)
				{
					ACE32.AdsSetLong(iOrderHandle, field, (int)(long)value);
				}
				else if (value is double)
				{
					ACE32.AdsSetDouble(iOrderHandle, field, (double)value);
				}
				else if (value is DateTime)
				{
					var date = ((DateTime)value).ToString("MM'/'dd'/'yyyy");
					ACE32.AdsSetDate(iOrderHandle, field, date, (ushort)(date.Length));
					if (timestamp)
					{
						ACE32.Assert(ACE32.AdsSetMilliseconds(iOrderHandle, field, (int)(((DateTime)value).TimeOfDay.TotalMilliseconds)));
					}
				}
			}
			ACE32.AdsGetKeyLength(iOrderHandle, out var keyLength);
			var scopeKey = new byte[keyLength];
			ACE32.AdsBuildRawKey(iOrderHandle, scopeKey, ref keyLength);
			int result = ACE32.AdsSetScope(iOrderHandle, AdsConstants.ADS_BOTTOM, scopeKey, keyLength, AdsConstants.ADS_RAWKEY);
			GoTop();
			return result == 0;
		}

		/// <summary>
		/// Clears both scopes on the active order only; ClearAllScopes works on the table handle
		/// instead.
		/// </summary>
		public override void ClearScope()
		{
			ACE32.AdsClearScope(iOrderHandle, AdsConstants.ADS_TOP);
			ACE32.AdsClearScope(iOrderHandle, AdsConstants.ADS_BOTTOM);
		}

		public override void ClearAllScopes()
		{
			ACE32.AdsClearAllScopes(iTableHandle);
		}
		public override void Pack()
		{
			ACE32.Assert(ACE32.AdsPackTable(iTableHandle));
			// Marks the table as packed once the pack has gone through ACE32.Assert.
			lZap = true;
		}
		/// <summary>
		/// Velden and aContents are parallel arrays, so Velden must be at least as long as
		/// aContents. TimeSpan values and null field names are skipped. Each value is written
		/// through the base object FieldPut.
		/// </summary>
		public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
		{
			var LetAantal = (uint)aContents.Length;
			// Vul de velden in
			for (int I = 0; I < (long)LetAantal; I++)
			{
				if (!(aContents[I] is System.TimeSpan))
				{
					if (Velden[I] == null)
					{
						continue;
					}
					try
					{
						base.FieldPut(Velden[I], aContents[I]);
					}
					catch (Exception ex)
					{
						// A handler that returns false rethrows the exception; one that returns
						// true moves on to the next field. Without a handler the error is traced
						// and the loop continues.
						if (exceptionHandler != null)
						{
							if (!exceptionHandler(Velden[I], ex))
								throw;

							continue;
						}
						Trace.WriteLine("Fout bij wegschrijven veld: " + Velden[I] + "\r\n" + ex.ToString());
					}
				}
				else
				{
					continue;
				}
			}
		}


		public override bool Recall()
		{
			var result = ACE32.AdsRecallRecord(iTableHandle);
			if (result != 0)
			{
				throw new AdsException(result, StringExt.F("Pelvirel couldn't recall record in Table {0}", cFileName));
			}
			return result == 0;
		}

		/// <summary>
		/// Recalls every record marked deleted that is visible in the current order, then leaves
		/// the pointer at Eof.
		/// </summary>
		public override bool RecallAll()
		{
			GoTop();
			while (!Eof)
			{
				if (Deleted)
				{
					Recall();
				}
				Skip();
			}
			return true;
		}

		public override void RefreshRecord()
		{
			ACE32.AdsRefreshRecord(iTableHandle);
		}

		public override void RefreshTable()
		{
			RefreshRecord();
		}

		public override bool ReindexPageSize1024()
		{
			int iResult = 0;
			// Rebuilds the indexes with a page size of 1024. Any failure throws.
			iResult = ACE32.AdsReindex61(iTableHandle, 1024);

			if (iResult != 0)
			{
				throw new AdsException(iResult, StringExt.F("Pelvirel couldn't reindex table {0}.", cFileName));
			}
			return iResult == 0;
		}
		public override bool Reindex(bool online)
		{
			int iResult = 0;
			// online is ignored; this is a plain reindex that throws on failure.
			iResult = ACE32.AdsReindex(iTableHandle);
			if (iResult != 0)
			{
				throw new AdsException(iResult, StringExt.F("Pelvirel couldn't reindex table {0}.", cFileName));
			}
			return iResult == 0;
		}

		public override void ResetNotification()
		{
			lSendNotifications = true;
		}

		/// <summary>
		/// One attempt plus up to counter retries. With the defaults that is 20 retries at 200 ms,
		/// about 4 seconds. Record number 0 stands for the current record, which is also why the
		/// trace line substitutes RecNo for it.
		/// </summary>
		public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
		{
			int c = 0;
			int iResult = 0;
			iResult = ACE32.AdsLockRecord(iTableHandle, nRecordNumber);

			while (c < counter && iResult != 0)
			{
				Thread.Sleep(sleep);
				iResult = ACE32.AdsLockRecord(iTableHandle, nRecordNumber);
				c++;
			}
			IsRecordGelockt(false, true);
			// Only failures that needed retries are traced; a failure after retrying still just
			// returns false.
			if (c > 0 && iResult != 0)
			{
				FTrace.WriteLine("{0} van {1} RLock pogingen lukte niet (dat vertraagde: {2}). Table:{3}, recno:{4}, AdsErrorCode:{5}", c, counter, TimeSpan.FromMilliseconds(c * sleep), cFileName, (nRecordNumber != 0 ? (int)nRecordNumber : RecNo), iResult);
			}
			return (iResult == 0);
		}
		/// <summary>
		/// A single attempt on the current record, without retries or tracing.
		/// </summary>
		public override bool RLockFast()
		{
			var iResult = ACE32.AdsLockRecord(iTableHandle, 0);
			IsRecordGelockt(false, true);
			return (iResult == 0);
		}
		public override bool RLock()
		{
			return RLock(0);
		}
		public override bool RLockAdvisory()
		{
			return RLock();
		}
		/// <summary>
		/// Tries to lock iRecNo. When that works and lHeldLock is false, iRecNo is handed straight
		/// to Unlock, so the result only tells whether the lock could be taken.
		/// </summary>
		public override bool RLockVerify(uint iRecNo, bool lHeldLock)
		{
			var result = ACE32.AdsLockRecord(iTableHandle, iRecNo);
			if (result == 0 && lHeldLock == false)
			{
				Unlock((int)iRecNo);
			}
			return (result == 0);
		}

		public override bool RLockVerify(bool lHeldLock)
		{
			return RLockVerify(0, lHeldLock);
		}

		public override bool RLockVerifyAdvisory(bool lHeldLock)
		{
			return RLockVerify(lHeldLock);
		}

		public override bool IsRecordLocked(uint recno)
		{
			ushort pbIsLocked = 0;
			ACE32.AdsIsRecordLocked(iTableHandle, recno, ref pbIsLocked);
			return pbIsLocked == 1;
		}

		/// <summary>
		/// One attempt plus up to 20 retries at 200 ms. Used by GetNewIDValue before it reads the
		/// highest ID.
		/// </summary>
		private bool LockTable()
		{
			int counter = 20;
			int iResult = 0;
			iResult = ACE32.AdsLockTable(iTableHandle);
			while (counter > 0 && iResult != 0)
			{
				Thread.Sleep(200);
				counter--;
				iResult = ACE32.AdsLockTable(iTableHandle);
			}
			IsRecordGelockt(true, true);
			return iResult == 0;
		}

		/// <summary>
		/// The key is sent as the string form of uKey. lLast takes precedence and searches for the
		/// last match, in which case lSoftSeek is ignored. The native result goes through
		/// ACE32.Assert before the caches are reset.
		/// </summary>
		public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
		{
			CheckRecordModified();
			ushort pbFound = 0;
			ushort usSeekFlag = lSoftSeek ? AdsConstants.ADS_SOFTSEEK : AdsConstants.ADS_HARDSEEK;
			string sSeekKey = uKey.ToString();
			int iResult = 0;
			if (lLast)
			{
				iResult = ACE32.AdsSeekLast(iOrderHandle, sSeekKey, (ushort)sSeekKey.Length, AdsConstants.ADS_STRINGKEY, ref pbFound);
			}
			else
			{
				iResult = ACE32.AdsSeek(iOrderHandle, sSeekKey, (ushort)sSeekKey.Length, AdsConstants.ADS_STRINGKEY, usSeekFlag, ref pbFound);
			}
			ACE32.Assert(iResult);
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			OnRecordMoved();
			SeekStatistics.UpdateSeekStatistics(this.Name, OrderIndexName);
			return pbFound != 0;
		}

		public override bool SeekDouble(double key)
		{
			CheckRecordModified();
			ushort pbFound = 0;
			// The double is passed as an 8-byte key. Unlike the other seeks this one does not run
			// the OnRecordMoved hook.
			ACE32.Assert(ACE32.AdsSeek(iOrderHandle, key, 8, AdsConstants.ADS_DOUBLEKEY, AdsConstants.ADS_HARDSEEK, ref pbFound));
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			SeekStatistics.UpdateSeekStatistics(this.Name, OrderIndexName);
			return pbFound != 0;
		}
		public override bool SeekSoft(object uKey)
		{
			return Seek(uKey, true, false);
		}
		public override bool Seek(object uKey)
		{
			return Seek(uKey, false, false);

		}
		public override bool SeekLast(object uKey)
		{
			return Seek(uKey, false, true);
		}
		public override bool SeekLong(long uKey)
		{
			// The long goes through the object overload and so is sought by its string form.
			return Seek((object)uKey);
		}
		/// <summary>
		/// Installs a non-AOF filter through AdsSetFilter, so the Filter getter, which reads the
		/// AOF, does not report it. An empty expression changes nothing and returns true.
		/// </summary>
		public override bool SetFilterNOTAOF(string cFilter, bool exact = false)
		{
			int iResult = 0;
			if (cFilter.Length > 0)
			{
				this.cFilter = cFilter;
				cFilterExact = exact;
				ACE32.AdsSetExact22(iTableHandle, (ushort)(exact ? 1 : 0));
				// Failure is tolerated only when the table shows no keys; Empty counts with the
				// filter applied, as the existing comment explains.
				iResult = ACE32.AdsSetFilter(iTableHandle, cFilter);
				currentRecno = -1;
				RelRecno = 0;
				// For an app this should be fatal. For Pelvirel this is not
				// If table is empty, the mix table could have field unknown/not there
				if (iResult != 0 && !this.Empty)
				{
					throw new AdsException(iResult, "Pelvirel couldn't set filter " + cFilter + StringExt.F(" on Table {0}.", cFileName));
				}
			}
			isRecordModified = false;
			return iResult == 0;
		}

		public override void SetExact(bool exact)
		{
			ACE32.AdsSetExact22(iTableHandle, (ushort)(exact ? 1 : 0));
		}
		public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false)
		{
			// The LINQ expression is turned into a filter string by AdsFilterFormatter. raw is not
			// used.
			return SetFilter(AdsFilterFormatter.Format(filter.Expression), exact, false);
		}
		/// <summary>
		/// Installs a dynamically resolved AOF. An empty expression leaves any current filter in
		/// place and returns true, and an error is thrown only when the table is not empty.
		/// </summary>
		public override bool SetFilter(string cFilter, bool exact = false, bool validate = false)
		{
			int iResult = 0;
			if (cFilter.Length > 0)
			{
				this.cFilter = cFilter;
				cFilterExact = exact;
				ACE32.AdsSetExact22(iTableHandle, (ushort)(exact ? 1 : 0));
				iResult = ACE32.AdsSetAOF(iTableHandle, cFilter, AdsConstants.ADS_RESOLVE_DYNAMIC);
				currentRecno = -1;
				RelRecno = 0;
				isRecordModified = false;
				// For an app this should be fatal. For Pelvirel this is not
				// If table is empty, the mix table could have field unknown/not there
				if (iResult != 0 && !this.Empty)
				{
					throw new AdsException(iResult, "Pelvirel couldn't set filter " + cFilter + StringExt.F(" on Table {0}.", cFileName));
				}
			}
			return iResult == 0;
		}
		public override void AOFAddRecords(int RecordToAdd)
		{
			// Adds one record to the AOF without setting aOFRecordsInFilter or AOFAddedRecords, so
			// IsFilterSet does not change because of it.
			ACE32.AdsCustomizeAOF(iTableHandle, 1, new uint[] { (uint)RecordToAdd }, AdsConstants.ADS_AOF_ADD);
		}

		public override uint[] AOFAddedRecords { get => _AOFAddedRecords; set => _AOFAddedRecords = value; }
		private bool aOFRecordsInFilter;

		public override void AOFAddRecords(int[] recordsToAdd)
		{
			AOFAddRecords(recordsToAdd.Select(a => (uint)a).ToArray());
		}

		public override void AOFAddRecords(uint[] recordsToAdd)
		{
			// The flag makes IsFilterSet true, so key counts and positions respect the customized
			// AOF even when cFilter is empty.
			aOFRecordsInFilter = true;
			AOFAddedRecords = recordsToAdd;
			ACE32.AdsCustomizeAOF(iTableHandle, (uint)AOFAddedRecords.Length, AOFAddedRecords, AdsConstants.ADS_AOF_ADD);
		}

		public override void AOFRemoveRecords(uint[] recordsToRemove)
		{
			// Removing records also counts as customizing the AOF and sets the same flag.
			aOFRecordsInFilter = true;
			ACE32.AdsCustomizeAOF(iTableHandle, (uint)recordsToRemove.Length, recordsToRemove, AdsConstants.ADS_AOF_REMOVE);
		}
		public override bool SetFilterAOF(string cFilter, bool exact = false)
		{
			int iResult = 0;
			if (cFilter.Length > 0)
			{
				this.cFilter = cFilter;
				cFilterExact = exact;
				ACE32.AdsSetExact22(iTableHandle, (ushort)(exact ? 1 : 0));
				// Immediate resolution evaluates the filter when it is set. Any failure goes to
				// ACE32.Assert, even for an empty table, unlike SetFilter.
				iResult = ACE32.AdsSetAOF(iTableHandle, cFilter, AdsConstants.ADS_RESOLVE_IMMEDIATE);
				currentRecno = -1;
				RelRecno = 0;
				isRecordModified = false;
				ACE32.Assert(iResult, StringExt.F("Pelvirel couldn't set filter @ Table {0}, Filter {1}.", cFileName, cFilter));
			}
			return iResult == 0;
		}

		public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
		{
			// Builds CONTAINS(field, "text") with double quotes stripped from the search text,
			// plus " AND extra" when extraFilter is not blank. For example, field NOTITIE, text
			// ab"c and extra ACTIEF = .T. give CONTAINS(NOTITIE, "abc") AND ACTIEF = .T. A null
			// extraFilter throws on Trim.
			string ftsFilter = string.Format("CONTAINS({0}, \"{1}\")" + (extraFilter.Trim() == "" ? "" : " AND " + extraFilter), veld, tekstTeZoeken?.Replace("\"", ""));
			int iResult = 0;
			if (ftsFilter.Length > 0)
			{
				this.cFilter = ftsFilter;
				ACE32.AdsSetExact22(iTableHandle, (ushort)(exact ? 1 : 0));
				iResult = ACE32.AdsSetAOF(iTableHandle, ftsFilter, AdsConstants.ADS_RESOLVE_IMMEDIATE);
				currentRecno = -1;
				RelRecno = 0;
				isRecordModified = false;
				// AE_FTS_INVALID_INDEX_KEY is not asserted and simply makes the method return
				// false; every other result goes to ACE32.Assert. cFilterExact is not updated
				// here.
				if (iResult != AdsConstants.AE_FTS_INVALID_INDEX_KEY)
				{
					ACE32.Assert(iResult, StringExt.F("Pelvirel couldn't set filter @ Table {0}, Filter {1}.", cFileName, cFilter));
				}
			}
			return (iResult == 0);
		}

		/// <summary>
		/// Same as SetFilterAOF but resolved dynamically.
		/// </summary>
		public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
		{
			int iResult = 0;
			if (cFilter.Length > 0)
			{
				this.cFilter = cFilter;
				cFilterExact = exact;
				ACE32.AdsSetExact22(iTableHandle, (ushort)(exact ? 1 : 0));
				iResult = ACE32.AdsSetAOF(iTableHandle, cFilter, AdsConstants.ADS_RESOLVE_DYNAMIC);
				currentRecno = -1;
				RelRecno = 0;
				isRecordModified = false;
				ACE32.Assert(iResult, StringExt.F("Pelvirel couldn't set filter @ Table {0}, Filter {1}.", cFileName, cFilter));
			}
			return iResult == 0;
		}
		/// <summary>
		/// A single 1024-character read; unlike the Filter getter it does not retry with a larger
		/// buffer.
		/// </summary>
		public override string GetFilterAOF()
		{
			ushort iBufLen = 1024;
			StringBuilder stringBuilder = new StringBuilder("".PadRight(iBufLen, ' '), iBufLen);
			ACE32.AdsGetAOF(iTableHandle, stringBuilder, ref iBufLen);
			return stringBuilder.ToString().Trim();
		}
		public override void DescendOrder()
		{
			// Changes the direction of the active order. ACE32.Assert receives the result.
			ACE32.Assert(ACE32.AdsSetIndexDirection(iOrderHandle, AdsConstants.ADS_DESCENDING));
		}

		public override void AscendOrder()
		{
			ACE32.Assert(ACE32.AdsSetIndexDirection(iOrderHandle, AdsConstants.ADS_ASCENDING));
		}



		/// <summary>
		/// The caches are reset before anything else, so a failed index lookup still leaves them
		/// cleared. Order 0 returns to natural order. Other numbers select the index at that
		/// position, clear its scopes and go to the top.
		/// </summary>
		public override bool SetOrder(int uOrder)
		{
			int iResult = 0;
			IntPtr iIndexHandle = IntPtr.Zero;
			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			cOrder = uOrder.ToString();
			if (uOrder == 0)
			{
				iOrderHandle = iTableHandle;
				GoTop();
			}
			else
			{
				iResult = ACE32.AdsGetIndexHandleByOrder(iTableHandle, (ushort)uOrder, ref iIndexHandle);
				if (iResult != 0) { return false; }
				iOrderHandle = iIndexHandle;
				ClearScope();
				GoTop();
			}
			return (iResult == 0);
		}
		public override bool HasOrder()
		{
			return !(iOrderHandle == iTableHandle);
		}
		/// <summary>
		/// Looks the index up by name. On success the pointer goes to the top, which also resets
		/// the caches. cOrder is upper-cased and updated even when the lookup fails.
		/// </summary>
		public override bool SetOrder(string uOrder)
		{
			int iResult = 0;
			IntPtr iIndexHandle = IntPtr.Zero;
			cOrder = uOrder.ToUpper();
			iResult = ACE32.AdsGetIndexHandle(iTableHandle, uOrder, out iIndexHandle);
			if (iResult == 0)
			{
				iOrderHandle = iIndexHandle;
				GoTop();
			}
			return (iResult == 0);
		}

		public override bool SetOrderFast(string uOrder)
		{
			int iResult = 0;
			IntPtr iIndexHandle = IntPtr.Zero;
			// The shortcut compares the argument exactly with the upper-cased stored name; for
			// example, a stored "NAAM" matches "NAAM" but not "naam", which then takes a new
			// lookup. The pointer is not moved, only the caches are reset.
			if (cOrder == uOrder) { return true; }
			cOrder = uOrder.ToUpper();
			iResult = ACE32.AdsGetIndexHandle(iTableHandle, uOrder, out iIndexHandle);
			if (iResult == 0)
			{
				iOrderHandle = iIndexHandle;
			}

			currentRecno = -1;
			RelRecno = 0;
			isRecordModified = false;
			return (iResult == 0);
		}

		public override string GetOrder()
		{
			// Returns the last name, or number as text, given to SetOrder or SetOrderFast.
			return cOrder;
		}

		/// <summary>
		/// Stamps pending user fields before leaving the record. A skip failure throws, and after a
		/// successful move both caches are unknown.
		/// </summary>
		public override bool Skip(int nRecordCount)
		{
			CheckRecordModified();
			int iResult = ACE32.AdsSkip(iOrderHandle, nRecordCount);
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't skip " + cFileName);
			}
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			return iResult == 0;
		}
		public override bool Skip()
		{
			return Skip(1);
		}
		/// <summary>
		/// Skips to the next distinct key value. Like Skip it stamps first and throws on failure.
		/// </summary>
		public override bool SkipUnique(int nRecordCount)
		{
			CheckRecordModified();
			int iResult = ACE32.AdsSkipUnique(iOrderHandle, nRecordCount);
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't skip unique " + cFileName);
			}
			RelRecno = 0;
			currentRecno = -1;
			isRecordModified = false;
			return iResult == 0;
		}

		public override void SuspendNotification()
		{
			lSendNotifications = false;
		}

		public override bool Unlock()
		{
			return Unlock(0);
		}
		/// <summary>
		/// Record number 0 unlocks the whole table through UnLockTable; any other number unlocks
		/// just that record.
		/// </summary>
		public override bool Unlock(int nRecordNumber)
		{
			int iResult = 0;
			if (nRecordNumber == 0)
			{
				UnLockTable();
			}
			else
			{
				iResult = ACE32.AdsUnlockRecord(iTableHandle, (uint)nRecordNumber);
				IsFlushed(false, true);
			}
			return (iResult == 0);
		}
		public override bool RUnlock()
		{
			// Record number 0 is passed to AdsUnlockRecord here, not routed to a table unlock.
			int iResult = ACE32.AdsUnlockRecord(iTableHandle, 0);
			IsFlushed(false, true);
			return (iResult == 0);
		}
		public override void UnLockTable()
		{
			ACE32.AdsUnlockTable(iTableHandle);
			IsFlushed(true, true);
		}

		public override bool Zap()
		{
			int iResult = 0;
			iResult = ACE32.AdsZapTable(iTableHandle);
			if (iResult != 0)
			{
				throw new AdsException(iResult, "Pelvirel couldn't zap table " + cFileName + ".");
			}
			return iResult == 0;
		}
		public override void CacheRecords(int number)
		{
			// The count is narrowed to ushort, so values above 65535 wrap.
			ACE32.AdsCacheRecords(iTableHandle, (ushort)number);
		}
		/// <summary>
		/// Backup hook called by Delete before the record is removed. Returning false makes Delete
		/// throw; here it always succeeds.
		/// </summary>
		protected virtual bool RecordToBackup(int deleteReden = 0)
		{
			return true;
		}

		public override DbTable SourceTable
		{
			get { return this; }
		}

		public override void Reset()
		{
		}

		/// <summary>
		/// Locks the table, opens a second instance of the same file, reads the highest ID in the
		/// "ID" order and adds 1. If the lock cannot be taken after the retries, it throws.
		/// </summary>
		public override int GetNewIDValue()
		{
			if (LockTable())
			{
				DbTable idTable = oConnection.OpenTable(cFileName);
				idTable.SetOrder("ID");
				idTable.GoBottom();
				int newId = idTable.FieldGetI("ID") + 1;
				idTable.Close();
				UnLockTable();
				return newId;
			}
			throw new Exception("AdsTable.GetNewIDValue: geen lock table");
		}

		public override void AttachTrigger(params object[] field_values)
		{
		}

		public override void DetachTrigger()
		{
		}

		public override bool IsValid
		{
			get { return lUsed; }
		}

		public override bool HasRecordsInFilter()
		{
			// False only when the pointer is at both BOF and EOF at once; in every other case it
			// reports records.
			return !Bof || !Eof;
		}

		public override void FieldPut(string fieldName, string value, bool unicode = false)
		{
			// A blank value, or a unicode flag of false, goes through the plain string path.
			if (unicode && value.Trim() != "")
			{
				FieldPutUTF8(fieldName, value);
				return;
			}
			FieldPut(fieldName, value);
		}

		public override bool Exists(object uKey)
		{
			// Looks up the string form of the key in the active order. A native failure goes to
			// ACE32.Assert.
			string sKey = uKey.ToString();
			ushort pbFound = 0;
			ACE32.Assert(ACE32.AdsLookupKey(iOrderHandle, sKey, (ushort)sKey.Length, AdsConstants.ADS_STRINGKEY, ref pbFound));
			return pbFound != 0;
		}

		public override bool Exists(params object[] args)
		{
			// This overload performs a full Seek, so it moves the pointer and resets the caches.
			return Seek(args);
		}

		/// <summary>
		/// Lazy iterator. The handles of all indexes are fetched up front, then each index yields
		/// its name (up to 50 characters) and expression (up to 500) as an IndexAds with no fields.
		/// </summary>
		public override IEnumerable<IndexBTree> GetIndexes()
		{
			ushort indexCount;
			ACE32.AdsGetNumIndexes(iTableHandle, out indexCount);
			IntPtr[] indexHandles = new IntPtr[indexCount];
			ACE32.AdsGetAllIndexes(iTableHandle, indexHandles, out indexCount);
			foreach (IntPtr indexHandle in indexHandles)
			{
				var indexName = new StringBuilder(50);
				ushort indexNameLen = 50;
				ACE32.AdsGetIndexName(indexHandle, indexName, ref indexNameLen);
				var indexExpr = new StringBuilder(500);
				ushort indexExprLen = 500;
				ACE32.AdsGetIndexExpr(indexHandle, indexExpr, ref indexExprLen);
				var index = new IndexAds(indexName.ToString(), Array.Empty<IndexField>());
				((IndexBase)index).IndexDbExpression = indexExpr.ToString();
				yield return index;
			}
		}

		public override bool CanDeleteManyRecords()
		{
			// True when any index of the table is named "del", in any case.
			return GetIndexes().Any(index => ((IndexBase)index).NameLower == "del");
		}

		private SuspendData suspend;
		/// <summary>
		/// Closes the table and remembers its index order and filter, so it can be reopened with Resume.
		/// </summary>
		public void Suspend()
		{
			// Captures the index order number, the active AOF expression, its exactness and the
			// alias, then closes the table. Resume must not be called before this has run, since
			// it reads suspend.
			suspend = new SuspendData() { IndexOrd = this.IndexOrd(), Filter = this.Filter, FilterExact = this.cFilterExact, Name = this.Name };
			Close();
		}
		/// <summary>
		/// Resume the original state of this table. Reopens the table in shared mode and restores the index order and filter.
		/// </summary>
		public void Resume()
		{
			// Always reopens shared, whatever mode the table was first opened in. The order is
			// restored by number, and the filter is reapplied as a dynamic AOF only when one was
			// saved.
			Init(FileName, true, oConnection.Handle);
			SetOrder(suspend.IndexOrd);
			if (FString.IsSet(suspend.Filter))
			{
				SetFilter(suspend.Filter, suspend.FilterExact);
			}
		}


		public override bool RefreshCalculatedFields()
		{
			return false;
		}

		/// <summary>
		/// Shared by all instances and created on first use through IsamFilterBuilder.
		/// </summary>
		private static AdsIsamFilter isamFilterBuilder;

		public override IsamFilterBuilder IsamFilterBuilder => isamFilterBuilder ?? (isamFilterBuilder = new AdsIsamFilter());

		public override bool SetFilter(IsamFilter cFilter, bool exact = false)
		{
			return SetFilter(cFilter.Filter, exact);
		}
		// Guid
		public override Guid FieldGetGuid(string cField)
		{
			// FieldGetC returns padding for empty fields, which IsNullOrWhiteSpace catches as
			// Guid.Empty. Text that does not parse is traced with alias and record number, and
			// also yields Guid.Empty.
			try
			{
				var guidAsString = this.FieldGetC(cField);
				if (string.IsNullOrWhiteSpace(guidAsString)) { return Guid.Empty; }
				return new Guid(guidAsString);
			}
			catch (Exception ex)
			{
				FTrace.WriteLine($"Ongeldige GUID in tabel {this.Name} op recordnumber {this.RecNo}");
				FTrace.WriteLine(ex.Message);
				return Guid.Empty;
			}
		}

		public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
		{
			// Format "N" stores 32 hex digits without hyphens.
			this.FieldPut(uFieldName, uNewValue.ToString("N"));
			return uNewValue;
		}
		public override DbTable MarkAsThreadSafe()
		{
			return this;
		}
		public override DbTable GetRoot()
		{
			return this;
		}

		public override Guid FieldPut(string uFieldName, Guid uNewValue)
		{
			// This overload stores the default "D" format, 36 characters with hyphens, unlike
			// FieldPutGuid.
			this.FieldPut(uFieldName, uNewValue.ToString());
			return uNewValue;
		}

		/// <summary>
		/// Snapshot taken by Suspend and read back by Resume.
		/// </summary>
		private class SuspendData
		{
			public int IndexOrd { get; set; }
			public string Filter { get; set; }
			public string Name { get; set; }
			public bool FilterExact { get; set; }
		}

		#endregion legacy
	}
}
