/*
 * Parses and checks the header of a table file in the layout AdtTableCreator writes, and exposes
 * its record count, data offset, record length and field descriptors. Load reads the 400-byte
 * prelude and the descriptors that follow it. It rejects values that would place records outside
 * the file or fields outside the record, and it builds both an ordered list and a case-insensitive
 * name lookup. GetField answers name lookups against that result, and ReadExactly serves every
 * read that must fill a buffer completely.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace Pelvirel.Framework.Server.Data.Managed;

/// <summary>
/// Instances come only from Load and cannot change after construction.
/// </summary>
internal sealed class AdtTableLayout
{
    internal const string TableSignature = "Advantage Table";
    private const int HeaderPreludeLength = 400;
    private const int RecordCountOffset = 24;
    private const int DataOffsetOffset = 32;
    private const int RecordLengthOffset = 36;
    private const int FieldCountOffset = 358;
    private const int FieldDescriptorSize = 200;
    private const int FieldNameLength = 80;
    private const int FieldTypeOffset = 129;
    private const int FieldRecordOffsetOffset = 131;
    private const int FieldRecordLengthOffset = 135;
    private const int FieldDecimalsOffset = 139;

    private AdtTableLayout(
        int recordCount,
        int dataOffset,
        int recordLength,
        IReadOnlyList<AdtFieldDescriptor> fields,
        IReadOnlyDictionary<string, AdtFieldDescriptor> fieldsByName)
    {
        RecordCount = recordCount;
        DataOffset = dataOffset;
        RecordLength = recordLength;
        Fields = fields;
        FieldsByName = fieldsByName;
    }

    internal int RecordCount { get; }

    internal int DataOffset { get; }

    internal int RecordLength { get; }

    internal IReadOnlyList<AdtFieldDescriptor> Fields { get; }

    internal IReadOnlyDictionary<string, AdtFieldDescriptor> FieldsByName { get; }

    /// <summary>
    /// Reads from the stream's current position, so the caller must have it at the start of the
    /// file; the descriptors are expected directly after the prelude.
    /// </summary>
    internal static AdtTableLayout Load(FileStream stream)
    {
        var prelude = new byte[HeaderPreludeLength];
        ReadExactly(stream, prelude, 0, prelude.Length);
        ValidateSignature(prelude);

        var recordCount = BitConverter.ToInt32(prelude, RecordCountOffset);
        var dataOffset = BitConverter.ToInt32(prelude, DataOffsetOffset);
        var recordLength = BitConverter.ToInt32(prelude, RecordLengthOffset);
        // A count of zero is allowed, which is what a newly created table holds.
        if (recordCount < 0)
        {
            throw new InvalidDataException("The ADT header contains a negative record count.");
        }

        if (recordLength <= 0)
        {
            throw new InvalidDataException("The ADT header contains an invalid record length.");
        }

        // An offset equal to the file length is accepted, which fits a table with no records.
        if (dataOffset <= 0 || dataOffset > stream.Length)
        {
            throw new InvalidDataException("The ADT header contains an invalid data offset.");
        }

        var fieldCount = BitConverter.ToUInt16(prelude, FieldCountOffset);
        // fieldCount is a 16-bit value, so this buffer holds at most 65535 * 200 = 13,107,000
        // bytes.
        var descriptorBytes = new byte[fieldCount * FieldDescriptorSize];
        ReadExactly(stream, descriptorBytes, 0, descriptorBytes.Length);

        var fields = new List<AdtFieldDescriptor>(fieldCount);
        var fieldsByName = new Dictionary<string, AdtFieldDescriptor>(fieldCount, StringComparer.OrdinalIgnoreCase);
        for (var fieldIndex = 0; fieldIndex < fieldCount; fieldIndex++)
        {
            var descriptor = ReadFieldDescriptor(descriptorBytes, fieldIndex * FieldDescriptorSize);
            ValidateFieldDescriptor(descriptor, recordLength);
            fields.Add(descriptor);
            // Dictionary.Add throws ArgumentException if two descriptors share a name, ignoring
            // case.
            fieldsByName.Add(descriptor.Name, descriptor);
        }

        // The product is taken as long so that a large count times length cannot overflow; for
        // example, a data offset of 1000 with 2 records of 10 bytes needs 1020 bytes.
        var requiredBytes = dataOffset + ((long)recordCount * recordLength);
        if (requiredBytes > stream.Length)
        {
            throw new InvalidDataException("The ADT file is truncated.");
        }

        return new AdtTableLayout(recordCount, dataOffset, recordLength, fields.AsReadOnly(), fieldsByName);
    }

    /// <summary>
    /// Lookup ignores case because the dictionary was built with OrdinalIgnoreCase; unknown names
    /// throw KeyNotFoundException.
    /// </summary>
    internal AdtFieldDescriptor GetField(string fieldName)
    {
        if (string.IsNullOrWhiteSpace(fieldName))
        {
            throw new ArgumentException("A field name is required.", nameof(fieldName));
        }

        if (!FieldsByName.TryGetValue(fieldName, out var field))
        {
            throw new KeyNotFoundException($"Unknown ADT field: {fieldName}");
        }

        return field;
    }

    /// <summary>
    /// Stream.Read may return fewer bytes than asked for, so this loops until count bytes are in
    /// the buffer and throws EndOfStreamException if the stream ends first.
    /// </summary>
    internal static void ReadExactly(Stream stream, byte[] buffer, int offset, int count)
    {
        while (count > 0)
        {
            var bytesRead = stream.Read(buffer, offset, count);
            if (bytesRead == 0)
            {
                throw new EndOfStreamException("Unexpected end of ADT file.");
            }

            offset += bytesRead;
            count -= bytesRead;
        }
    }

    /// <summary>
    /// The name ends at the first zero byte, or uses all 80 bytes if there is none; the other
    /// values come from the same offsets AdtTableCreator writes.
    /// </summary>
    private static AdtFieldDescriptor ReadFieldDescriptor(byte[] descriptorBytes, int offset)
    {
        var nameBytes = new byte[FieldNameLength];
        Buffer.BlockCopy(descriptorBytes, offset, nameBytes, 0, nameBytes.Length);
        var terminator = Array.IndexOf(nameBytes, (byte)0);
        if (terminator < 0)
        {
            terminator = nameBytes.Length;
        }

        var name = Encoding.ASCII.GetString(nameBytes, 0, terminator);
        var fieldType = (AdsFieldType)descriptorBytes[offset + FieldTypeOffset];
        var recordOffset = BitConverter.ToInt32(descriptorBytes, offset + FieldRecordOffsetOffset);
        var recordLength = BitConverter.ToInt32(descriptorBytes, offset + FieldRecordLengthOffset);
        var decimals = BitConverter.ToInt32(descriptorBytes, offset + FieldDecimalsOffset);
        return new AdtFieldDescriptor(name, fieldType, recordOffset, recordLength, decimals);
    }

    private static void ValidateSignature(byte[] prelude)
    {
        // Only as many bytes as the signature has are read, and they are compared ordinally after
        // trailing zero bytes are removed, so the prelude bytes after them are not checked here.
        var signature = Encoding.ASCII.GetString(prelude, 0, TableSignature.Length).TrimEnd('\0');
        if (!string.Equals(signature, TableSignature, StringComparison.Ordinal))
        {
            throw new InvalidDataException("The file does not contain a supported ADT header.");
        }
    }

    /// <summary>
    /// A field passes only if it has a name and lies within the record; with a record length of 10,
    /// a field at offset 5 of length 4 passes, while one at offset 9 of length 4 reaches 13 and
    /// fails.
    /// </summary>
    private static void ValidateFieldDescriptor(AdtFieldDescriptor descriptor, int recordLength)
    {
        if (string.IsNullOrWhiteSpace(descriptor.Name))
        {
            throw new InvalidDataException("Encountered an ADT field without a name.");
        }

        if (descriptor.RecordOffset < 0 || descriptor.RecordLength < 0)
        {
            throw new InvalidDataException("Encountered an ADT field with an invalid record range.");
        }

        if (descriptor.RecordOffset + descriptor.RecordLength > recordLength)
        {
            throw new InvalidDataException("Encountered an ADT field that extends beyond the record buffer.");
        }
    }
}
