/*
 * Writes a new, empty table file from a list of field definitions, and an empty sidecar file as
 * well when any field is memo-like. Create checks its arguments, then Normalize checks each name
 * and lays the fields end to end in the record. GetRecordLength and NormalizeConfiguredLength size
 * each field. Create then writes a 400-byte header prelude, with a record count of zero, followed
 * by one 200-byte descriptor per field. The offsets used here must stay equal to the ones
 * AdtTableLayout reads, because that class parses what this one writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Pelvirel.Framework.Server.Data.Managed;

internal static class AdtTableCreator
{
    /// <summary>
    /// Byte offsets within the header prelude and within each field descriptor; they repeat the
    /// constants in AdtTableLayout and must change together with them.
    /// </summary>
    private const int HeaderPreludeLength = 400;
    private const int RecordCountOffset = 24;
    private const int DataOffsetOffset = 32;
    private const int RecordLengthOffset = 36;
    private const int TableVersionOffset = 20;
    private const int HeaderFlagsOffset = 88;
    private const int HeaderFieldPreludeOffset = 356;
    private const int FieldCountOffset = 358;
    private const int FieldDescriptorSize = 200;
    private const int FieldNameLength = 80;
    private const int FieldTypeOffset = 129;
    private const int FieldRecordOffsetOffset = 131;
    private const int FieldRecordLengthOffset = 135;
    private const int FieldDecimalsOffset = 139;

    internal static void Create(string path, IReadOnlyList<AdsField> fields)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            throw new ArgumentException("A valid ADT path is required.", nameof(path));
        }

        if (fields is null)
        {
            throw new ArgumentNullException(nameof(fields));
        }

        if (fields.Count == 0)
        {
            throw new ArgumentException("At least one ADT field is required.", nameof(fields));
        }

        var normalizedFields = Normalize(fields);
        // The checked cast throws OverflowException above 65535 fields, because the count is
        // stored as a 16-bit value in the header.
        var fieldCount = checked((ushort)normalizedFields.Count);
        // Records start right after the descriptors; for example, three fields give 400 + 3 * 200
        // = 1000.
        var dataOffset = HeaderPreludeLength + (fieldCount * FieldDescriptorSize);
        // Normalize places fields back to back, so this is the end of the last field: an Integer
        // and then a Logical field with no configured length sit at bytes 5..8 and 9, giving a
        // record length of 10.
        var recordLength = normalizedFields.Max(field => field.RecordOffset + field.RecordLength);
        Directory.CreateDirectory(Path.GetDirectoryName(path) ?? string.Empty);

        // CreateNew makes the call throw if a file already exists at the path, so an existing
        // table is never overwritten.
        using (var stream = new FileStream(path, System.IO.FileMode.CreateNew, FileAccess.Write, FileShare.Read))
        {
            // The array starts zeroed, so every prelude byte not written below stays zero.
            var prelude = new byte[HeaderPreludeLength];
            // The signature and the numbers below are written as they stand; byte order follows
            // BitConverter, which uses the host's order.
            WriteAscii(prelude, 0, AdtTableLayout.TableSignature);
            WriteInt32(prelude, TableVersionOffset, 1);
            WriteInt32(prelude, RecordCountOffset, 0);
            WriteInt32(prelude, DataOffsetOffset, dataOffset);
            WriteInt32(prelude, RecordLengthOffset, recordLength);
            WriteInt32(prelude, HeaderFlagsOffset, 16);
            WriteUInt16(prelude, HeaderFieldPreludeOffset, 4);
            WriteUInt16(prelude, FieldCountOffset, fieldCount);
            stream.Write(prelude, 0, prelude.Length);

            // Descriptors are written in the order Normalize returned, directly after the prelude,
            // which is what makes dataOffset point past them.
            foreach (var field in normalizedFields)
            {
                var descriptor = new byte[FieldDescriptorSize];
                // A name shorter than 80 bytes is followed by zero bytes, which is how
                // AdtTableLayout finds where it ends.
                WriteAscii(descriptor, 0, field.Name, FieldNameLength);
                descriptor[FieldTypeOffset] = (byte)field.FieldType;
                WriteInt32(descriptor, FieldRecordOffsetOffset, field.RecordOffset);
                WriteInt32(descriptor, FieldRecordLengthOffset, field.RecordLength);
                WriteInt32(descriptor, FieldDecimalsOffset, field.FieldDecimals);
                stream.Write(descriptor, 0, descriptor.Length);
            }
        }

        // The sidecar gets the table's name with an .adm extension and is created only after the
        // table file is closed; if it already exists the call throws and the table file stays
        // behind.
        if (normalizedFields.Any(UsesMemoSidecar))
        {
            // The using declaration disposes the stream at the end of this block, so the file is
            // only created and closed, with nothing written.
            using var memoStream = new FileStream(
                Path.ChangeExtension(path, ".adm"),
                System.IO.FileMode.CreateNew,
                FileAccess.Write,
                FileShare.Read);
        }
    }

    /// <summary>
    /// Checks each field and gives it a place in the record: the first field starts at byte 5, and
    /// each next one starts where the previous one ends. Names are checked case-insensitively for
    /// duplicates and must fit in 80 ASCII bytes, and any failure throws before the file is opened.
    /// </summary>
    private static IReadOnlyList<AdtFieldDescriptor> Normalize(IReadOnlyList<AdsField> fields)
    {
        var recordOffset = 5;
        var normalizedFields = new List<AdtFieldDescriptor>(fields.Count);
        var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        foreach (var field in fields)
        {
            if (string.IsNullOrWhiteSpace(field.FieldName))
            {
                throw new ArgumentException("ADT field names cannot be empty.", nameof(fields));
            }

            if (!names.Add(field.FieldName))
            {
                throw new ArgumentException($"Duplicate ADT field name: {field.FieldName}.", nameof(fields));
            }

            if (Encoding.ASCII.GetByteCount(field.FieldName) > FieldNameLength)
            {
                throw new InvalidOperationException("Value exceeds the target field length.");
            }

            // The checked cast throws OverflowException for a configured length above
            // int.MaxValue.
            var recordLength = checked((int)GetRecordLength(field));
            normalizedFields.Add(
                new AdtFieldDescriptor(field.FieldName, field.FieldType, recordOffset, recordLength, field.FieldDec));
            recordOffset += recordLength;
        }

        return normalizedFields;
    }

    /// <summary>
    /// A positive configured length wins, adjusted by NormalizeConfiguredLength. A zero length
    /// falls back to a fixed default per type, and a type missing from the switch throws
    /// NotSupportedException.
    /// </summary>
    private static uint GetRecordLength(AdsField field)
    {
        if (field.FieldLen > 0)
        {
            return NormalizeConfiguredLength(field);
        }

        return field.FieldType switch
        {
            AdsFieldType.Logical => 1,
            AdsFieldType.Numeric => 12,
            AdsFieldType.Date => 4,
            AdsFieldType.String => 10,
            AdsFieldType.Memo => 10,
            AdsFieldType.Binary => 10,
            AdsFieldType.Image => 10,
            AdsFieldType.VarChar => 12,
            AdsFieldType.Double => 8,
            AdsFieldType.Integer => 4,
            AdsFieldType.ShortInt => 2,
            AdsFieldType.Time => 4,
            AdsFieldType.TimeStamp => 8,
            AdsFieldType.AutoInc => 4,
            AdsFieldType.Money => 8,
            AdsFieldType.Long => 8,
            AdsFieldType.CiString => 10,
            AdsFieldType.RowVersion => 8,
            AdsFieldType.ModTime => 8,
            AdsFieldType.Guid => 16,
            AdsFieldType.NVarChar => 22,
            AdsFieldType.NMemo => 10,
            _ => throw new NotSupportedException(
                $"Managed ADT creation does not yet support field type {field.FieldType}.")
        };
    }

    /// <summary>
    /// Fixed-size types ignore the configured length, memo-like types get at least 10 bytes and
    /// Guid at least 16, and every other type keeps it unchanged; for example, a String of 30 stays
    /// 30, an Integer of 30 becomes 4 and a Memo of 6 becomes 10.
    /// </summary>
    private static uint NormalizeConfiguredLength(AdsField field)
    {
        return field.FieldType switch
        {
            AdsFieldType.Memo or AdsFieldType.Binary or AdsFieldType.Image or AdsFieldType.NMemo
                => Math.Max(field.FieldLen, 10),
            AdsFieldType.Logical => 1,
            AdsFieldType.Date => 4,
            AdsFieldType.Double => 8,
            AdsFieldType.Integer or AdsFieldType.AutoInc => 4,
            AdsFieldType.ShortInt => 2,
            AdsFieldType.Time => 4,
            AdsFieldType.TimeStamp or AdsFieldType.ModTime => 8,
            AdsFieldType.Money => 8,
            AdsFieldType.Long or AdsFieldType.RowVersion => 8,
            AdsFieldType.Guid => Math.Max(field.FieldLen, 16),
            _ => field.FieldLen
        };
    }

    /// <summary>
    /// These are the same four types to which NormalizeConfiguredLength gives a minimum of 10
    /// bytes.
    /// </summary>
    private static bool UsesMemoSidecar(AdtFieldDescriptor field)
    {
        return field.FieldType is AdsFieldType.Memo or AdsFieldType.Binary or AdsFieldType.Image
            or AdsFieldType.NMemo;
    }

    /// <summary>
    /// Throws if the encoded bytes exceed maxLength. Nothing is padded, so the caller's buffer must
    /// already be zeroed, and Encoding.ASCII writes characters outside ASCII as '?'.
    /// </summary>
    private static void WriteAscii(byte[] buffer, int offset, string value, int maxLength = int.MaxValue)
    {
        var encoded = Encoding.ASCII.GetBytes(value);
        if (encoded.Length > maxLength)
        {
            throw new InvalidOperationException("Value exceeds the target field length.");
        }

        Buffer.BlockCopy(encoded, 0, buffer, offset, encoded.Length);
    }

    private static void WriteInt32(byte[] buffer, int offset, int value)
    {
        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buffer, offset, sizeof(int));
    }

    private static void WriteUInt16(byte[] buffer, int offset, ushort value)
    {
        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buffer, offset, sizeof(ushort));
    }
}
