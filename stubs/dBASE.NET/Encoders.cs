// dBASE.NET stand-in (see Dbf.cs): the encoder of each field type.
using System.Globalization;
using System.Text;

namespace dBASE.NET.Encoders;

internal static class EncoderFactory
{
    public static IEncoder GetEncoder(DbfFieldType type)
    {
        switch (type)
        {
            case DbfFieldType.Character: return CharacterEncoder.Instance;
            case DbfFieldType.Numeric: return NumericEncoder.Instance;
            case DbfFieldType.Float: return FloatEncoder.Instance;
            case DbfFieldType.Date: return DateEncoder.Instance;
            case DbfFieldType.DateTime: return DateTimeEncoder.Instance;
            case DbfFieldType.Logical: return LogicalEncoder.Instance;
            case DbfFieldType.Memo: return MemoEncoder.Instance;
            case DbfFieldType.Integer:
            case DbfFieldType.AutoIncrement: return IntegerEncoder.Instance;
            case DbfFieldType.Double: return DoubleEncoder.Instance;
            case DbfFieldType.Currency: return CurrencyEncoder.Instance;
            case DbfFieldType.VarChar: return VarCharEncoder.Instance;
            default: return BinaryEncoder.Instance;
        }
    }
}

/// <summary>
/// Text padded with spaces to the field length; read back without the padding.
/// </summary>
internal class CharacterEncoder : IEncoder
{
    public static readonly CharacterEncoder Instance = new CharacterEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding)
    {
        byte[] text = encoding.GetBytes(data?.ToString() ?? "");
        var buffer = Enumerable.Repeat((byte)' ', field.Length).ToArray();
        Array.Copy(text, buffer, Math.Min(text.Length, buffer.Length));
        return buffer;
    }

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding) => encoding.GetString(buffer).TrimEnd(' ', '\0');
}

/// <summary>
/// A number as right-aligned text with the field's decimals; blank is null. Read as decimal.
/// </summary>
internal class NumericEncoder : IEncoder
{
    public static readonly NumericEncoder Instance = new NumericEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding)
    {
        string text = data == null ? "" : System.Convert.ToDecimal(data, CultureInfo.InvariantCulture).ToString("F" + field.Precision, CultureInfo.InvariantCulture);
        if (text.Length > field.Length)
        {
            text = new string('*', field.Length);
        }

        return Encoding.ASCII.GetBytes(text.PadLeft(field.Length));
    }

    public virtual object Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        string text = Encoding.ASCII.GetString(buffer).Trim(' ', '\0');
        return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : null;
    }
}

/// <summary>
/// As Numeric, read as double.
/// </summary>
internal class FloatEncoder : NumericEncoder
{
    public new static readonly FloatEncoder Instance = new FloatEncoder();

    public override object Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        string text = Encoding.ASCII.GetString(buffer).Trim(' ', '\0');
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : null;
    }
}

/// <summary>
/// yyyyMMdd; blank is null.
/// </summary>
internal class DateEncoder : IEncoder
{
    public static readonly DateEncoder Instance = new DateEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding)
    {
        string text = data is DateTime d ? d.ToString("yyyyMMdd", CultureInfo.InvariantCulture) : "        ";
        return Encoding.ASCII.GetBytes(text);
    }

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        string text = Encoding.ASCII.GetString(buffer).Trim(' ', '\0');
        return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;
    }
}

/// <summary>
/// FoxPro date-time: Julian day number and milliseconds since midnight, 4 bytes each.
/// </summary>
internal class DateTimeEncoder : IEncoder
{
    public static readonly DateTimeEncoder Instance = new DateTimeEncoder();
    private const int JulianDayOfMinValue = 1721426; // 0001-01-01's Julian day number

    public byte[] Encode(DbfField field, object data, Encoding encoding)
    {
        var buffer = new byte[8];
        if (data is DateTime d)
        {
            BitConverter.GetBytes((int)(d.Date - DateTime.MinValue).TotalDays + JulianDayOfMinValue).CopyTo(buffer, 0);
            BitConverter.GetBytes((int)d.TimeOfDay.TotalMilliseconds).CopyTo(buffer, 4);
        }

        return buffer;
    }

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        int day = BitConverter.ToInt32(buffer, 0);
        return day == 0 ? null : DateTime.MinValue.AddDays(day - JulianDayOfMinValue).AddMilliseconds(BitConverter.ToInt32(buffer, 4));
    }
}

/// <summary>
/// T or F; ? (or blank) is null.
/// </summary>
internal class LogicalEncoder : IEncoder
{
    public static readonly LogicalEncoder Instance = new LogicalEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding)
        => new[] { data == null ? (byte)'?' : System.Convert.ToBoolean(data) ? (byte)'T' : (byte)'F' };

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        switch ((char)buffer[0])
        {
            case 'T': case 't': case 'Y': case 'y': return true;
            case 'F': case 'f': case 'N': case 'n': return false;
            default: return null;
        }
    }
}

/// <summary>
/// 4-byte little-endian integer.
/// </summary>
internal class IntegerEncoder : IEncoder
{
    public static readonly IntegerEncoder Instance = new IntegerEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding) => BitConverter.GetBytes(data == null ? 0 : System.Convert.ToInt32(data));

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding) => BitConverter.ToInt32(buffer, 0);
}

/// <summary>
/// 8-byte integer of ten-thousandths.
/// </summary>
internal class CurrencyEncoder : IEncoder
{
    public static readonly CurrencyEncoder Instance = new CurrencyEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding)
        => BitConverter.GetBytes(data == null ? 0L : (long)Math.Round(System.Convert.ToDecimal(data) * 10000m));

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding) => BitConverter.ToInt64(buffer, 0) / 10000m;
}

/// <summary>
/// The pointer to the memo block (decimal text, or a 4-byte integer for short fields); the text
/// is read from the memo file: type and length (4 bytes each, big-endian) before the data, at
/// block × block size (header bytes 6–7).
/// </summary>
internal class MemoEncoder : IEncoder
{
    public static readonly MemoEncoder Instance = new MemoEncoder();

    public byte[] Encode(DbfField field, object data, Encoding encoding) => new DbfMemoWriter().EncodePointer(field, data, encoding);

    public object Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        int block;
        if (buffer.Length == 4)
        {
            block = BitConverter.ToInt32(buffer, 0);
        }
        else if (!int.TryParse(Encoding.ASCII.GetString(buffer).Trim(' ', '\0'), out block))
        {
            return null;
        }

        if (memoData == null || block <= 0)
        {
            return null;
        }

        int blockSize = memoData[6] << 8 | memoData[7];
        if (blockSize == 0)
        {
            blockSize = 512;
        }

        long offset = (long)block * blockSize;
        if (offset + 8 > memoData.Length)
        {
            return null;
        }

        int length = memoData[offset + 4] << 24 | memoData[offset + 5] << 16 | memoData[offset + 6] << 8 | memoData[offset + 7];
        length = (int)Math.Min(length, memoData.Length - offset - 8);
        return encoding.GetString(memoData, (int)offset + 8, length);
    }
}
