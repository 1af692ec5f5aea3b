/*
 * Maps a CLR type to a DbFieldType by its TypeCode. Decimal maps to Double, string to Text,
 * DateOnly to Date, and both TimeOnly and TimeSpan to Time. Any other type falls back to Text.
 */
namespace Pelvirel.Data.Postgres.Meta;

using Pelvirel.Data.Common;
internal static class TypeConverter
{
	internal static DbFieldType Convert(Type type)
	{
		switch (Type.GetTypeCode(type))
		{
			case TypeCode.Int16:
				return DbFieldType.Short;
			case TypeCode.Int32:
				return DbFieldType.Int;
			case TypeCode.Int64:
				return DbFieldType.Long;
			case TypeCode.Double:
				return DbFieldType.Double;
			case TypeCode.DateTime:
				return DbFieldType.DateTime;
			case TypeCode.String:
				return DbFieldType.Text;
			case TypeCode.Boolean:
				return DbFieldType.Bool;
			case TypeCode.Decimal:
				return DbFieldType.Double;
			// Nullable value types such as int? report TypeCode.Object, so they reach this branch
			// and become Text. Enums report their underlying type's code instead.
			case TypeCode.Object:
				if (type == typeof(DateOnly))
				{
					return DbFieldType.Date;
				}
				if (type == typeof(DateTime))
				{
					return DbFieldType.DateTime;
				}
				if (type == typeof(TimeOnly))
				{
					return DbFieldType.Time;
				}
				if (type == typeof(TimeSpan))
				{
					return DbFieldType.Time;
				}
				return DbFieldType.Text;
			default:
				return DbFieldType.Text;
		}
	}
}
