#if !NET
using System;
using System.IO;

namespace Pelvirel;

/// <summary>
/// Stream.Write(byte[]) and Array.Fill, which net48 lacks: the whole buffer is written; every
/// element is set to the value.
/// </summary>
internal static class StreamAndArrayExtensions
{
    extension(Stream stream)
    {
        public void Write(byte[] buffer) => stream.Write(buffer, 0, buffer.Length);
    }

    extension(Array)
    {
        public static void Fill<T>(T[] array, T value)
        {
            for (int i = 0; i < array.Length; i++)
                array[i] = value;
        }
    }
}
#endif
