using System;
using System.Text;

namespace dBASE.NET.Encoders
{
	internal class VarCharEncoder : IEncoder
	{
		static VarCharEncoder instance = null;

		VarCharEncoder()
		{ }

		public static VarCharEncoder Instance => instance ?? (instance = new VarCharEncoder());

		public byte[] Encode(DbfField field, object data, Encoding encoding)
		{
			// Allocate buffer
			byte[] buffer = new byte[field.Length];
			if (buffer.Length < 2)
			{
				// Need at least two bytes to store valid data
				return buffer;
			}

			// Pack value into buffer
			string text = (data != null ? data.ToString() : null) ?? string.Empty;

			int end = buffer.Length - 2;		// Reserve last two bytes to store data length, up to a maximum of 65,534 bytes

			// Copy data into array, up to a maximum length of end
			byte[] bytes = encoding.GetBytes(text);
			// Truncation is by encoded bytes, not characters; with Length 10, at most 8 bytes are
			// copied and the rest stay zero.
			int length = Math.Min(bytes.Length, end);

			Array.Copy(bytes, buffer, length);

			// Append length to end of buffer
			byte[] lengthBits = BitConverter.GetBytes((ushort)length);

			// Length bytes follow BitConverter host order, low byte first on little-endian
			// machines.
			buffer[buffer.Length - 2] = lengthBits[0];
			buffer[buffer.Length - 1] = lengthBits[1];

			return buffer;
		}

		public object? Decode(byte[] buffer, byte[]? memoData, Encoding encoding)
		{
			return null;
		}
	}
}
