// dBASE.NET stand-in: the part of the dBASE.NET library that 019 does not hold (Dbf, DbfField,
// DbfRecord, DbfHeader, EncoderFactory and the field encoders), written from the callers in 010
// and 019. It reads and writes dBASE III / FoxPro tables (.dbf) with their memos (.fpt, in the
// block format of 019's DbfMemoWriter; .dbt read the same way). Compiled into Pelvirel.Data
// together with 019's dBASE files.
using System.Text;
using dBASE.NET.Encoders;

namespace dBASE.NET;

/// <summary>
/// A dBASE table in memory: its fields and records, read from and written to a .dbf file.
/// </summary>
public class Dbf
{
    public Dbf() : this(Encoding.GetEncoding(1252))
    {
    }

    public Dbf(Encoding encoding)
    {
        Encoding = encoding;
    }

    static Dbf()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    public Encoding Encoding { get; private set; }

    public List<DbfField> Fields { get; } = new List<DbfField>();

    public List<DbfRecord> Records { get; } = new List<DbfRecord>();

    /// <summary>
    /// Adds an empty record (all values null) and gives it.
    /// </summary>
    public DbfRecord CreateRecord()
    {
        var record = new DbfRecord(Fields);
        Records.Add(record);
        return record;
    }

    /// <summary>
    /// Reads the table; its memo file (.fpt or .dbt beside it) is read too unless ignoreMemo.
    /// </summary>
    public void Read(string path, bool ignoreMemo = false)
    {
        byte[] memo = null;
        if (!ignoreMemo)
        {
            foreach (string ext in new[] { ".fpt", ".FPT", ".dbt", ".DBT" })
            {
                string memoPath = Path.ChangeExtension(path, ext);
                if (File.Exists(memoPath))
                {
                    memo = File.ReadAllBytes(memoPath);
                    break;
                }
            }
        }

        using var stream = File.OpenRead(path);
        Read(stream, memo);
    }

    private void Read(Stream stream, byte[] memoData)
    {
        using var reader = new BinaryReader(stream, Encoding.ASCII, leaveOpen: true);
        var header = DbfHeader.Read(reader);
        Encoding = DbfCodePages.ResolveEncoding(header.LanguageDriver, Encoding);
        Fields.Clear();
        Records.Clear();
        while (true)
        {
            byte first = reader.ReadByte();
            if (first == 0x0D)
            {
                break;
            }

            Fields.Add(DbfField.Read(first, reader, Encoding));
        }

        stream.Seek(header.HeaderLength, SeekOrigin.Begin);
        for (int i = 0; i < header.RecordCount; i++)
        {
            byte[] row = reader.ReadBytes(header.RecordLength);
            if (row.Length < header.RecordLength)
            {
                break;
            }

            Records.Add(DbfRecord.Read(row, Fields, memoData, Encoding));
        }
    }

    /// <summary>
    /// Writes the table, and its memo file (.fpt) when it has memo fields. Unknown gives the
    /// dBASE III version, with memo when there are memo fields.
    /// </summary>
    public void Write(string path, DbfVersion version = DbfVersion.Unknown)
    {
        bool hasMemo = Fields.Any(f => f.Type == DbfFieldType.Memo);
        if (version == DbfVersion.Unknown)
        {
            version = hasMemo ? DbfVersion.FoxBaseDBase3WithMemo : DbfVersion.FoxBaseDBase3NoMemo;
        }

        var memoWriter = hasMemo ? new DbfMemoWriter() : null;
        using (var stream = File.Create(path))
        {
            Write(stream, version, memoWriter);
        }

        if (memoWriter != null)
        {
            using var memoStream = File.Create(Path.ChangeExtension(path, ".fpt"));
            memoWriter.Write(memoStream);
        }
    }

    private void Write(Stream stream, DbfVersion version, DbfMemoWriter memoWriter)
    {
        using var writer = new BinaryWriter(stream, Encoding.ASCII, leaveOpen: true);
        int offset = 1;
        foreach (DbfField f in Fields)
        {
            f.Displacement = offset;
            offset += f.Length;
        }

        var header = new DbfHeader
        {
            Version = version,
            LastUpdate = DateTime.Today,
            RecordCount = Records.Count,
            HeaderLength = (ushort)(32 + 32 * Fields.Count + 1),
            RecordLength = (ushort)offset,
            LanguageDriver = DbfCodePages.GetLanguageDriver(Encoding),
        };
        header.Write(writer);
        foreach (DbfField f in Fields)
        {
            f.Write(writer, Encoding);
        }

        writer.Write((byte)0x0D);
        foreach (DbfRecord record in Records)
        {
            record.Write(writer, Fields, Encoding, memoWriter);
        }

        writer.Write((byte)0x1A);
    }
}

/// <summary>
/// The 32-byte table header.
/// </summary>
internal class DbfHeader
{
    public DbfVersion Version { get; set; }

    public DateTime LastUpdate { get; set; }

    public int RecordCount { get; set; }

    public ushort HeaderLength { get; set; }

    public ushort RecordLength { get; set; }

    public byte LanguageDriver { get; set; }

    internal static DbfHeader Read(BinaryReader reader)
    {
        byte[] b = reader.ReadBytes(32);
        return new DbfHeader
        {
            Version = (DbfVersion)b[0],
            LastUpdate = new DateTime(1900 + b[1], Math.Max((int)b[2], 1), Math.Max((int)b[3], 1)),
            RecordCount = BitConverter.ToInt32(b, 4),
            HeaderLength = BitConverter.ToUInt16(b, 8),
            RecordLength = BitConverter.ToUInt16(b, 10),
            LanguageDriver = b[29],
        };
    }

    internal void Write(BinaryWriter writer)
    {
        var b = new byte[32];
        b[0] = (byte)Version;
        b[1] = (byte)(LastUpdate.Year - 1900);
        b[2] = (byte)LastUpdate.Month;
        b[3] = (byte)LastUpdate.Day;
        BitConverter.GetBytes(RecordCount).CopyTo(b, 4);
        BitConverter.GetBytes(HeaderLength).CopyTo(b, 8);
        BitConverter.GetBytes(RecordLength).CopyTo(b, 10);
        b[29] = LanguageDriver;
        writer.Write(b);
    }
}

/// <summary>
/// One field descriptor: name (up to 10 characters), type, length and decimals.
/// </summary>
public class DbfField
{
    public DbfField(string name, DbfFieldType type, int length, int precision)
    {
        Name = name;
        Type = type;
        Length = length;
        Precision = precision;
    }

    public string Name { get; set; }

    public DbfFieldType Type { get; set; }

    public int Length { get; set; }

    public int Precision { get; set; }

    public byte WorkAreaID { get; set; }

    public byte Flags { get; set; }

    /// <summary>
    /// Offset of the field in the record (after the deleted mark).
    /// </summary>
    public int Displacement { get; set; }

    internal static DbfField Read(byte first, BinaryReader reader, Encoding encoding)
    {
        byte[] b = new byte[32];
        b[0] = first;
        reader.Read(b, 1, 31);
        int nameLength = Array.IndexOf(b, (byte)0, 0, 11);
        string name = Encoding.ASCII.GetString(b, 0, nameLength < 0 ? 11 : nameLength);
        return new DbfField(name, (DbfFieldType)b[11], b[16], b[17])
        {
            Displacement = BitConverter.ToInt32(b, 12),
            Flags = b[18],
            WorkAreaID = b[20],
        };
    }

    internal void Write(BinaryWriter writer, Encoding encoding)
    {
        var b = new byte[32];
        byte[] name = Encoding.ASCII.GetBytes(Name ?? "");
        Array.Copy(name, b, Math.Min(name.Length, 10));
        b[11] = (byte)Type;
        BitConverter.GetBytes(Displacement).CopyTo(b, 12);
        b[16] = (byte)Length;
        b[17] = (byte)Precision;
        b[18] = Flags;
        b[20] = WorkAreaID;
        writer.Write(b);
    }

    public override string ToString() => $"{Name} {Type}({Length},{Precision})";
}

/// <summary>
/// One record: the values of its fields in field order, and its deleted mark.
/// </summary>
public class DbfRecord
{
    internal DbfRecord(List<DbfField> fields)
    {
        Data = new List<object>(new object[fields.Count]);
    }

    public List<object> Data { get; }

    public bool Deleted { get; private set; }

    public object this[int index]
    {
        get => Data[index];
        set => Data[index] = value;
    }

    public void DeleteRecord() => Deleted = true;

    public void RecallRecord() => Deleted = false;

    internal static DbfRecord Read(byte[] row, List<DbfField> fields, byte[] memoData, Encoding encoding)
    {
        var record = new DbfRecord(fields) { Deleted = row[0] == (byte)'*' };
        int offset = 1;
        for (int i = 0; i < fields.Count; i++)
        {
            DbfField f = fields[i];
            var buffer = new byte[f.Length];
            Array.Copy(row, offset, buffer, 0, Math.Min(f.Length, row.Length - offset));
            offset += f.Length;
            record.Data[i] = EncoderFactory.GetEncoder(f.Type).Decode(buffer, memoData, encoding);
        }

        return record;
    }

    internal void Write(BinaryWriter writer, List<DbfField> fields, Encoding encoding, DbfMemoWriter memoWriter)
    {
        writer.Write(Deleted ? (byte)'*' : (byte)' ');
        for (int i = 0; i < fields.Count; i++)
        {
            DbfField f = fields[i];
            object value = i < Data.Count ? Data[i] : null;
            byte[] bytes = f.Type == DbfFieldType.Memo && memoWriter != null
                ? memoWriter.EncodePointer(f, value, encoding)
                : EncoderFactory.GetEncoder(f.Type).Encode(f, value, encoding);
            var cell = new byte[f.Length];
            Array.Copy(bytes, cell, Math.Min(bytes.Length, cell.Length));
            writer.Write(cell);
        }
    }
}
