using System;
using System.IO;

namespace dBASE.NET;

/// <summary>
/// Accumulates SIx FoxPro memo entries and emits a valid memo file stream.
/// </summary>
internal sealed class DbfMemoWriter
{
    private const int BlockSize  = 64;    // bytes per memo block
    /// <summary>
    /// The 512-byte header divided by 64 gives 8 blocks, so the first entry's pointer is always 8.
    /// </summary>
    private const int FirstDataBlock = 8; // first 512 bytes = 8 blocks; data starts at block 8

    /// <summary>
    /// List order fixes the block positions. Pointers returned by EncodePointer hold only if Write
    /// emits entries in this same order.
    /// </summary>
    private readonly System.Collections.Generic.List<byte[]> entries = new();

    /// <summary>
    /// Encodes a memo value and registers the data for later writing.
    /// Returns the pointer bytes for the record buffer.
    /// </summary>
    /// <param name="field">The memo field definition.</param>
    /// <param name="data">The data being encoded for the memo field.</param>
    /// <param name="encoding">The text encoding to use for the memo field.</param>
    /// <returns>The encoded block pointer for the record buffer.</returns>
    internal byte[] EncodePointer(DbfField field, object? data, System.Text.Encoding encoding)
    {
        var text = data?.ToString();
        // Null and empty text both give an all-space pointer and add no entry.
        if (string.IsNullOrEmpty(text))
        {
            // Empty memo - pointer stays as spaces (no entry registered)
            return encoding.GetBytes(new string(' ', (int)field.Length));
        }

        var textBytes = encoding.GetBytes(text);

        // Build entry buffer: 8-byte SIx header + data
        var entrySize   = 8 + textBytes.Length;
        var entryBuffer = new byte[entrySize];

        // Header fields are stored most significant byte first.
        WriteBigEndian(entryBuffer, 0, 0x00000001); // nType=1, nWidth=0
        WriteBigEndian(entryBuffer, 4, textBytes.Length); // length or version number followed by data
        Buffer.BlockCopy(textBytes, 0, entryBuffer, 8, textBytes.Length);

        // Compute current block index before adding
        var currentBlock = FirstDataBlock;

        // The start block is found by summing every earlier entry. For example, 100 text bytes
        // make a 108-byte entry taking 2 blocks, so the next entry starts at block 10.
        foreach (var e in entries)
        {
            currentBlock += GetBlocksRequired(e.Length);
        }

        // The pointer was computed before this Add, so it points at this entry's first block. For
        // fields of 4 bytes or fewer it is four bytes in machine byte order.
        entries.Add(entryBuffer);

        // Return pointer as ASCII decimal string, or as a binary integer for short fields
        return field.Length > 4
            ? encoding.GetBytes(currentBlock.ToString().PadLeft((int)field.Length, ' '))
            : BitConverter.GetBytes(currentBlock);
    }

    /// <summary>
    /// Writes all registered entries as a complete FoxPro memo file to <paramref name="stream"/>.
    /// </summary>
    /// <param name="stream">The stream packaging the memo data.</param>
    /// <exception cref="ArgumentNullException"><paramref name="stream"/> is <c>null</c>.</exception>
    internal void Write(Stream stream)
    {
        if (stream is null)
        {
            throw new ArgumentNullException(nameof(stream));
        }

        using var writer = new BinaryWriter(stream, System.Text.Encoding.ASCII, leaveOpen: true);

        // Compute total blocks: header (8 blocks = 512 bytes) + all registered entries
        var totalBlocks = FirstDataBlock;

        foreach (var e in entries)
        {
            totalBlocks += GetBlocksRequired(e.Length);
        }

        // Write 512-byte header block
        var header = new byte[512];

        // nNextFree is the first block after the last entry, so 8 when there are no entries.
        WriteBigEndian(header, 0, totalBlocks);          // nNextFree
        header[6] = 0;                                   // reserved
        header[7] = BlockSize;                           // nBlockSize = 64 bytes
        // The signature sits at offset 8, and the rest of the header stays zero.
        System.Text.Encoding.ASCII.GetBytes("SIxMemo").CopyTo(header, 8);

        writer.Write(header);

        // Write each entry, padded to block boundary
        foreach (var entry in entries)
        {
            writer.Write(entry);

            var usedBlocks = GetBlocksRequired(entry.Length);
            // Padding makes each entry start on a 64-byte boundary, so a pointer times 64 gives
            // its file offset.
            var paddingBytes = usedBlocks * BlockSize - entry.Length;

            if (paddingBytes > 0)
            {
                writer.Write(new byte[paddingBytes]);
            }
        }
    }

    private static int GetBlocksRequired(int length)
    {
        // Rounds up: 108 gives 2, 64 gives 1. Entries always carry an 8-byte header, so the result
        // is never 0 here.
        return (length + BlockSize - 1) / BlockSize;
    }

    private static void WriteBigEndian(byte[] buffer, int offset, int value)
    {
        buffer[offset]     = (byte)(value >> 24 & 0xFF);
        buffer[offset + 1] = (byte)(value >> 16 & 0xFF);
        buffer[offset + 2] = (byte)(value >> 8  & 0xFF);
        buffer[offset + 3] = (byte)(value       & 0xFF);
    }
}
