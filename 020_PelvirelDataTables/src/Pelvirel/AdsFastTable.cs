/*
 * Reads table fields straight from a raw copy of the current record instead of asking the engine
 * field by field. The constructors compute each field's byte offset and length once. GoTop,
 * GoBottom, Skip, GotoDirect, Seek(byte[]) and SeekLong move the cursor through ACE32 and then
 * call OnRecordMoved, which copies the record into the buffer and sets the end-of-file flag. The
 * FieldGet* accessors decode bytes at the stored offsets, by name through a dictionary or by
 * zero-based position through an array. The _Null variants turn certain byte patterns into null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;

namespace Pelvirel
{
	public class AdsFastTable : AdsTable
	{
		/// <summary>
		/// Starts out null, so a navigation call or the Record setter has to come before any field
		/// read. After that the same array is reused for every record.
		/// </summary>
		byte[] record;

		/// <summary>
		/// Field layouts indexed by zero-based field position; _fieldInfo holds the same objects
		/// keyed by field name.
		/// </summary>
		AdsFieldDef[] fieldDefs;
		Dictionary<string, AdsFieldDef> _fieldInfo;
		/// <summary>
		/// Set by OnRecordMoved and the Record setter. FieldGetC, FieldGetLI, FieldGetL, FieldGetI
		/// and FieldGetF return "", 0 or false while it is set; most _Null getters read the buffer
		/// without checking it.
		/// </summary>
		bool eof = false;

		public AdsFastTable(string uFile, bool lSharedMode, bool lReadOnlyMode, AdsConnection connection) : base(uFile, lSharedMode, connection)
		{
			InitializeFieldInfos();
		}

		public AdsFastTable(string uFile, bool lSharedMode, bool lReadOnlyMode, IntPtr Handle) : base(uFile, lSharedMode, Handle)
		{
			InitializeFieldInfos();
		}

		/// <summary>
		/// Walks fields 1..FCount and lays them out back to back from byte offset 5. NChar lengths
		/// are doubled and NVarChar lengths doubled plus 2, so NChar(10) takes 20 bytes and
		/// NVarChar(10) takes 22, whose last two bytes hold the character count. With an NChar(10)
		/// first, the second field starts at 5 + 20 = 25. A duplicate field name makes
		/// Dictionary.Add throw.
		/// </summary>
		protected void InitializeFieldInfos()
		{
			fieldDefs = new AdsFieldDef[FCount];
			_fieldInfo = new Dictionary<string, AdsFieldDef>(fieldDefs.Length);
			int ix = 5;
			for (int i = 0; i < fieldDefs.Length; i++)
			{
				string fieldName = FieldName(i + 1);
				AdsFieldType fieldType = base.FieldType(fieldName);
				int fieldLen = FieldLen(fieldName);
				if (fieldType == AdsFieldType.NChar)
					fieldLen *= 2;
				else if (fieldType == AdsFieldType.NVarChar)
					fieldLen = fieldLen * 2 + 2;

				fieldDefs[i] = new AdsFieldDef(ix, fieldLen);
				fieldDefs[i].LocalIndex = i;
				fieldDefs[i].name = fieldName;
				fieldDefs[i].FieldType = fieldType;
				_fieldInfo.Add(fieldName, fieldDefs[i]);
				ix += fieldLen;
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
			// Moves on the current order handle, which is an index or the table itself, rather
			// than through base, then reloads the buffer.
			bool ret = ACE32.AdsGotoBottom(iOrderHandle) == 0;
			OnRecordMoved();
			return ret;
		}

		/// <summary>
		/// Sizes the buffer from AdsGetRecordLength only while it is null; afterwards the existing
		/// length is passed, including for an array supplied through Record. Return code 5068 from
		/// AdsGetRecord sets eof, and any other code clears it.
		/// </summary>
		protected override void OnRecordMoved()
		{
			uint uiLen = 0;
			if (record == null)
			{
				ACE32.AdsGetRecordLength(iTableHandle, out uiLen);
				record = new byte[uiLen];
			}
			else
				uiLen = (uint)record.Length;
			int ercd = ACE32.AdsGetRecord(iTableHandle, record, ref uiLen);
			eof = ercd == 5068;
		}

		/// <summary>
		/// Order 0 uses the table handle itself as the order handle; other values look the index up
		/// by position. cOrder is cleared so that a later SetOrder(string) with the previous name
		/// isn't skipped by that method's same-name shortcut.
		/// </summary>
		public override bool SetOrder(int uOrder)
		{
			int ercd = 0;
			IntPtr phIndex = IntPtr.Zero;

			RelRecno = 0;

			cOrder = "";

			if (uOrder == 0)
			{
				iOrderHandle = iTableHandle;
			}
			else
			{
				ercd = ACE32.AdsGetIndexHandleByOrder(iTableHandle, (ushort)uOrder, ref phIndex);
				// Returns false when the index handle can't be obtained, and in that case the
				// order handle is left unchanged.
				if (ercd != 0)
					return false;

				iOrderHandle = phIndex;
			}

			return (ercd == 0);
		}

		public override bool SetOrder(string uOrder)
		{
			int ercd;
			IntPtr phIndex = IntPtr.Zero;
			// A repeat of the last name returns true without any lookup.
			if (cOrder == uOrder)
				return true;
			cOrder = uOrder;
			ercd = ACE32.AdsGetIndexHandle(iTableHandle, uOrder, out phIndex);

			if (ercd == 0)
			{
				iOrderHandle = phIndex;
			}
			return ercd == 0;

		}

		public override bool Skip(int nRecordCount)
		{
			int ercd = ACE32.AdsSkip(iOrderHandle, nRecordCount);
			OnRecordMoved();
			return (ercd == 0);
		}

		public void RefreshRecord()
		{
			OnRecordMoved();
		}

		public override bool GotoDirect(int nRecordNumber)
		{
			int ercd = 0;
			ercd = ACE32.AdsGotoRecord(iTableHandle, (uint)nRecordNumber);
			OnRecordMoved();
			return (ercd == 0);
		}

		public int GetFieldIndex(string cField)
		{
			// Returns the zero-based position as built in InitializeFieldInfos; an unknown name
			// throws KeyNotFoundException.
			return _fieldInfo[cField].localIndex;
		}

		public override AdsFieldType FieldType(string cField)
		{
			return _fieldInfo[cField].FieldType;
		}

		/// <summary>
		/// Converts fd.length bytes from the field's offset without trimming, so the trailing bytes
		/// of the field stay in the result.
		/// </summary>
		public unsafe override string FieldGetC(string cField)
		{
			if (eof)
				return "";
			var fd = _fieldInfo[cField];
			fixed (byte* _record = record)
				return new string((sbyte*)_record, fd.index, fd.length);
		}

		public unsafe string FieldGetC_Null(string cField)
		{
			var fd = _fieldInfo[cField];
			fixed (byte* _record = record)
			{
				string result = new string((sbyte*)_record, fd.index, fd.length);
				// A zero first character means null; otherwise the full-width string is returned.
				return result[0] == 0 ? null : result;
			}
		}

		public unsafe string FieldGetC_Null(int index)
		{
			var fd = fieldDefs[index];
			fixed (byte* _record = record)
			{
				string result;
				// A first byte of 7 is skipped and the rest of the field is decoded as UTF-8; any
				// other value is converted from the first byte on.
				if (record[fd.index] == 7)
					result = new string((sbyte*)_record, fd.index + 1, fd.length - 1, Encoding.UTF8);
				else
					result = new string((sbyte*)_record, fd.index, fd.length);

				return result[0] == 0 ? null : result;
			}
		}

		public unsafe string FieldGetC(int index)
		{
			if (eof)
				return "";
			fixed (byte* _record = record)
				return new string((sbyte*)_record, fieldDefs[index].index, fieldDefs[index].length);
		}

		public override long FieldGetLI(string cField)
		{
			// The value is stored as an 8-byte double and the cast truncates it toward zero, so
			// 12.9 gives 12.
			return (long)(eof ? 0 : BitConverter.ToDouble(record, _fieldInfo[cField].index));
		}

		public long? FieldGetLI_Null(string cField)
		{
			var ix = _fieldInfo[cField].index;
			// A first byte of 0x20 together with 0x80 in the eighth byte is returned as null
			// before any conversion.
			if (record[ix] == 0x20 && record[ix + 7] == 0x80)
				return null;
			return (long)BitConverter.ToDouble(record, ix);
		}

		public long? FieldGetLI_Null(int _index)
		{
			var ix = fieldDefs[_index].index;
			if (record[ix] == 0x20 && record[ix + 7] == 0x80)
				return null;
			return (long)BitConverter.ToDouble(record, ix);
		}

		/// <summary>
		/// Uses the same null test as FieldGetLI_Null but reads the 8 bytes as Int64 rather than as
		/// a double; the memo getters rely on this value.
		/// </summary>
		public long? FieldGetLong_Null(int _index)
		{
			var ix = fieldDefs[_index].index;
			if (record[ix] == 0x20 && record[ix + 7] == 0x80)
				return null;
			return BitConverter.ToInt64(record, ix);
		}

		public long FieldGetLI(int index)
		{
			return (long)(eof ? 0 : BitConverter.ToDouble(record, fieldDefs[index].index));
		}

		public override bool FieldGetL(string cField)
		{
			// Only the byte 'T' gives true; every other byte, including 'F' and a space, gives
			// false.
			return !eof && record[_fieldInfo[cField].index] == 'T';
		}

		public bool? FieldGetL_Null(string cField)
		{
			var b = record[_fieldInfo[cField].index];
			// A space byte means null.
			if (b == 0x20)
				return null;
			return b == 'T';
		}

		public bool? FieldGetL_Null(int index)
		{
			var b = record[fieldDefs[index].index];
			if (b == 0x20)
				return null;
			return b == 'T';
		}

		public bool FieldGetL(int index)
		{
			return !eof && record[fieldDefs[index].index] == 'T';
		}

		public override int FieldGetI(string cField)
		{
			int result = (eof ? 0 : BitConverter.ToInt32(record, _fieldInfo[cField].index));
			// Trap lege numeric veld
			return result == int.MinValue ? 0 : result;
		}

		public int? FieldGetI_Null(string cField)
		{
			var ix = _fieldInfo[cField].index;
			// Returns null when byte 3 of the 4-byte field is 0x80, tested before conversion.
			if (record[ix + 3] == 0x80)
				return null;
			return BitConverter.ToInt32(record, ix);


		}
		public int? FieldGetI_Null(int _index)
		{
			var ix = fieldDefs[_index].index;
			if (record[ix + 3] == 0x80)
				return null;
			return BitConverter.ToInt32(record, ix);
		}

		public int FieldGetI(int index)
		{
			int result = (eof ? 0 : BitConverter.ToInt32(record, fieldDefs[index].index));
			// Trap lege numeric veld
			return result == int.MinValue ? 0 : result;
		}

		public short? FieldGetSI_Null(string fieldName)
		{
			return FieldGetSI_Null(GetFieldIndex(fieldName));
		}

		public short? FieldGetSI_Null(int _index)
		{
			var ix = fieldDefs[_index].index;
			// For this two-byte field, 0x80 in the second byte means null.
			if (record[ix + 1] == 0x80)
				return null;
			return BitConverter.ToInt16(record, ix);
		}


		public override double FieldGetF(string cField)
		{
			var ix = _fieldInfo[cField].index;
			// Both eof and the null pattern give 0, so an empty field can't be told apart from a
			// stored 0 here; FieldGetF_Null keeps the two apart.
			return (eof || record[ix] == 32 && record[ix + 7] == 128) ? 0 : BitConverter.ToDouble(record, ix);
		}

		public double FieldGetF(int index)
		{
			var ix = fieldDefs[index].index;
			return (eof || record[ix] == 32 && record[ix + 7] == 128) ? 0 : BitConverter.ToDouble(record, ix);
		}

		public double? FieldGetF_Null(int index)
		{
			var ix = fieldDefs[index].index;
			if (record[ix] == 32 && record[ix + 7] == 128)
				return null;
			return BitConverter.ToDouble(record, ix);
		}

		/// <summary>
		/// Parses the raw character field with invariant culture: surrounding spaces and ','
		/// thousands separators are accepted and '.' is the decimal point, so " 1,234.50" gives
		/// 1234.5. At eof FieldGetC returns "", which gives null.
		/// </summary>
		public double? FieldGetNumeric_Null(int index)
		{
			string s = FieldGetC(index);
			if (double.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out double d))
				return d;
			else
				return null;

		}


		/// <summary>
		/// Returns the raw 4-byte day number, without the null and zero checks of FieldGetD_Null.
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
			// Null and 0 both give null; any other value is converted to a date by
			// FDate.FromJulianDate.
			int? jul = FieldGetI_Null(index);
			if (jul.HasValue && jul.Value != 0)
				return FDate.FromJulianDate(jul.Value);
			else
				return null;
		}

		/// <summary>
		/// Seeks on the current order handle, reloads the buffer and returns RecNo whether or not
		/// the key was found.
		/// </summary>
		public int Seek(byte[] key)
		{
			ushort usFound = 0;
			ACE32.AdsSeek(iOrderHandle, key, (ushort)key.Length, 1, 2, ref usFound);
			OnRecordMoved();
			return this.RecNo;
		}

		public void Seek(double uKey)
		{
			ushort usFound = 0;
			byte[] key;
			key = BitConverter.GetBytes(uKey);
			ACE32.AdsSeek(iOrderHandle, key, 8, 4, 2, ref usFound);
		}

		public override bool SeekLong(long uKey)
		{
			ushort usFound = 0;
			byte[] key;
			// The long is converted to a double first, so the key is the 8 bytes of a double, as
			// in the double overload. Returns whether a match was found.
			key = BitConverter.GetBytes((double)uKey);
			ACE32.AdsSeek(iOrderHandle, key, 8, 4, 2, ref usFound);
			OnRecordMoved();
			return usFound != 0;
		}

		public override bool Eof
		{
			get
			{
				return eof;
			}
		}


		public TimeSpan? FieldGetT_Null(int _index)
		{
			int? ix = FieldGetI_Null(_index);
			// Null or a negative value gives null; otherwise the integer counts milliseconds, so
			// 3600000 gives 01:00:00.
			if (ix < 0 || !ix.HasValue)
			{
				return null;
			}
			else
			{
				return TimeSpan.FromMilliseconds(ix.Value);
			}

		}

		public unsafe string FieldGetNChar_Null(int index)
		{
			var fd = fieldDefs[index];
			fixed (byte* _record = record)
			{
				// The whole field, twice the character length, is decoded as UTF-16; a first
				// character of 0 gives null.
				string result = new string((sbyte*)_record, fd.index, fd.length, Encoding.Unicode);
				return result[0] == 0 ? null : result;
			}
		}

		public string FieldGetNVarChar_Null(string fieldName)
		{
			return FieldGetNVarChar_Null(GetFieldIndex(fieldName));
		}

		public unsafe string FieldGetNVarChar_Null(int index)
		{
			var fd = fieldDefs[index];
			fixed (byte* _record = record)
			{
				// The character count sits in the field's last two bytes and only that many UTF-16
				// characters are decoded, so a count of 3 reads 6 bytes. A count of 0 gives null.
				int dataLen = BitConverter.ToInt16(record, fd.index + fd.length - 2);
				string result = new string((sbyte*)_record, fd.index, dataLen * 2, Encoding.Unicode);
				return result.Length == 0 ? null : result;
			}
		}

		public string FieldGetNMemo_Null(int _index)
		{
            var fd = fieldDefs[_index];
            // When the field's first 8 bytes read as Int64 are 0 there is no memo; otherwise the
            // text is fetched by field name.
            return FieldGetLong_Null(_index) == 0 ? null : FieldGetNMemo(fd.name);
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
				record = value;
				// Assigning null marks end of file and any non-null array clears it. The array
				// becomes the buffer itself, and OnRecordMoved keeps its length.
				eof = value == null;
			}
		}

		/// <summary>
		/// Returns a copy of the field's bytes, so changing the copy leaves the record untouched.
		/// </summary>
		public byte[] GetFieldData(string cField)
		{
			AdsFieldDef fd = _fieldInfo[cField];
			byte[] data = new byte[fd.length];
			for (int j = 0; j < fd.length; j++)
			{
				data[j] = record[j + fd.index];
			}
			return data;
		}

		public void SetCacheField(int fieldIndex, byte[] data)
		{
			AdsFieldDef fd = fieldDefs[fieldIndex];
			// Writes only into the local buffer at the field's offset. Data isn't limited to the
			// field's length, so extra bytes land in the following fields' positions.
			data.CopyTo(record, fd.index);
		}

		public string FieldGetMemo_Null(int _index)
		{
			var fd = fieldDefs[_index];
			// Applies the same zero test as FieldGetNMemo_Null, with the memo read through the
			// base class.
			return FieldGetLong_Null(_index) == 0 ? null : base.FieldGetMemo(fd.name);
		}

		public string FieldGetMemo_Null(string fieldName)
		{
			return FieldGetMemo_Null(GetFieldIndex(fieldName));
		}

        public DateTime? FieldGetTS_Null(int _index)
        {
            // The first 4 bytes give the date, where null or 0 gives null, and the next 4 bytes
            // are milliseconds added to that date.
            var fd = fieldDefs[_index];
            DateTime? dt = FieldGetD_Null(_index);
            int msec = BitConverter.ToInt32(record, fd.index + 4);
            return dt?.AddMilliseconds(msec);
        }

        public DateTime? FieldGetTS_Null(string fieldName)
        {
			return FieldGetTS_Null(GetFieldIndex(fieldName));
        }

    }
}
