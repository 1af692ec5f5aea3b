/*
 * Keeps the current row of an open table as raw bytes and decodes each field directly from that
 * buffer. InitializeFieldInfos maps every field name and position to a byte offset and width. Each
 * navigation method moves the cursor, then calls OnRecordMoved, which reads the row into the
 * reused buffer and sets eof. Plain getters return "", 0 or false at eof. The _Null getters skip
 * the eof check and turn stored empty patterns into null. Through Record and SetCacheField,
 * callers can swap the buffer or patch it.
 */
using Pelvirel.Framework.Core.Legacy;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Pelvirel
{
	public class AdsFastTable : AdsTable
	{
		/// <summary>
		/// Allocated once, on the first fetch, at the table's record length, and reused for every
		/// later row; all getters read their slots from it.
		/// </summary>
		private byte[] record;

		/// <summary>
		/// Set when the last AdsGetRecord returned 5068; plain getters then return their defaults.
		/// </summary>
		private bool eof;

		private AdsFieldDef[] fieldDefs;

		/// <summary>
		/// Keyed with the default case-sensitive comparer, so names must match FieldName's spelling
		/// exactly; an unknown name throws KeyNotFoundException.
		/// </summary>
		private Dictionary<string, AdsFieldDef> _fieldInfo;
		public AdsFastTable(string uFile, bool lSharedMode, bool lReadOnlyMode, AdsConnection connection)
			: base(uFile, lSharedMode, connection)
		{
			// Runs after the base constructor, so the field count, names and lengths can already
			// be queried.
			InitializeFieldInfos();
		}

		public AdsFastTable(string uFile, bool lSharedMode, bool lReadOnlyMode, IntPtr Handle)
			: base(uFile, lSharedMode, Handle)
		{
			InitializeFieldInfos();
		}

		protected void InitializeFieldInfos()
		{
			fieldDefs = new AdsFieldDef[FCount];
			_fieldInfo = new Dictionary<string, AdsFieldDef>(fieldDefs.Length);
			// Slots lie end to end from byte 5. Example: a 4-byte field followed by an NVarChar of
			// declared length 10 gives slots at 5 (4 bytes) and 9 (10*2+2 = 22 bytes), and the
			// next field starts at 31.
			int offset = 5;
			for (int i = 0; i < fieldDefs.Length; i++)
			{
				string fieldName = FieldName(i + 1);
				AdsFieldType adsFieldType = base.FieldType(fieldName);
				int fieldLength = FieldLen(fieldName);
				if (adsFieldType == AdsFieldType.NChar)
				{
					fieldLength *= 2;
				}
				else if (adsFieldType == AdsFieldType.NVarChar)
				{
					fieldLength = fieldLength * 2 + 2;
				}
				fieldDefs[i] = new AdsFieldDef(offset, fieldLength);
				fieldDefs[i].LocalIndex = i;
				fieldDefs[i].name = fieldName;
				fieldDefs[i].FieldType = adsFieldType;
				// A duplicate field name makes Add throw ArgumentException.
				_fieldInfo.Add(fieldName, fieldDefs[i]);
				offset += fieldLength;
			}
		}

		public override bool GoTop()
		{
			bool result = base.GoTop();
			OnRecordMoved();
			return result;
		}

		public override bool GoBottom()
		{
			bool result = ACE32.AdsGotoBottom(iOrderHandle) == 0;
			OnRecordMoved();
			return result;
		}

		/// <summary>
		/// The length is asked from the server only while the buffer is null, so a buffer set
		/// through Record is refilled at its own size.
		/// </summary>
		protected override void OnRecordMoved()
		{
			uint pulLength = 0u;
			if (record == null)
			{
				ACE32.AdsGetRecordLength(iTableHandle, out pulLength);
				record = new byte[(int)pulLength];
			}
			else
			{
				pulLength = (uint)record.Length;
			}
			eof = ACE32.AdsGetRecord(iTableHandle, record, ref pulLength) == 5068;
		}

		public override bool SetOrder(int uOrder)
		{
			int errorCode = 0;
			IntPtr ppIndexOrderHandle = IntPtr.Zero;
			RelRecno = 0;
			cOrder = "";
			// Order 0 navigates in table order by using the table handle itself. Clearing cOrder
			// makes a later SetOrder(string) with the old name look it up again instead of
			// returning early.
			if (uOrder == 0)
			{
				iOrderHandle = iTableHandle;
			}
			else
			{
				errorCode = ACE32.AdsGetIndexHandleByOrder(iTableHandle, (ushort)uOrder, ref ppIndexOrderHandle);
				if (errorCode != 0)
				{
					// A failed index lookup returns false, and iOrderHandle is left
					// unchanged.
					return false;
				}
				iOrderHandle = ppIndexOrderHandle;
			}
			return 0 == errorCode;
		}

		public override bool SetOrder(string uOrder)
		{
			IntPtr ppIndexOrderHandle = IntPtr.Zero;
			// A name equal to the cached cOrder returns true without a server call.
			if (cOrder == uOrder)
			{
				return true;
			}
			cOrder = uOrder;
			int errorCode = ACE32.AdsGetIndexHandle(iTableHandle, uOrder, out ppIndexOrderHandle);
			if (errorCode == 0)
			{
				iOrderHandle = ppIndexOrderHandle;
			}
			return 0 == errorCode;
		}

		/// <summary>
		/// Moves along iOrderHandle, so the skip follows the order SetOrder chose; the buffer is
		/// refetched even when the skip fails.
		/// </summary>
		public override bool Skip(int nRecordCount)
		{
			int errorCode = ACE32.AdsSkip(iOrderHandle, nRecordCount);
			OnRecordMoved();
			return errorCode == 0;
		}

		public void RefreshRecord()
		{
			OnRecordMoved();
		}

		/// <summary>
		/// Positions by physical record number on the table handle, independent of the active
		/// order.
		/// </summary>
		public override bool GotoDirect(int nRecordNumber)
		{
			int errorCode = ACE32.AdsGotoRecord(iTableHandle, (uint)nRecordNumber);
			OnRecordMoved();
			return errorCode == 0;
		}

		public int GetFieldIndex(string cField)
		{
			return _fieldInfo[cField].localIndex;
		}

		public override AdsFieldType FieldType(string cField)
		{
			return _fieldInfo[cField].FieldType;
		}

		/// <summary>
		/// Decodes the whole slot, untrimmed, with the single-byte string constructor.
		/// </summary>
		public unsafe override string FieldGetC(string cField)
		{
			if (eof)
			{
				return "";
			}
			AdsFieldDef adsFieldDef = _fieldInfo[cField];
			fixed (byte* value = record)
			{
				return new string((sbyte*)value, adsFieldDef.index, adsFieldDef.length);
			}
		}

		/// <summary>
		/// Null when the slot's first byte is zero; there is no eof check.
		/// </summary>
		public unsafe string FieldGetC_Null(string cField)
		{
			AdsFieldDef adsFieldDef = _fieldInfo[cField];
			fixed (byte* ptr = record)
			{
				string value = new string((sbyte*)ptr, adsFieldDef.index, adsFieldDef.length);
				return value[0] != 0 ? value : null;
			}
		}

		public unsafe string FieldGetC_Null(int index)
		{
			AdsFieldDef adsFieldDef = fieldDefs[index];
			fixed (byte* ptr = record)
			{
				// If the first byte is 7, it is skipped and the remaining length-1 bytes decode as
				// UTF-8; otherwise the whole slot decodes as in FieldGetC.
				string value = ((record[adsFieldDef.index] != 7) ? new string((sbyte*)ptr, adsFieldDef.index, adsFieldDef.length) : new string((sbyte*)ptr, adsFieldDef.index + 1, adsFieldDef.length - 1, Encoding.UTF8));
				return value[0] != 0 ? value : null;
			}
		}

		public unsafe string FieldGetC(int index)
		{
			if (eof)
			{
				return "";
			}
			fixed (byte* value = record)
			{
				return new string((sbyte*)value, fieldDefs[index].index, fieldDefs[index].length);
			}
		}

		/// <summary>
		/// Reads the slot as a double and truncates toward zero, so 12.9 gives 12 and -12.9 gives
		/// -12.
		/// </summary>
		public override long FieldGetLI(string cField)
		{
			if (!eof)
			{
				return (long)BitConverter.ToDouble(record, _fieldInfo[cField].index);
			}
			return 0L;
		}

		public long? FieldGetLI_Null(string cField)
		{
			int index = _fieldInfo[cField].index;
			// A slot reads as null only when its first byte is 32 and its eighth byte is 128; any
			// other bytes decode as a double.
			if (record[index] != 32 || (record[index + 7] != 128))
				return (long?)BitConverter.ToDouble(record, index);

			return null;
		}

		public long? FieldGetLI_Null(int _index)
		{
			int index = fieldDefs[_index].index;
			if (record[index] != 32 || (record[index + 7] != 128))
				return (long?)BitConverter.ToDouble(record, index);

			return null;
		}

		/// <summary>
		/// Same null pattern, but the 8 bytes are read as a raw Int64; the memo getters use this.
		/// </summary>
		public long? FieldGetLong_Null(int _index)
		{
			int index = fieldDefs[_index].index;
			if (record[index] != 32 || (record[index + 7] != 128))
				return BitConverter.ToInt64(record, index);

			return null;
		}

		public long FieldGetLI(int index)
		{
			if (!eof)
			{
				return (long)BitConverter.ToDouble(record, fieldDefs[index].index);
			}
			return 0L;
		}

		/// <summary>
		/// True only when the slot starts with byte 84; false at eof.
		/// </summary>
		public override bool FieldGetL(string cField)
		{
			return !eof && record[_fieldInfo[cField].index] == 84;
		}

		/// <summary>
		/// Byte 32 gives null, 84 gives true, and any other byte gives false.
		/// </summary>
		public bool? FieldGetL_Null(string cField)
		{
			byte b = record[_fieldInfo[cField].index];
			if (b != 32)
				return b == 84;

			return null;
		}

		public bool? FieldGetL_Null(int index)
		{
			byte b = record[fieldDefs[index].index];
			if (b != 32)
				return b == 84;

			return null;
		}

		public bool FieldGetL(int index)
		{
			return !eof && record[fieldDefs[index].index] == 84;
		}

		/// <summary>
		/// Both eof and int.MinValue return 0; FieldGetI_Null keeps them apart.
		/// </summary>
		public override int FieldGetI(string cField)
		{
			int value = (eof ? 0 : BitConverter.ToInt32(record, _fieldInfo[cField].index));
			if (value != int.MinValue)
			{
				return value;
			}
			return 0;
		}

		public int? FieldGetI_Null(string cField)
		{
			int index = _fieldInfo[cField].index;
			// Null when byte 3 is 128. On a little-endian machine that is BitConverter's high
			// byte, so int.MinValue, stored as 0,0,0,128, reads as null.
			if (record[index + 3] != 128)
				return BitConverter.ToInt32(record, index);

			return null;
		}

		public int? FieldGetI_Null(int _index)
		{
			int index = fieldDefs[_index].index;
			if (record[index + 3] != 128)
				return BitConverter.ToInt32(record, index);

			return null;
		}

		public int FieldGetI(int index)
		{
			int value = (eof ? 0 : BitConverter.ToInt32(record, fieldDefs[index].index));
			if (value != int.MinValue)
			{
				return value;
			}
			return 0;
		}

		public short? FieldGetSI_Null(string fieldName)
		{
			return FieldGetSI_Null(GetFieldIndex(fieldName));
		}

		public short? FieldGetSI_Null(int _index)
		{
			int index = fieldDefs[_index].index;
			// Same rule applied to byte 1, the high byte of a 16-bit value on little-endian
			// machines.
			if (record[index + 1] != 128)
				return BitConverter.ToInt16(record, index);

			return null;
		}

		/// <summary>
		/// Eof and the null byte pattern both give 0.0.
		/// </summary>
		public override double FieldGetF(string cField)
		{
			int index = _fieldInfo[cField].index;
			if (!eof && (record[index] != 32 || record[index + 7] != 128))
			{
				return BitConverter.ToDouble(record, index);
			}
			return 0.0;
		}

		public double FieldGetF(int index)
		{
			int index2 = fieldDefs[index].index;
			if (!eof && (record[index2] != 32 || record[index2 + 7] != 128))
			{
				return BitConverter.ToDouble(record, index2);
			}
			return 0.0;
		}

		/// <summary>
		/// No eof check; only the null byte pattern gives null.
		/// </summary>
		public double? FieldGetF_Null(int index)
		{
			int index2 = fieldDefs[index].index;
			if (record[index2] != 32 || (record[index2 + 7] != 128))
				return BitConverter.ToDouble(record, index2);

			return null;
		}

		/// <summary>
		/// Parses the text slot with the invariant culture. NumberStyles.Number allows surrounding
		/// spaces, a sign, '.' and ',' grouping, so " 1,250.5" gives 1250.5, while a blank slot or
		/// eof gives null.
		/// </summary>
		public double? FieldGetNumeric_Null(int index)
		{
			string s = FieldGetC(index);
			if (double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
			{
				return result;
			}
			return null;
		}

		/// <summary>
		/// The slot's first 4 bytes as an int, with no eof or null check.
		/// </summary>
		public int FieldGetJulian(string cField)
		{
			return BitConverter.ToInt32(record, _fieldInfo[cField].index);
		}

		public int FieldGetJulian(int index)
		{
			return BitConverter.ToInt32(record, fieldDefs[index].index);
		}

		public DateTime? FieldGetD_Null(string fieldName)
		{
			return FieldGetD_Null(GetFieldIndex(fieldName));
		}

		public DateTime? FieldGetD_Null(int index)
		{
			// Both the integer null pattern and 0 give null; other values go to
			// FDate.FromJulianDate.
			int? julianDate = FieldGetI_Null(index);
			if (julianDate.HasValue && julianDate.Value != 0)
				return FDate.FromJulianDate(julianDate.Value);

			return null;
		}

		public int Seek(byte[] key)
		{
			ushort pusResult = 0;
			// Result is ignored, and the caller gets RecNo. Like the other moves, this refreshes
			// the buffer.
			ACE32.AdsSeek(iOrderHandle, key, (ushort)key.Length, 1, 2, ref pusResult);
			OnRecordMoved();
			return RecNo;
		}

		/// <summary>
		/// Sends the double's 8 bytes with the same key type as SeekLong, but returns nothing and
		/// does not call OnRecordMoved.
		/// </summary>
		public void Seek(double uKey)
		{
			ushort pusResult = 0;
			byte[] bytes = BitConverter.GetBytes(uKey);
			ACE32.AdsSeek(iOrderHandle, bytes, 8, 4, 2, ref pusResult);
		}

		/// <summary>
		/// The long is converted to a double first, so the key is that double's 8 bytes; returns
		/// true when pusResult comes back nonzero.
		/// </summary>
		public override bool SeekLong(long uKey)
		{
			ushort pusResult = 0;
			byte[] bytes = BitConverter.GetBytes((double)uKey);
			ACE32.AdsSeek(iOrderHandle, bytes, 8, 4, 2, ref pusResult);
			OnRecordMoved();
			return pusResult != 0;
		}

		public override bool Eof => eof;

		/// <summary>
		/// The slot holds milliseconds. Null or negative values give null; 3,600,000 gives one
		/// hour.
		/// </summary>
		public TimeSpan? FieldGetT_Null(int _index)
		{
			int? milliseconds = FieldGetI_Null(_index);
			if (!milliseconds.HasValue || milliseconds.Value < 0)
			{
				return null;
			}
			return TimeSpan.FromMilliseconds(milliseconds.Value);
		}

		public unsafe string FieldGetNChar_Null(int index)
		{
			AdsFieldDef adsFieldDef = fieldDefs[index];
			fixed (byte* ptr = record)
			{
				// The whole slot is decoded as UTF-16.
				string value = new string((sbyte*)ptr, adsFieldDef.index, adsFieldDef.length, Encoding.Unicode);
				if (value[0] == '\0')
				{
					return null;
				}
				return value;
			}
		}

		public string FieldGetNVarChar_Null(string fieldName)
		{
			return FieldGetNVarChar_Null(GetFieldIndex(fieldName));
		}

		/// <summary>
		/// The last two bytes of the slot hold the character count. With a 22-byte slot and a count
		/// of 3, only the first 6 bytes decode; a count of 0 gives null.
		/// </summary>
		public unsafe string FieldGetNVarChar_Null(int index)
		{
			AdsFieldDef adsFieldDef = fieldDefs[index];
			fixed (byte* ptr = record)
			{
				int length = BitConverter.ToInt16(record, adsFieldDef.index + adsFieldDef.length - 2);
				string value = new string((sbyte*)ptr, adsFieldDef.index, length * 2, Encoding.Unicode);
				if (value.Length != 0)
				{
					return value;
				}
				return null;
			}
		}

		public string FieldGetNMemo_Null(int _index)
		{
			AdsFieldDef adsFieldDef = fieldDefs[_index];
			long? memoSlot = FieldGetLong_Null(_index);
			// Only a stored 0 gives null. The null slot pattern still fetches the memo, because a
			// null long? compared with 0L is false.
			if (!(memoSlot == 0L))
			{
				return FieldGetNMemo(adsFieldDef.name);
			}
			return null;
		}

		public TimeSpan? FieldGetT_Null(string fieldName)
		{
			return FieldGetT_Null(GetFieldIndex(fieldName));
		}

		public byte[] Record
		{
			get
			{
				return record;
			}
			set
			{
				// Setting null marks eof, and the next move reallocates the buffer at the record
				// length; a non-null array is used as the row as it is.
				record = value;
				eof = value == null;
			}
		}

		/// <summary>
		/// Returns a copy, so changing it leaves the buffer untouched.
		/// </summary>
		public byte[] GetFieldData(string cField)
		{
			AdsFieldDef adsFieldDef = _fieldInfo[cField];
			byte[] array = new byte[adsFieldDef.length];
			for (int i = 0; i < adsFieldDef.length; i++)
			{
				array[i] = record[i + adsFieldDef.index];
			}
			return array;
		}

		/// <summary>
		/// Changes only the in-memory buffer. The whole array is copied from the slot start, so it
		/// must match the slot length; a longer one overwrites the following slots.
		/// </summary>
		public void SetCacheField(int fieldIndex, byte[] data)
		{
			AdsFieldDef adsFieldDef = fieldDefs[fieldIndex];
			data.CopyTo(record, adsFieldDef.index);
		}

		public string FieldGetMemo_Null(int _index)
		{
			AdsFieldDef adsFieldDef = fieldDefs[_index];
			long? memoSlot = FieldGetLong_Null(_index);
			if (!(memoSlot == 0L))
			{
				return FieldGetMemo(adsFieldDef.name);
			}
			return null;
		}

		public string FieldGetMemo_Null(string fieldName)
		{
			return FieldGetMemo_Null(GetFieldIndex(fieldName));
		}

		public DateTime? FieldGetTS_Null(int _index)
		{
			AdsFieldDef adsFieldDef = fieldDefs[_index];
			DateTime? result = FieldGetD_Null(_index);
			// The first 4 bytes give the date, as in FieldGetD_Null, and the next 4 give
			// milliseconds added to it; 45,000,000 adds 12:30:00.
			int milliseconds = BitConverter.ToInt32(record, adsFieldDef.index + 4);
			if (!result.HasValue)
			{
				return null;
			}
			return result.Value.AddMilliseconds(milliseconds);
		}

		public DateTime? FieldGetTS_Null(string fieldName)
		{
			return FieldGetTS_Null(GetFieldIndex(fieldName));
		}
	}
}
