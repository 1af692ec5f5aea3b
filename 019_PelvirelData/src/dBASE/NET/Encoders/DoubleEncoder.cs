/*
 * Converts a field value to the eight bytes of a double and back, in the machine's byte order,
 * through one lazily created shared instance.
 */
using System;
using System.Text;

namespace dBASE.NET.Encoders
{
	internal class DoubleEncoder : IEncoder
	{
		static DoubleEncoder instance = null;

		DoubleEncoder()
		{ }

		public static DoubleEncoder Instance => instance ?? (instance = new DoubleEncoder());

		public byte[] Encode(DbfField field, object data, Encoding encoding)
		{
			// Null data is written as zero, so it decodes as 0.0 rather than null.
			double value = 0;
			if (data != null)
			{
				value = Convert.ToDouble(data);
			}

			// Pack value into buffer
			byte[] buffer = BitConverter.GetBytes(value);

			return buffer;
		}

		public object? Decode(byte[] buffer, byte[]? memoData, Encoding encoding)
		{
			// Reads only the first eight bytes; memoData and encoding play no part.
			return BitConverter.ToDouble(buffer, 0);
		}
	}
}
