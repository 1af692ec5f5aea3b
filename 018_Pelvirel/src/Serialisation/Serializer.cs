/*
 * Turns instances of Serializer subclasses into BinaryFormatter bytes and back, limiting on read
 * which types the formatter may bind. It also offers helpers that pack sizes and enums into
 * big-endian bytes.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pelvirel.Serialisation;

[Serializable]
public class Serializer
{
	public virtual byte[] Serialize()
	{
		var binaryFormatter = new BinaryFormatter();
		var memoryStream = new MemoryStream(1000);
		binaryFormatter.Serialize(memoryStream, this);
		return memoryStream.ToArray();
	}

	public static Serializer? Deserialize(byte[] data)
	{
		if (data.Length == 0)
		{
			return null;
		}

		var binaryFormatter = new BinaryFormatter();
		// The binder accepts Serializer subclasses, value types and System.Collections types from
		// the core library, and any type from this assembly or from the one holding
		// System.Drawing.Size. Any other type throws, and the catch below turns that into null.
		binaryFormatter.Binder = new SettingsBinder();
		var memoryStream = new MemoryStream(data);
		try
		{
			return (Serializer?)binaryFormatter.Deserialize(memoryStream);
		}
		catch
		{
			return null;
		}
	}

	private sealed class SettingsBinder : SerializationBinder
	{
		public override Type? BindToType(string assemblyName, string typeName)
		{
			var type = Type.GetType(typeName + ", " + assemblyName, false);
			if (type != null && (typeof(Serializer).IsAssignableFrom(type)
				|| (type.Assembly == typeof(object).Assembly && (type.IsValueType || type.Namespace is "System.Collections" or "System.Collections.Generic"))
				|| type.Assembly == typeof(Serializer).Assembly
				|| type.Assembly == typeof(System.Drawing.Size).Assembly))
			{
				return type;
			}
			throw new SerializationException("Type not permitted: " + typeName);
		}
	}

	public static byte[] ToBytes(System.Drawing.Size size)
	{
		byte[] b = new byte[4];
		// Each dimension is cut to 16 bits and stored high byte first: width 300 (0x012C) gives
		// bytes 1 and 44.
		ushort i = (ushort)size.Width;
		b[0] = (byte)(i >> 8);
		b[1] = (byte)(i & 0xFF);
		i = (ushort)size.Height;
		b[2] = (byte)(i >> 8);
		b[3] = (byte)(i & 0xFF);
		return b;
	}

	public static System.Drawing.Size ToSize(byte[] b, int i)
	{
		return new System.Drawing.Size { Width = (b[i] << 8) + b[i + 1], Height = (b[i + 2] << 8) + b[i + 3] };
	}

	public static byte[] ToBytes(Enum e)
	{
		byte[] b = new byte[4];
		int i = Convert.ToInt32(e);
		// Stores the enum's int value high byte first, the layout ToInt32 reads back from offset
		// i.
		b[0] = (byte)(i >> 24);
		b[1] = (byte)((i >> 16) & 0xFF);
		b[2] = (byte)((i >> 8) & 0xFF);
		b[3] = (byte)(i & 0xFF);
		return b;
	}

	public static byte ToByte(Enum e)
	{
		return Convert.ToByte(e);
	}

	public static int ToInt32(byte[] b, int i)
	{
		return (b[i] << 24) + (b[i + 1] << 16) + (b[i + 2] << 8) + (b[i + 3]);
	}
}
