/*
 * Base class for record readers. Convert returns the value unchanged.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Importing
{
	public abstract class SourceRecordReader
	{
		public abstract object? GetValue(Field field);
		protected object? Convert(object value, Common.DbFieldType type)
		{
			return value;
		}
	}
}
