using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Pelvirel;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Framework.Server.Data.Managed
{
	/// <summary>
	/// Direct, record-oriented access to an Advantage ADT table.
	/// </summary>
	/// <remarks>
	/// Callers move the cursor to a record and then exchange the current record buffer with typed field accessors. It works on the ADT file itself, not through the SQL/data-provider layer.
	/// </remarks>
	internal sealed class AdtTable : IDisposable
	{
		/// <summary>
		/// The header keeps the record count as a 32-bit little-endian value at this byte offset.
		/// Append rewrites it there.
		/// </summary>
		private const int RecordCountHeaderOffset = 24;

		private readonly FileStream stream;
		private readonly AdtTableLayout layout;
		private readonly byte[] recordBuffer;
		private AdtMemoFile? memoFile;
		private int currentRecordIndex = -1;
		private int recordCount;
		private int nextMemoBlock = -1;
		private bool currentRecordDirty;
		private bool disposed;

		/// <summary>
		/// Opens an ADT table for direct record-by-record access.
		/// </summary>
		/// <param name="path">The path to the ADT file.</param>
		internal AdtTable(string path)
		{
			if (String.IsNullOrWhiteSpace(path))
				throw new ArgumentException("A valid ADT path is required.", nameof(path));

			Path = path;
			FileStream? stream = null;

			try
			{
				// FileShare.ReadWrite lets other processes keep the table open while this instance
				// reads and writes it. Nothing here coordinates with them.
				stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
				// The layout is read before any field is assigned, so a malformed header throws
				// while the local stream still owns the handle.
				AdtTableLayout layout = AdtTableLayout.Load(stream);

				this.stream = stream;
				this.layout = layout;
				this.recordCount = layout.RecordCount;
				this.DataOffset = layout.DataOffset;
				this.RecordLength = layout.RecordLength;
				this.Fields = layout.Fields;
				this.recordBuffer = new byte[layout.RecordLength];
				// Clearing the local hands ownership to the instance. After this line the finally
				// block no longer disposes the stream. On any earlier throw the finally block
				// closes the handle.
				stream = null;
			}
			finally
			{
				stream?.Dispose();
			}
		}

		/// <summary>
		/// Gets the path to the ADT file.
		/// </summary>
		public string Path { get; }

		/// <summary>
		/// Gets the record count as currently recorded in the ADT metadata.
		/// </summary>
		public int RecordCount => this.recordCount;

		/// <summary>
		/// Gets the byte offset at which the fixed-length record area begins.
		/// </summary>
		public int DataOffset { get; }

		/// <summary>
		/// Gets the length, in bytes, of an individual fixed-length record.
		/// </summary>
		public int RecordLength { get; }

		/// <summary>
		/// Gets the fields described by the fixed-length record buffer.
		/// </summary>
		public IReadOnlyList<AdtFieldDescriptor> Fields { get; }

		/// <summary>
		/// Gets the zero-based index of the current record, or <c>-1</c> when positioning has never been established.
		/// </summary>
		public int CurrentRecordIndex => this.currentRecordIndex;

		/// <summary>
		/// Gets the one-based current record number, or zero when positioning has never been established.
		/// </summary>
		public int CurrentRecordNumber => this.currentRecordIndex >= 0 ? this.currentRecordIndex + 1 : 0;

		/// <summary>
		/// Gets the raw current record buffer, including the record delete flag at offset zero.
		/// </summary>
		public ArraySegment<byte> CurrentRecord
		{
			get
			{
				EnsureRecordLoaded();
				return new ArraySegment<byte>(this.recordBuffer, 0, this.recordBuffer.Length);
			}
		}

		/// <summary>
		/// Moves the cursor to the first record and loads its record buffer, if one exists.
		/// </summary>
		/// <returns>
		/// True if a record was loaded; otherwise false.
		/// </returns>
		public bool MoveFirst()
		{
			return MoveTo(0);
		}

		/// <summary>
		/// Moves the cursor forward. If the cursor has not yet been established, this behaves as MoveFirst().
		/// </summary>
		/// <returns>
		/// True if a record was loaded; otherwise false.
		/// </returns>
		public bool MoveNext()
		{
			// With no established position, MoveNext behaves like MoveFirst. Otherwise it steps
			// one past the current index, and it returns false past the last record without
			// moving.
			return MoveTo(this.currentRecordIndex < 0 ? 0 : this.currentRecordIndex + 1);
		}

		/// <summary>
		/// Skips a number of records relative to the current cursor position.
		/// </summary>
		/// <param name="recordCount">The relative number of records to move.</param>
		/// <returns>
		/// True if a record was loaded; otherwise false.
		/// </returns>
		public bool Skip(int recordCount)
		{
			// A zero skip reloads nothing. It only reports whether a record is loaded.
			if (recordCount == 0)
				return this.currentRecordIndex >= 0;

			// A backward skip from an unestablished cursor has no base position, so it fails
			// instead of counting from -1.
			if (this.currentRecordIndex < 0 && recordCount < 0)
				return false;

			// From an unestablished cursor the base is -1, so Skip(1) lands on record 0 and
			// Skip(3) on record 2.
			int current = this.currentRecordIndex < 0 ? -1 : this.currentRecordIndex;
			return MoveTo(current + recordCount);
		}

		/// <summary>
		/// Loads the specified physical record into the current record buffer.
		/// </summary>
		/// <param name="recordIndex">The zero-based record index.</param>
		/// <returns>
		/// True if the record exists and was loaded; otherwise false.
		/// </returns>
		public bool MoveTo(int recordIndex)
		{
			ThrowIfDisposed();

			// Out-of-range indexes return false before anything is flushed, so a pending edit
			// stays in the buffer and the cursor does not move.
			if (recordIndex < 0 || recordIndex >= this.recordCount)
				return false;

			// The pending edit must be written before the buffer is overwritten by the next
			// record, or the change would be lost.
			FlushCurrentRecord();

			this.stream.Seek(GetRecordOffset(recordIndex), SeekOrigin.Begin);
			AdtTableLayout.ReadExactly(this.stream, this.recordBuffer, 0, this.recordBuffer.Length);

			this.currentRecordIndex = recordIndex;
			this.currentRecordDirty = false;
			return true;
		}

		/// <summary>
		/// Appends a new empty record at the end of the table and positions the current record buffer at it.
		/// </summary>
		/// <returns>
		/// True after the record has been appended.
		/// </returns>
		public bool Append()
		{
			ThrowIfDisposed();
			FlushCurrentRecord();

			int recordIndex = this.recordCount;
			// The file grows by exactly one record. Example: DataOffset 400, RecordLength 50 and 3
			// records give a new length of 400 + 3*50 + 50 = 600. The new bytes exist on disk
			// before the buffer is written.
			long length = GetRecordOffset(recordIndex) + this.RecordLength;
			this.stream.SetLength(length);

			// The buffer is zeroed before the empty markers are set, so field types that
			// InitializeEmptyRecord does not touch stay all-zero.
			Array.Clear(this.recordBuffer, 0, this.recordBuffer.Length);
			InitializeEmptyRecord();

			this.currentRecordIndex = recordIndex;
			// The new record lives only in the buffer until the next flush. It is marked dirty so
			// that MoveTo, Append, Save or Dispose writes it.
			this.currentRecordDirty = true;
			this.recordCount++;
			// The header count is updated at once, while the record bytes are written later on
			// flush. Until then the file holds the zero bytes from SetLength at that slot.
			WriteRecordCount();
			return true;
		}

		/// <summary>
		/// Gets field metadata by name.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The matching field descriptor.
		/// </returns>
		public AdtFieldDescriptor GetField(string fieldName)
		{
			ThrowIfDisposed();

			if (String.IsNullOrWhiteSpace(fieldName))
				throw new ArgumentException("A field name is required.", nameof(fieldName));

			return this.layout.GetField(fieldName);
		}

		/// <summary>
		/// Gets the raw bytes for a field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// A segment over the fixed-length field bytes in the current record buffer.
		/// </returns>
		public ArraySegment<byte> GetFieldBytes(string fieldName)
		{
			AdtFieldDescriptor field = GetField(fieldName);
			EnsureRecordLoaded();
			return new ArraySegment<byte>(this.recordBuffer, field.RecordOffset, field.RecordLength);
		}

		/// <summary>
		/// Reads a string-like field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="encoding">An optional text encoding. If supplied, takes precedence over Pelvirel's ADS-style text decoding.</param>
		/// <returns>
		/// The decoded field value.
		/// </returns>
		/// <remarks>
		/// String and CiString fields whose first byte is <c>0x07</c> are decoded as UTF-8 from the following byte on; that first byte is not part of the text value.
		/// </remarks>
		public string GetString(string fieldName, Encoding? encoding = null)
		{
			AdtFieldDescriptor field = GetField(fieldName);
			ArraySegment<byte> slice = GetFieldBytes(fieldName);
			encoding ??= GetTextEncoding(field);

			// For String and CiString, a leading 0x07 byte switches decoding to UTF-8 and ignores
			// the encoding argument. That byte is dropped from the result.
			if ((field.FieldType == AdsFieldType.String || field.FieldType == AdsFieldType.CiString) &&
				slice.Count > 0 && slice.Array![slice.Offset] == 0x07)
			{
				// Plain ADS string content uses UTF-8 after the encryption flag.
				return Encoding.UTF8.GetString(slice.Array!, slice.Offset + 1, slice.Count - 1).TrimEnd('\0', ' ');
			}

			string value = encoding.GetString(slice.Array!, slice.Offset, slice.Count);
			// Embedded zero bytes in fixed strings become spaces, so a zero-filled field reads as
			// blanks rather than NULs. Trailing padding is not trimmed here.
			return (field.FieldType == AdsFieldType.String || field.FieldType == AdsFieldType.CiString) ? value.Replace('\0', ' ') : value;
		}

		/// <summary>
		/// Reads a 32-bit integer field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded integer.
		/// </returns>
		public int GetInt32(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 4)
				throw new InvalidOperationException("Field is not stored as a 32-bit integer: " + fieldName);

			int value = BitConverter.ToInt32(slice.Array!, slice.Offset);
			// Int32.MinValue is the empty marker written by InitializeEmptyRecord, so an empty
			// field reads as 0. Callers cannot tell empty from a stored 0 without IsEmpty.
			return value == Int32.MinValue ? 0 : value;
		}

		/// <summary>
		/// Reads a 64-bit integer field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded integer.
		/// </returns>
		public long GetInt64(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 8)
				throw new InvalidOperationException("Field is not stored as a 64-bit integer: " + fieldName);

			// Long fields share the 8-byte empty marker with Double and Money: first byte 0x20,
			// last byte 0x80. Such a field reads as 0.
			if (IsFloatingPointEmpty(slice))
				return 0L;

			return BitConverter.ToInt64(slice.Array!, slice.Offset);
		}

		/// <summary>
		/// Reads a logical field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// True or false.
		/// </returns>
		/// <remarks>
		/// <c>'1'</c>, <c>'T'</c>, <c>'Y'</c> (in either case) are true; <c>'0'</c>, <c>'F'</c>, <c>'N'</c> (in either case), space, and null are false. Any other non-zero byte is true.
		/// </remarks>
		public bool GetBoolean(string fieldName)
		{
			ArraySegment<byte> segment = GetFieldBytes(fieldName);

			if (segment.Count != 1)
				throw new InvalidOperationException("Field is not stored as a logical byte: " + fieldName);

			switch ((char) segment.Array![segment.Offset])
			{
				case '1':
				case 'T':
				case 'Y':
				case 't':
				case 'y':
					return true;
				case '\0':
				case ' ':
				case '0':
				case 'F':
				case 'N':
				case 'f':
				case 'n':
					return false;
				default:
					// Any byte outside the listed letters and digits is treated as true, because
					// zero is already handled by the '\0' case.
					return segment.Array[segment.Offset] != 0;
			}
		}

		/// <summary>
		/// Reads a date field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded date.
		/// </returns>
		/// <remarks>
		/// Date fields are stored as a 32-bit Julian day number.
		/// </remarks>
		public DateTime GetDate(string fieldName)
		{
			AdtFieldDescriptor field = GetField(fieldName);
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (field.FieldType == AdsFieldType.CompactDate)
				throw new NotSupportedException("CompactDate fields are not supported for managed ADT free tables.");

			if (slice.Count != 4)
				throw new InvalidOperationException("Field is not stored as a date: " + fieldName);

			// Zero is the empty date written by SetEmpty and by a freshly appended record. How it
			// maps to a DateTime depends on FDate.FromJulianDate.
			return FDate.FromJulianDate(BitConverter.ToInt32(slice.Array!, slice.Offset));
		}

		/// <summary>
		/// Reads a time-of-day field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded time, or <see cref="TimeSpan.Zero"/> when the field contains an empty time.
		/// </returns>
		/// <remarks>
		/// Time fields store time components as milliseconds since midnight. A negative value marks an empty time.
		/// </remarks>
		public TimeSpan GetTime(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 4)
				throw new InvalidOperationException("Field is not stored as a time: " + fieldName);

			int milliseconds = BitConverter.ToInt32(slice.Array!, slice.Offset);

			// Negative values, including the -1 written for an empty Time, read as midnight. Use
			// IsEmpty to tell them apart.
			if (milliseconds < 0)
				return TimeSpan.Zero;

			return TimeSpan.FromMilliseconds(milliseconds);
		}

		/// <summary>
		/// Reads a date/time field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded timestamp, or <see cref="DateTime.MinValue"/> when the field has not been set.
		/// </returns>
		public DateTime GetTimestamp(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 8)
				throw new InvalidOperationException("Field is not stored as a timestamp: " + fieldName);

			int julianDay = BitConverter.ToInt32(slice.Array!, slice.Offset);

			// A zero day number means unset, whatever the time half holds. SetEmpty writes 0 here
			// with -1 as the time.
			if (julianDay == 0)
				return DateTime.MinValue;

			int milliseconds = BitConverter.ToInt32(slice.Array!, slice.Offset + 4);
			// The -1 empty-time marker is clamped, so a date with an empty time reads as that day
			// at midnight.
			if (milliseconds < 0)
				milliseconds = 0;

			return FDate.FromJulianDate(julianDay).Add(TimeSpan.FromMilliseconds(milliseconds));
		}

		/// <summary>
		/// Indicates whether the current record has its delete flag set.
		/// </summary>
		/// <returns>
		/// True for a deleted record; otherwise false.
		/// </returns>
		public bool IsDeleted()
		{
			EnsureRecordLoaded();
			// Only bit 0 of the flag byte means deleted. Other bits, such as the 0x04 written by
			// Append, are kept.
			return (this.recordBuffer[0] & 0x01) != 0;
		}

		/// <summary>
		/// Marks the current record as deleted without physically removing its bytes.
		/// </summary>
		public void Delete()
		{
			EnsureRecordLoaded();
			// The record bytes stay in place and only the flag bit is set. The change reaches disk
			// on the next flush.
			this.recordBuffer[0] |= 0x01;
			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Determines whether the specified field is empty/null.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// True if the current record field is empty/null; otherwise false.
		/// </returns>
		public bool IsEmpty(string fieldName)
		{
			AdtFieldDescriptor field = GetField(fieldName);

			// Each type is tested against the marker its writers and InitializeEmptyRecord use.
			// Unlisted types, such as Logical and Guid, always report not empty.
			return field.FieldType switch
			{
				AdsFieldType.Date => GetDate(fieldName) == DateTime.MinValue,
				AdsFieldType.Time => ReadMilliseconds(fieldName) < 0,
				AdsFieldType.TimeStamp or AdsFieldType.ModTime => GetTimestamp(fieldName) == DateTime.MinValue,
				AdsFieldType.Memo or AdsFieldType.VarChar or AdsFieldType.NVarChar or AdsFieldType.NMemo => GetSidecarLength(fieldName) == 0,
				AdsFieldType.Binary or AdsFieldType.Image => GetSidecarLength(fieldName) == 0,
				AdsFieldType.String or AdsFieldType.CiString => String.IsNullOrWhiteSpace(GetString(fieldName).TrimEnd()),
				AdsFieldType.ShortInt => IsInt16Empty(fieldName),
				AdsFieldType.Integer or AdsFieldType.AutoInc => IsInt32Empty(fieldName),
				AdsFieldType.Double or AdsFieldType.Money or AdsFieldType.Long or AdsFieldType.RowVersion => IsFloatBackedEmpty(fieldName),
				AdsFieldType.Numeric => String.IsNullOrWhiteSpace(GetString(fieldName, Encoding.ASCII).TrimEnd()),
				_ => false
			};
		}

		/// <summary>
		/// Reads a 16-bit integer field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded integer.
		/// </returns>
		public short GetInt16(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 2)
				throw new InvalidOperationException("Field is not stored as a 16-bit integer: " + fieldName);

			short value = BitConverter.ToInt16(slice.Array!, slice.Offset);
			// Int16.MinValue (-32768) is the empty marker and reads as 0.
			return value == Int16.MinValue ? (short) 0 : value;
		}

		/// <summary>
		/// Reads a double-precision field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded double.
		/// </returns>
		public double GetDouble(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 8)
				throw new InvalidOperationException("Field is not stored as a double: " + fieldName);

			// The check runs on the raw bytes first, so the empty marker is never decoded as a
			// double.
			return IsFloatingPointEmpty(slice) ? 0d : BitConverter.ToDouble(slice.Array!, slice.Offset);
		}

		/// <summary>
		/// Reads a numeric field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded numeric.
		/// </returns>
		public double GetNumeric(string fieldName)
		{
			if (GetField(fieldName).FieldType != AdsFieldType.Numeric)
				throw new InvalidOperationException("Field is not stored as a numeric value: " + fieldName);

			string value = GetString(fieldName, Encoding.ASCII);

			if (String.IsNullOrWhiteSpace(value))
				return 0d;

			// The parse is invariant-culture, matching SetNumeric's output, so the decimal point
			// is always '.'. Leading blanks are allowed by NumberStyles.Float.
			return Double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads a money field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded money value.
		/// </returns>
		public double GetMoney(string fieldName)
		{
			if (GetField(fieldName).FieldType != AdsFieldType.Money)
				throw new InvalidOperationException("Field is not stored as a money value: " + fieldName);

			ArraySegment<byte> slice = GetFieldBytes(fieldName);
			if (slice.Count != 8)
				throw new InvalidOperationException("Field is not stored as a money value: " + fieldName);

			// Money is a 64-bit integer count of ten-thousandths. Example: 123457 reads as
			// 12.3457.
			return IsFloatingPointEmpty(slice) ? 0d : BitConverter.ToInt64(slice.Array!, slice.Offset) / 10000d;
		}

		/// <summary>
		/// Reads a GUID field from the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The decoded GUID, or <see cref="Guid.Empty"/> for an empty text-backed GUID.
		/// </returns>
		public Guid GetGuid(string fieldName)
		{
			AdtFieldDescriptor field = GetField(fieldName);
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			// A 16-byte field holds the raw Guid byte layout. Any other length is treated as text.
			if (field.RecordLength == 16)
			{
				byte[] raw = new byte[slice.Count];
				Buffer.BlockCopy(slice.Array!, slice.Offset, raw, 0, raw.Length);
				return new Guid(raw);
			}

			string value = GetString(fieldName).Trim();
			// A blank text GUID reads as Guid.Empty. Non-blank text must parse as a Guid, or the
			// constructor throws.
			return String.IsNullOrWhiteSpace(value) ? Guid.Empty : new Guid(value);
		}

		/// <summary>
		/// Reads an inline or sidecar text field from the table.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="encoding">An optional text encoding for Memo and VarChar fields. Defaults to the system default encoding; NVarChar and NMemo fields always use UTF-16.</param>
		/// <returns>
		/// The decoded text value.
		/// </returns>
		/// <remarks>
		/// <para>
		/// VarChar and NVarChar fields are stored inline in the record, including a length suffix. Memo and NMemo fields use an 8-byte inline reference to a sidecar block chain, plus their own length.
		/// </para>
		/// <para>
		/// NMemo fields store the text in expanded UTF-16 form, with a zero byte after each UTF-16 byte.
		/// </para>
		/// </remarks>
		public string GetMemo(string fieldName, Encoding? encoding = null)
		{
			AdtFieldDescriptor field = GetField(fieldName);

			return field.FieldType switch
			{
				AdsFieldType.VarChar => ReadInlineVarChar(field, encoding ?? Encoding.Default),
				AdsFieldType.NVarChar => ReadInlineNVarChar(field),
				AdsFieldType.NMemo => DecodeExpandedUnicode(ReadSidecarField(fieldName, AdsFieldType.NMemo)).TrimEnd('\0'),
				_ => (encoding ?? Encoding.Default).GetString(ReadSidecarField(fieldName, AdsFieldType.Memo)).TrimEnd('\0')
			};
		}

		/// <summary>
		/// Reads a binary memo/blob field from the table.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The binary memo content.
		/// </returns>
		/// <remarks>
		/// Matches Binary and Image fields. Other text-like field types such as Memo, VarChar, NVarChar, and NMemo are exposed through <see cref="GetMemo(string,Encoding?)" />.
		/// </remarks>
		public byte[] GetBinary(string fieldName)
		{
			return ReadSidecarField(fieldName, AdsFieldType.Binary, AdsFieldType.Image);
		}

		/// <summary>
		/// Gets the logical sidecar length of a memo/blob field, without decoding the value.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>
		/// The byte length recorded for an inline or sidecar variable-length field.
		/// </returns>
		public int GetSidecarLength(string fieldName)
		{
			AdtFieldDescriptor field = GetField(fieldName);

			// VarChar and NVarChar keep their length in the last two bytes of the field itself.
			// The other types read the length half of the 8-byte block reference.
			if (field.FieldType == AdsFieldType.VarChar || field.FieldType == AdsFieldType.NVarChar)
				return ReadInlineVarCharLength(field);

			return ReadSidecarReference(fieldName).Length;
		}

		/// <summary>
		/// Writes a fixed-length string field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		/// <param name="encoding">An optional text encoding. Defaults to the system default encoding.</param>
		public void SetString(string fieldName, string value, Encoding? encoding = null)
		{
			EnsureWritableField(fieldName, AdsFieldType.String, AdsFieldType.CiString);

			AdtFieldDescriptor field = this.layout.GetField(fieldName);
			ArraySegment<byte> segment = GetWritableFieldBytes(field);
			encoding ??= Encoding.Default;
			// The whole field is space-filled first, so shorter values come out right-padded with
			// blanks.
			value ??= String.Empty;

			for (int i = 0; i < segment.Count; i++)
				segment.Array![segment.Offset + i] = 0x20;

			byte[] encoded = encoding.GetBytes(value);
			// The length is checked in encoded bytes, not characters. With a multibyte encoding
			// fewer characters fit. On failure the field is already blanked.
			if (encoded.Length > segment.Count)
				throw new InvalidOperationException("Value exceeds the fixed field length for " + fieldName + ".");

			Buffer.BlockCopy(encoded, 0, segment.Array!, segment.Offset, encoded.Length);
			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Writes a memo-compatible field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		/// <param name="encoding">An optional text encoding for Memo and VarChar fields. Defaults to the system default encoding; NVarChar and NMemo fields always use UTF-16.</param>
		/// <remarks>
		/// This is the writer counterpart to <see cref="GetMemo(string,Encoding?)" />.
		/// </remarks>
		public void SetMemo(string fieldName, string value, Encoding? encoding = null)
		{
			AdtFieldDescriptor field = this.layout.GetField(fieldName);
			encoding ??= Encoding.Default;

			switch (field.FieldType)
			{
				case AdsFieldType.Memo:
					WriteSidecarReference(field, encoding.GetBytes(value ?? String.Empty));
					break;
				case AdsFieldType.NMemo:
					// UTF-16 bytes are expanded before storage. Example: "A" becomes 41 00, which
					// is stored as 41 00 00 00 with a length of 4.
					WriteSidecarReference(field, ExpandUnicodeBytes(Encoding.Unicode.GetBytes(value ?? String.Empty)));
					break;
				case AdsFieldType.VarChar:
					WriteInlineVarChar(field, value, encoding);
					break;
				case AdsFieldType.NVarChar:
					WriteInlineNVarChar(field, value);
					break;
				default:
					throw new InvalidOperationException("Field " + fieldName + " has unsupported type " + field.FieldType + " for this writer method.");
			}
		}

		/// <summary>
		/// Replaces a Binary or Image sidecar field with the supplied bytes.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The content to append and reference from the sidecar field.</param>
		public void SetBinary(string fieldName, byte[] value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Binary, AdsFieldType.Image);
			WriteSidecarReference(fieldName, value ?? Array.Empty<byte>());
		}


		/// <summary>
		/// Writes a logical field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetBoolean(string fieldName, bool value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Logical);
			ArraySegment<byte> segment = GetWritableFieldBytes(this.layout.GetField(fieldName));
			// Only 'T' and 'F' are written, although GetBoolean accepts more forms.
			segment.Array![segment.Offset] = value ? (byte) 'T' : (byte) 'F';
			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Writes a 16-bit integer field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetInt16(string fieldName, short value)
		{
			EnsureWritableField(fieldName, AdsFieldType.ShortInt);
			WriteBytes(fieldName, BitConverter.GetBytes(value));
		}

		/// <summary>
		/// Writes a 32-bit integer field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetInt32(string fieldName, int value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Integer, AdsFieldType.AutoInc);
			WriteBytes(fieldName, BitConverter.GetBytes(value));
		}

		/// <summary>
		/// Writes a 64-bit integer field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetInt64(string fieldName, long value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Long, AdsFieldType.RowVersion);
			WriteBytes(fieldName, BitConverter.GetBytes(value));
		}

		/// <summary>
		/// Writes a double field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetDouble(string fieldName, double value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Double);
			WriteBytes(fieldName, BitConverter.GetBytes(value));
		}

		/// <summary>
		/// Writes a numeric field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		/// <remarks>
		/// Numeric fields are fixed-width ASCII fields, right-aligned and padded with blank spaces. Values that do not fit inside the field capacity are rejected.
		/// </remarks>
		public void SetNumeric(string fieldName, double value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Numeric);

			if (Double.IsNaN(value) || Double.IsInfinity(value))
				throw new InvalidOperationException("Numeric values must be finite for " + fieldName + ".");

			AdtFieldDescriptor field = this.layout.GetField(fieldName);
			ArraySegment<byte> segment = GetWritableFieldBytes(field);
			// Decimal conversion avoids binary rounding in the text form. Example: 3.14159 with 2
			// decimals gives "3.14".
			decimal decimalValue = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
			// Without decimals the value is truncated, not rounded, so 7.9 is stored as "7".
			string text = field.FieldDecimals <= 0
				? decimal.Truncate(decimalValue).ToString(CultureInfo.InvariantCulture)
				: decimal.Round(decimalValue, field.FieldDecimals, MidpointRounding.AwayFromZero).ToString("F" + field.FieldDecimals.ToString(), CultureInfo.InvariantCulture);
			byte[] bytes = Encoding.ASCII.GetBytes(text);

			// The width is checked before the field is blanked, so a rejected value leaves the old
			// text intact.
			if (bytes.Length > segment.Count)
				throw new InvalidOperationException("Value exceeds the fixed field length for " + fieldName + ".");

			for (int i = 0; i < segment.Count; i++)
				segment.Array![segment.Offset + i] = 0x20;

			// Text is right-aligned. Example: "3.14" in a 6-byte field is stored as two spaces
			// followed by "3.14".
			Buffer.BlockCopy(bytes, 0, segment.Array!, segment.Offset + segment.Count - bytes.Length, bytes.Length);
			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Writes a money field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		/// <remarks>
		/// Money values are stored in ten-thousandths.
		/// </remarks>
		public void SetMoney(string fieldName, double value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Money);

			if (Double.IsNaN(value) || Double.IsInfinity(value))
				throw new InvalidOperationException("Money values must be finite for " + fieldName + ".");

			// Values are scaled to ten-thousandths with midpoint rounding away from zero. Example:
			// 12.34565 becomes 123457. Values beyond the Int64 range throw from Decimal.ToInt64.
			long scaled = Decimal.ToInt64(Decimal.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture) * 10000m, 0, MidpointRounding.AwayFromZero));
			WriteBytes(fieldName, BitConverter.GetBytes(scaled));
		}

		/// <summary>
		/// Writes a date field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetDate(string fieldName, DateTime value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Date);
			WriteBytes(fieldName, BitConverter.GetBytes(ToJulianDate(value)));
		}

		/// <summary>
		/// Writes a time-of-day field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetTime(string fieldName, TimeSpan value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Time);

			// Only times in [0, 24h) are accepted, which keeps the millisecond count between 0 and
			// 86,399,999. This fits an int and never collides with the negative empty marker.
			if (value < TimeSpan.Zero || value >= TimeSpan.FromDays(1))
				throw new InvalidOperationException("Time values must be within a single day for " + fieldName + ".");

			// Sub-millisecond parts are dropped by the int cast.
			WriteBytes(fieldName, BitConverter.GetBytes(checked((int) value.TotalMilliseconds)));
		}

		/// <summary>
		/// Writes a date/time field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		public void SetTimestamp(string fieldName, DateTime value)
		{
			EnsureWritableField(fieldName, AdsFieldType.TimeStamp, AdsFieldType.ModTime);

			// DateTime.MinValue is written as the empty timestamp (day 0, time -1), so it reads
			// back as DateTime.MinValue.
			if (value == DateTime.MinValue)
			{
				SetEmpty(fieldName);
				return;
			}

			AdtFieldDescriptor field = this.layout.GetField(fieldName);
			ArraySegment<byte> segment = GetWritableFieldBytes(field);
			// The date part goes in the first 4 bytes and milliseconds since midnight in the last
			// 4. This is the layout GetTimestamp reads.
			Buffer.BlockCopy(BitConverter.GetBytes(ToJulianDate(value.Date)), 0, segment.Array!, segment.Offset, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(checked((int) value.TimeOfDay.TotalMilliseconds)), 0, segment.Array!, segment.Offset + 4, 4);
			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Writes a GUID field in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <param name="value">The value to write.</param>
		/// <remarks>
		/// 16-byte GUID fields receive the raw GUID bytes. Text-backed GUID fields receive the hyphenated text form, padded with spaces.
		/// </remarks>
		public void SetGuid(string fieldName, Guid value)
		{
			EnsureWritableField(fieldName, AdsFieldType.Guid);

			AdtFieldDescriptor field = this.layout.GetField(fieldName);

			if (field.RecordLength == 16)
			{
				WriteBytes(fieldName, value.ToByteArray());
				return;
			}

			ArraySegment<byte> segment = GetWritableFieldBytes(field);
			// The field is filled with spaces before copying. A Guid in "D" form is 36 ASCII
			// characters, so a longer field keeps trailing blanks.
			Fill(field, 0x20);
			byte[] encoded = Encoding.ASCII.GetBytes(value.ToString("D"));

			if (encoded.Length > segment.Count)
				throw new InvalidOperationException("Value exceeds the fixed field length for " + fieldName + ".");

			Buffer.BlockCopy(encoded, 0, segment.Array!, segment.Offset, encoded.Length);
			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Writes an empty/null value in the current record buffer.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <remarks>
		/// String fields are blanked with spaces; VarChar, NVarChar and GUID fields are zeroed. Memo, NMemo, Binary and Image fields get a cleared sidecar reference. Date, time and timestamp fields receive their empty markers. Other field types are not supported.
		/// </remarks>
		public void SetEmpty(string fieldName)
		{
			AdtFieldDescriptor field = this.layout.GetField(fieldName);
			EnsureRecordLoaded();

			switch (field.FieldType)
			{
				case AdsFieldType.String:
				case AdsFieldType.CiString:
					// String fields are cleared and then space-filled, ending as all blanks.
					ClearInlineField(field);
					Fill(field, 0x20);
					break;

				case AdsFieldType.VarChar:
				case AdsFieldType.NVarChar:
					ClearInlineField(field);
					break;

				case AdsFieldType.Memo:
				case AdsFieldType.Binary:
				case AdsFieldType.Image:
				case AdsFieldType.NMemo:
					// An empty payload allocates no blocks and writes block 0 with length 0, which
					// ReadSidecarField treats as empty.
					WriteSidecarReference(field, Array.Empty<byte>());
					break;

				case AdsFieldType.Date:
					WriteBytes(field.Name, BitConverter.GetBytes(0));
					break;

				case AdsFieldType.Time:
					WriteBytes(field.Name, BitConverter.GetBytes(-1));
					break;

				case AdsFieldType.TimeStamp:
				case AdsFieldType.ModTime:
					// Day 0 with time -1 is the same empty pattern that IsEmpty and GetTimestamp
					// check.
					WriteTimestampBytes(field, 0, -1);
					break;

				case AdsFieldType.Guid:
					ClearInlineField(field);
					break;

				default:
					throw new NotSupportedException("Managed ADT empty/null writes are not supported yet for " + field.FieldType + ".");
			}

			this.currentRecordDirty = true;
		}

		/// <summary>
		/// Writes a dirty current record and flushes the underlying file to disk.
		/// </summary>
		public void Save()
		{
			ThrowIfDisposed();
			FlushCurrentRecord();
			// Flush(true) asks the OS to push the file buffers to disk, not just to the
			// FileStream.
			this.stream.Flush(true);
		}

		/// <summary>
		/// Releases all resources held for the ADT file.
		/// </summary>
		public void Dispose()
		{
			if (this.disposed)
				return;

			// Save runs before the disposed flag is set, so its disposal check passes and a
			// pending record is written before the streams close.
			Save();
			// The memo file is opened lazily and may never have been created.
			this.memoFile?.Dispose();
			this.stream.Dispose();
			this.disposed = true;
		}

		private byte[] ReadSidecarField(string fieldName, params AdsFieldType[] expectedTypes)
		{
			AdtFieldDescriptor field = GetField(fieldName);

			if (Array.IndexOf(expectedTypes, field.FieldType) < 0)
				throw new InvalidOperationException("Field " + fieldName + " has unsupported type " + field.FieldType + " for sidecar reading.");

			(int FirstBlock, int Length) reference = ReadSidecarReference(fieldName);

			// Block 0 or length 0 means no payload, and the memo file is not opened for it.
			if (reference.FirstBlock == 0 || reference.Length == 0)
				return Array.Empty<byte>();

			return LoadMemoFile().Read(reference.FirstBlock, reference.Length);
		}

		private (int FirstBlock, int Length) ReadSidecarReference(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			// The reference is a 32-bit first block followed by a 32-bit byte length, both
			// little-endian.
			if (slice.Count < 8)
				throw new InvalidDataException("Encountered an ADT sidecar field with an invalid inline reference.");

			int firstBlock = BitConverter.ToInt32(slice.Array!, slice.Offset);
			int length = BitConverter.ToInt32(slice.Array!, slice.Offset + 4);

			if (firstBlock < 0)
				throw new InvalidDataException("Encountered an ADT sidecar field with a negative block reference.");

			if (length < 0)
				throw new InvalidDataException("Encountered an ADT sidecar field with a negative payload length.");

			return (firstBlock, length);
		}

		/// <summary>
		/// Reads the raw Time-field millisecond value of a field.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>The integer stored in the field. Negative values indicate an empty Time field.</returns>
		private int ReadMilliseconds(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);

			if (slice.Count != 4)
				throw new InvalidOperationException("Field is not stored as a time: " + fieldName);

			return BitConverter.ToInt32(slice.Array!, slice.Offset);
		}
		/// <summary>
		/// Determines whether an Int16 field contains the -32768 empty marker.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>True if the field is empty.</returns>
		private bool IsInt16Empty(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);
			return slice.Count == 2 && BitConverter.ToInt16(slice.Array!, slice.Offset) == Int16.MinValue;
		}

		/// <summary>
		/// Determines whether an Int32 field contains the int.MinValue empty marker.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>True if the field is empty.</returns>
		private bool IsInt32Empty(string fieldName)
		{
			ArraySegment<byte> slice = GetFieldBytes(fieldName);
			return slice.Count == 4 && BitConverter.ToInt32(slice.Array!, slice.Offset) == Int32.MinValue;
		}

		/// <summary>
		/// Determines whether a float-backed value contains the empty marker pattern.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>True if the value is empty.</returns>
		private bool IsFloatBackedEmpty(string fieldName)
		{
			return IsFloatingPointEmpty(GetFieldBytes(fieldName));
		}

		private static bool IsFloatingPointEmpty(ArraySegment<byte> bytes)
		{
			// The empty marker is 0x20 in the first byte and 0x80 in the last. Bytes in between
			// are not checked, so any 8-byte value matching both ends counts as empty.
			return bytes.Count == 8 && bytes.Array![bytes.Offset] == 0x20 && bytes.Array[bytes.Offset + 8 - 1] == 0x80;
		}

		private static Encoding GetTextEncoding(AdtFieldDescriptor field)
		{
			// NMemo decodes as UTF-16. Every other type uses Pelvirel.Text.Encoding.Default unless
			// the caller passes an encoding.
			return field.FieldType == AdsFieldType.NMemo ? Encoding.Unicode : Pelvirel.Text.Encoding.Default;
		}

		private string ReadInlineVarChar(AdtFieldDescriptor field, Encoding encoding)
		{
			ArraySegment<byte> slice = GetFieldBytes(field.Name);
			int length = ReadInlineVarCharLength(field);
			// The stored length is capped to the payload area (the field minus the 2-byte suffix),
			// so a corrupt suffix cannot read into the next field.
			length = Math.Min(length, Math.Max(0, slice.Count - 2));
			return encoding.GetString(slice.Array!, slice.Offset, length).TrimEnd('\0', ' ');
		}

		private string ReadInlineNVarChar(AdtFieldDescriptor field)
		{
			ArraySegment<byte> slice = GetFieldBytes(field.Name);
			int logicalLength = ReadInlineVarCharLength(field);

			if (logicalLength <= 0)
				return String.Empty;

			// The suffix holds the UTF-16 byte count and the stored form is twice that. Example:
			// "AB" has a suffix of 4 and occupies 8 bytes.
			int byteLength = Math.Min(slice.Count - 2, logicalLength * 2);
			return DecodeExpandedUnicode(slice.Array!, slice.Offset, byteLength).TrimEnd('\0');
		}

		private int ReadInlineVarCharLength(AdtFieldDescriptor field)
		{
			ArraySegment<byte> slice = GetFieldBytes(field.Name);

			if (slice.Count < 2)
				throw new InvalidDataException("Encountered an inline ADT varchar field with an invalid length suffix.");

			// The length suffix is an unsigned 16-bit value in the last two bytes of the field.
			return BitConverter.ToUInt16(slice.Array!, slice.Offset + slice.Count - 2);
		}

		private void WriteBytes(string fieldName, byte[] bytes)
		{
			AdtFieldDescriptor field = this.layout.GetField(fieldName);
			ArraySegment<byte> segment = GetWritableFieldBytes(field);

			// Fixed-width writers must match the field size exactly. This rejects, for example, an
			// 8-byte value for a 4-byte field.
			if (segment.Count != bytes.Length)
				throw new InvalidOperationException("Unexpected fixed field length for " + fieldName + ".");

			Buffer.BlockCopy(bytes, 0, segment.Array!, segment.Offset, bytes.Length);
			this.currentRecordDirty = true;
		}

		private ArraySegment<byte> GetWritableFieldBytes(AdtFieldDescriptor field)
		{
			EnsureRecordLoaded();

			// Fields whose values live in the memo file have no inline value to overwrite, so only
			// inline fields pass.
			if (!field.StoresValueInline)
				throw new NotSupportedException("Writing memo/blob fields is not supported in this proof of concept: " + field.Name);

			return new ArraySegment<byte>(this.recordBuffer, field.RecordOffset, field.RecordLength);
		}

		private void EnsureWritableField(string fieldName, params AdsFieldType[] expectedTypes)
		{
			AdtFieldDescriptor field = this.layout.GetField(fieldName);

			if (Array.IndexOf(expectedTypes, field.FieldType) < 0)
				throw new InvalidOperationException("Field " + fieldName + " has unsupported type " + field.FieldType + " for this writer method.");
		}

		private void WriteSidecarReference(string fieldName, byte[] value)
		{
			WriteSidecarReference(this.layout.GetField(fieldName), value);
		}

		private void WriteSidecarReference(AdtFieldDescriptor field, byte[] value)
		{
			EnsureRecordLoaded();

			// The reference takes 8 bytes and the field must be at least 9 long. The rest of the
			// field is zeroed below.
			if (field.RecordLength < 9)
				throw new InvalidDataException("Encountered an ADT sidecar field with an invalid inline reference length.");

			int firstBlock = 0;

			if (value.Length != 0)
			{
				// Blocks are reserved before writing, so the memo cursor advances even if the
				// write throws. Each call takes fresh blocks after the highest known one.
				firstBlock = AllocateMemoBlocks(value.Length);
				LoadMemoFile().Write(firstBlock, value);
			}

			ArraySegment<byte> segment = new ArraySegment<byte>(this.recordBuffer, field.RecordOffset, field.RecordLength);
			// The whole inline slot is zeroed so no bytes of an earlier reference survive past the
			// 8-byte block/length pair.
			Array.Clear(segment.Array!, segment.Offset, segment.Count);
			Buffer.BlockCopy(BitConverter.GetBytes(firstBlock), 0, segment.Array!, segment.Offset, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(value.Length), 0, segment.Array!, segment.Offset + 4, 4);
			this.currentRecordDirty = true;
		}

		private void WriteInlineVarChar(AdtFieldDescriptor field, string value, Encoding encoding)
		{
			value ??= String.Empty;
			byte[] bytes = encoding.GetBytes(value);
			int capacity = GetInlinePayloadLength(field);

			if (bytes.Length > capacity)
				throw new InvalidOperationException("Value exceeds the fixed field length for " + field.Name + ".");

			ClearInlineField(field);
			Buffer.BlockCopy(bytes, 0, this.recordBuffer, field.RecordOffset, bytes.Length);
			WriteInlineLengthSuffix(field, bytes.Length);
			this.currentRecordDirty = true;
		}

		private void WriteInlineNVarChar(AdtFieldDescriptor field, string value)
		{
			value ??= String.Empty;
			byte[] raw = Encoding.Unicode.GetBytes(value);
			byte[] expanded = ExpandUnicodeBytes(raw);
			int capacity = GetInlinePayloadLength(field);

			if (expanded.Length > capacity)
				throw new InvalidOperationException("Value exceeds the fixed field length for " + field.Name + ".");

			ClearInlineField(field);
			Buffer.BlockCopy(expanded, 0, this.recordBuffer, field.RecordOffset, expanded.Length);
			// The suffix holds the UTF-16 byte count, which is half the expanded length stored in
			// the field.
			WriteInlineLengthSuffix(field, raw.Length);
			this.currentRecordDirty = true;
		}


		private void WriteInlineLengthSuffix(AdtFieldDescriptor field, int valueLength)
		{
			// The checked cast throws for lengths above 65,535 instead of wrapping.
			byte[] suffix = BitConverter.GetBytes(checked((ushort) valueLength));
			Buffer.BlockCopy(suffix, 0, this.recordBuffer, field.RecordOffset + field.RecordLength - 2, suffix.Length);
		}

		private void WriteTimestampBytes(AdtFieldDescriptor field, int julianDate, int milliseconds)
		{
			ArraySegment<byte> segment = GetWritableFieldBytes(field);
			Buffer.BlockCopy(BitConverter.GetBytes(julianDate), 0, segment.Array!, segment.Offset, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(milliseconds), 0, segment.Array!, segment.Offset + 4, 4);
			this.currentRecordDirty = true;
		}

		private void ClearInlineField(AdtFieldDescriptor field)
		{
			Array.Clear(this.recordBuffer, field.RecordOffset, field.RecordLength);
		}

		private void Fill(AdtFieldDescriptor field, byte value)
		{
			for (int i = 0; i < field.RecordLength; i++)
				this.recordBuffer[field.RecordOffset + i] = value;
		}

		private static int GetInlinePayloadLength(AdtFieldDescriptor field)
		{
			if (field.RecordLength < 2)
				throw new InvalidDataException("Encountered an inline ADT varchar field with an invalid length suffix.");

			return field.RecordLength - 2;
		}

		private void EnsureRecordLoaded()
		{
			ThrowIfDisposed();

			if (this.currentRecordIndex < 0)
				throw new InvalidOperationException("No ADT record is loaded. Call MoveFirst, MoveNext or MoveTo first.");
		}

		private void FlushCurrentRecord()
		{
			if (!this.currentRecordDirty || this.currentRecordIndex < 0)
				return;

			this.stream.Seek(GetRecordOffset(this.currentRecordIndex), SeekOrigin.Begin);
			this.stream.Write(this.recordBuffer, 0, this.recordBuffer.Length);
			this.currentRecordDirty = false;
		}

		private long GetRecordOffset(int recordIndex)
		{
			// The long cast keeps index × length from overflowing int on large tables. Example:
			// 3,000,000 records of 1,000 bytes.
			return this.layout.DataOffset + ((long) recordIndex * this.layout.RecordLength);
		}

		private void InitializeEmptyRecord()
		{
			// Normal record; the delete bit 0 remains clear.
			this.recordBuffer[0] = 0x04;

			foreach (AdtFieldDescriptor field in this.Fields)
			{
				switch (field.FieldType)
				{
					case AdsFieldType.Logical:
						// Logical starts as a space, which GetBoolean reads as false.
						this.recordBuffer[field.RecordOffset] = 0x20;
						break;
					case AdsFieldType.ShortInt:
						Buffer.BlockCopy(BitConverter.GetBytes(Int16.MinValue), 0, this.recordBuffer, field.RecordOffset, 2);
						break;
					case AdsFieldType.Integer:
					case AdsFieldType.AutoInc:
						Buffer.BlockCopy(BitConverter.GetBytes(Int32.MinValue), 0, this.recordBuffer, field.RecordOffset, 4);
						break;
					case AdsFieldType.Double:
					case AdsFieldType.Money:
					case AdsFieldType.Long:
					case AdsFieldType.RowVersion:
						// These 8-byte types get the 0x20 … 0x80 empty marker that
						// IsFloatingPointEmpty recognizes. The middle bytes stay zero.
						this.recordBuffer[field.RecordOffset] = 0x20;
						this.recordBuffer[field.RecordOffset + field.RecordLength - 1] = 0x80;
						break;
					case AdsFieldType.Time:
						// An empty Time field is marked with -1.
						Buffer.BlockCopy(BitConverter.GetBytes(-1), 0, this.recordBuffer, field.RecordOffset, 4);
						break;
					// The date half stays zero from the cleared buffer, so with -1 here this
					// matches the empty pattern SetEmpty writes.
					case AdsFieldType.TimeStamp:
					case AdsFieldType.ModTime:
						// The time part of an empty timestamp is -1.
						Buffer.BlockCopy(BitConverter.GetBytes(-1), 0, this.recordBuffer, field.RecordOffset + 4, 4);
						break;
				}
			}
		}

		private void WriteRecordCount()
		{
			byte[] bytes = BitConverter.GetBytes(this.recordCount);
			// The ADT header stores the active record count at offset 24.
			this.stream.Seek(RecordCountHeaderOffset, SeekOrigin.Begin);
			this.stream.Write(bytes, 0, bytes.Length);
		}

		private void ThrowIfDisposed()
		{
			if (this.disposed)
				throw new ObjectDisposedException(GetType().FullName);
		}

		private int AllocateMemoBlocks(int payloadLength)
		{
			if (payloadLength <= 0)
				return 0;

			int requiredBlocks = AdtMemoFile.GetBlockCount(payloadLength);
			// The starting block is looked up once per instance and then only advanced. Blocks are
			// never handed back.
			int firstBlock = GetNextMemoBlock();
			// Example: with the next block at 200 and a payload needing 3 blocks, this write gets
			// 200 and the next one starts at 203.
			this.nextMemoBlock += requiredBlocks;
			return firstBlock;
		}

		private int GetNextMemoBlock()
		{
			if (this.nextMemoBlock < 0)
				this.nextMemoBlock = Math.Max(129, FindHighestAllocatedMemoBlock() + 1);

			return this.nextMemoBlock;
		}

		private int FindHighestAllocatedMemoBlock()
		{
			int highestBlock = 128;
			AdtFieldDescriptor[] sidecarFields = this.layout.Fields.Where(field => !field.StoresValueInline).ToArray();

			if (sidecarFields.Length == 0)
				return highestBlock;

			// A separate buffer is used so the current record buffer and its unsaved edits are
			// untouched. The stream position moves, but every read and write seeks first.
			byte[] record = new byte[this.layout.RecordLength];

			// This scans every record once, including records marked deleted, so their blocks are
			// not handed out again.
			for (int recordIndex = 0; recordIndex < this.recordCount; recordIndex++)
			{
				this.stream.Seek(GetRecordOffset(recordIndex), SeekOrigin.Begin);
				AdtTableLayout.ReadExactly(this.stream, record, 0, record.Length);

				foreach (AdtFieldDescriptor field in sidecarFields)
				{
					if (field.RecordLength < 8)
						continue;

					int firstBlock = BitConverter.ToInt32(record, field.RecordOffset);
					int length = BitConverter.ToInt32(record, field.RecordOffset + 4);

					if (firstBlock <= 0 || length <= 0)
						continue;

					// The last block is first + count − 1. Example: first 150 spanning 3 blocks
					// ends at 152.
					int lastBlock = firstBlock + AdtMemoFile.GetBlockCount(length) - 1;
					if (lastBlock > highestBlock)
						highestBlock = lastBlock;
				}
			}

			return highestBlock;
		}

		private AdtMemoFile LoadMemoFile()
		{
			// The memo file is opened on first use, with the same path as the table.
			this.memoFile ??= new AdtMemoFile(this.Path, true);
			return this.memoFile;
		}

		private static byte[] ExpandUnicodeBytes(byte[] value)
		{
			if (value == null || value.Length == 0)
				return Array.Empty<byte>();

			byte[] expanded = new byte[value.Length * 2];
			// Each input byte is followed by a zero byte, doubling the length.
			for (int i = 0; i < value.Length; i++)
				expanded[i * 2] = value[i];

			return expanded;
		}

		private static string DecodeExpandedUnicode(byte[] value)
		{
			return DecodeExpandedUnicode(value, 0, value.Length);
		}

		private static string DecodeExpandedUnicode(byte[] value, int offset, int count)
		{
			if (count <= 0)
				return String.Empty;

			// Only even positions are kept, undoing ExpandUnicodeBytes. An odd count drops the
			// last byte.
			int charCount = count / 2;
			byte[] compressed = new byte[charCount];
			for (int i = 0; i < charCount; i++)
				compressed[i] = value[offset + (i * 2)];

			return Encoding.Unicode.GetString(compressed);
		}

		private static int ToJulianDate(DateTime value)
		{
			// DateTime.MinValue is stored as zero, the empty date.
			if (value == DateTime.MinValue)
				return 0;

			int day = value.Day;
			int month = value.Month;
			int year = value.Year;

			// This is integer Julian Day Number arithmetic for the Gregorian calendar. Example:
			// 2000-01-01 gives a=1, y=6799, m=10 and a result of 2451545. The time of day is
			// ignored.
			int a = (14 - month) / 12;
			int y = year + 4800 - a;
			int m = month + (12 * a) - 3;

			return day + ((153 * m + 2) / 5) + (365 * y) + (y / 4) - (y / 100) + (y / 400) - 32045;
		}
	}
}
