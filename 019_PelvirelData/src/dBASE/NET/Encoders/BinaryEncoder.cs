using System;
using System.Text;

namespace dBASE.NET.Encoders;

/// <summary>
/// Implements binary field encoding and decoding for DBF content fields.
/// </summary>
/// <remarks>
/// This encoder preserves raw field data exactly as stored in DBF 8 content fields.
/// It does not perform interpretation based on size, content, or codepage.
/// </remarks>
internal class BinaryEncoder : IEncoder
{
    private static BinaryEncoder? instance;

    private BinaryEncoder() {
        // Prevent instantiation.
    }

    /// <summary>
    /// Singleton instance of the <see cref="BinaryEncoder"/>.
    /// </summary>
    public static BinaryEncoder Instance => instance ?? (instance = new BinaryEncoder());

    /// <summary>
    /// Encodes a field value into DBF field buffer as binary data.
    /// </summary>
    /// <param name="field">The record field instance to encode.</param>
    /// <param name="data">The data to encode into the field.</param>
    /// <param name="encoding">Specifies the encoding to be used with the encoder.</param>
    /// <returns>
    /// A byte array representing the encoded field data.
    /// </returns>
    public byte[] Encode(DbfField field, object? data, Encoding encoding)
    {
        // The result is always exactly field.Length bytes. Longer input is truncated, shorter
        // input is left zero-padded, and null gives all zeros.
        var buffer = new byte[(int)field.Length];

        if (data is byte[] bytes)
        {
            Array.Copy(bytes, buffer, Math.Min(bytes.Length, buffer.Length));
            return buffer;
        }

        if (data is not null)
        {
            // Values other than byte arrays are written as their string form in the given
            // encoding, for example the integer 12 as two text bytes.
            var raw = encoding.GetBytes(data.ToString() ?? string.Empty);
            Array.Copy(raw, buffer, Math.Min(raw.Length, buffer.Length));
        }
        return buffer;
    }

    /// <summary>
    /// Decodes a field value from a DBF field buffer as raw binary data.
    /// </summary>
    /// <param name="buffer">A buffer retrieved from the current data table.</param>
    /// <param name="memoData">A buffer retrieved from the current memo file. (This argument is ignored by the binary encoder.)</param>
    /// <param name="encoding">Specifies the encoding to be used with the encoder.</param>
    /// <returns>The decoded field data.</returns>
    /// <remarks>
    /// The binary encoder returns the raw field bytes exactly as stored in the DBF file.
    /// </remarks>
    /// <seealso cref="Encode(DbfField, object?, Encoding)" />
    public object? Decode(byte[] buffer, byte[] memoData, Encoding encoding)
    {
        // A null buffer gives null rather than an empty array.
        if (buffer is null)
        {
            return null;
        }

        // The result is a copy, so changing it does not alter the caller's record buffer. memoData
        // and encoding are not used.
        var result = new byte[buffer.Length];
        Array.Copy(buffer, result, buffer.Length);
        return result;
    }
}
