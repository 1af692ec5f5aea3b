/*
 * Opens the .adm file that sits beside a table path and reads or writes byte runs addressed by
 * 256-byte block numbers. Read and Write turn a positive block number into a byte offset with a
 * left shift of 8 bits. GetBlockCount gives how many blocks a byte length spans. Every access
 * checks that the stream has not been disposed.
 */
using System;
namespace Pelvirel.Framework.Server.Data.Managed;

internal sealed class AdtMemoFile : IDisposable
{
    private const int BlockShift = 8;
    private const int BlockSize = 1 << BlockShift;
    private readonly System.IO.FileStream stream;
    private bool disposed;

    internal AdtMemoFile(string tablePath, bool writable = false)
    {
        if (string.IsNullOrWhiteSpace(tablePath))
        {
            throw new ArgumentException("A valid ADT path is required.", nameof(tablePath));
        }

        Path = System.IO.Path.ChangeExtension(tablePath, ".adm");
        if (!System.IO.File.Exists(Path))
        {
            throw new System.IO.FileNotFoundException("The ADT memo sidecar was not found.", Path);
        }

        // A writable instance lets others only read the file, while a read-only instance lets
        // others both read and write it.
        stream = new System.IO.FileStream(
            Path,
            System.IO.FileMode.Open,
            writable ? System.IO.FileAccess.ReadWrite : System.IO.FileAccess.Read,
            writable ? System.IO.FileShare.Read : System.IO.FileShare.ReadWrite);
    }

    internal string Path { get; }

    internal byte[] Read(int block, int length)
    {
        ThrowIfDisposed();

        // A block of zero or below, or a zero length, means there is no stored value, so an empty
        // array is returned without touching the stream.
        if (block <= 0 || length == 0)
        {
            return [];
        }

        if (length < 0)
        {
            throw new System.IO.InvalidDataException("Encountered an ADT memo reference with a negative length.");
        }

        // The cast to long comes before the shift so large block numbers don't overflow. For
        // example, block 3 gives offset 768.
        var offset = (long)block << BlockShift;
        var endOffset = offset + length;
        if (offset < 0 || endOffset > stream.Length)
        {
            throw new System.IO.InvalidDataException("Encountered an ADT memo reference that points outside the memo sidecar.");
        }

        var value = new byte[length];
        stream.Seek(offset, System.IO.SeekOrigin.Begin);
        AdtTableLayout.ReadExactly(stream, value, 0, value.Length);
        return value;
    }

    internal void Write(int block, byte[] value)
    {
        ThrowIfDisposed();

        if (!stream.CanWrite)
        {
            throw new System.InvalidOperationException("The ADT memo sidecar was opened read-only.");
        }

        if (block <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(block), "A positive memo block is required.");
        }

        // A null value is written as zero bytes, which can still extend the file.
        value ??= [];
        var requiredLength = (long)block << BlockShift;
        // The file grows to a whole number of blocks. For example, block 2 with 300 bytes needs
        // 512 + 300 = 812 bytes, which rounds up to 1024. The file is never shrunk.
        var alignedLength = AlignToBlock(requiredLength + value.Length);
        if (alignedLength > stream.Length)
        {
            stream.SetLength(alignedLength);
        }

        stream.Seek(requiredLength, System.IO.SeekOrigin.Begin);
        stream.Write(value, 0, value.Length);
    }

    internal static int GetBlockCount(int length)
    {
        if (length <= 0)
        {
            return 0;
        }

        // Rounds up: a length of 300 needs (300 + 255) / 256 = 2 blocks.
        return (length + BlockSize - 1) / BlockSize;
    }

    public void Dispose()
    {
        // Disposing again does nothing.
        if (disposed)
        {
            return;
        }

        stream.Dispose();
        disposed = true;
    }

    private void ThrowIfDisposed()
    {
        if (disposed)
        {
            throw new ObjectDisposedException(GetType().FullName);
        }
    }

    private static long AlignToBlock(long value)
    {
        if (value <= 0)
        {
            return 0;
        }

        return ((value + BlockSize - 1) / BlockSize) * BlockSize;
    }
}
