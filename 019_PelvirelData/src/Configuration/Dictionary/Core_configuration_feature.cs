/*
 * Describes the feature table: each row holds an ltree path, a value type of up to 20 characters,
 * and composite arrays of tuple sets and tuple types. The lookup functions unnest TupleTypes to
 * decide which context keys a feature matches on, and each path may appear once per value type.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Configuration.Dictionary
{
	internal class Core_configuration_feature : Table
	{
		public FieldPrimaryKey ID = null!;
		public FieldLTree Feature = null!;
		public FieldString ValueType = null!;
		public FieldArrayComposite TupleSets = null!;
		public FieldArrayComposite TupleTypes = null!;
		public Core_configuration_feature()
		{
			NoGeneratedDbTable = true;
			Name = nameof(Core_configuration_feature);
		}

		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex(nameof(ID));
			Feature = LTree(nameof(Feature));
			ValueType = String(nameof(ValueType), 20);
			TupleSets = ArrayComposite(nameof(TupleSets), Core_configuration_types.fs_core_configuration_tuple_set, null, false);
			TupleTypes = ArrayComposite(nameof(TupleTypes), Core_configuration_types.fs_core_configuration_tuple_type, null, false);
		}

		public override void InitConstraints()
		{
			AddUniqueConstraint(Feature, ValueType);
		}

		public override void InitIndexes()
		{
		}
	}
}
