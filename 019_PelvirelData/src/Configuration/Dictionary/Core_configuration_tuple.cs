/*
 * Describes the table of distinct tuples, each stored as three composite arrays of text, numeric
 * and range elements keyed by key id, which condition rows reference by TupleId.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Configuration.Dictionary
{
	internal class Core_configuration_tuple : Table
	{
		public FieldPrimaryKey ID = null!;
		public FieldArrayComposite Tuple_text = null!;
		public FieldArrayComposite Tuple_numeric = null!;
		public FieldArrayComposite Tuple_numrange = null!;

		public Core_configuration_tuple()
		{
			NoGeneratedDbTable = true;
			Name = nameof(Core_configuration_tuple);
			NoVersion = true;
		}

		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex(nameof(ID));
			Tuple_text = ArrayComposite(nameof(Tuple_text), Core_configuration_types.fs_core_configuration_tuple_element_text, null, true);
			Tuple_numeric = ArrayComposite(nameof(Tuple_numeric), Core_configuration_types.fs_core_configuration_tuple_element_numeric, null, true);
			Tuple_numrange = ArrayComposite(nameof(Tuple_numrange), Core_configuration_types.fs_core_configuration_tuple_element_numrange, null, true);
		}

		public override void InitConstraints()
		{
			// Uniqueness over all three arrays is what fs_core_configuration_insert_tuples relies
			// on for ON CONFLICT, so identical tuples share one id.
			AddUniqueConstraint(Tuple_text, Tuple_numeric, Tuple_numrange);
		}
	}
}
