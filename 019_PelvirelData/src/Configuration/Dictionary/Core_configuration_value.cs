/*
 * Describes the table of JSONB values that condition rows reference by ValueId and that the lookup
 * functions return or merge.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Configuration.Dictionary
{
	internal class Core_configuration_value : Table
	{
		public FieldPrimaryKey ID = null!;
		public FieldJsonb Value = null!;

		public Core_configuration_value()
		{
			NoGeneratedDbTable = true;
			Name = nameof(Core_configuration_value);
		}

		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex(nameof(ID));
			Value = Jsonb(nameof(Value));
		}
	}
}
