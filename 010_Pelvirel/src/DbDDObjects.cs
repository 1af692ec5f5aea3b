/*
 * Abstract, read-only descriptions of data dictionary tables and their fields, with values
 * supplied by concrete implementations.
 */
namespace Pelvirel
{
	public abstract class DbDDField
	{
		public abstract string Name { get; }
		public abstract int Length { get; }
		public abstract AdsFieldType DataType { get; }
		public abstract string Description { get; }
	}

	public abstract class DbDDTable
	{
		public abstract DbDDField[] Fields { get; }

		public abstract string Name { get; }

		public abstract DbDDField GetField(string fieldName);
	}
}
