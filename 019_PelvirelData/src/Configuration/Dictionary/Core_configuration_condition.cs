/*
 * Describes a join table, with no primary key or version field, whose rows tie a feature, a tuple
 * and a JSON value together under a set number. The lookup functions join through it from feature
 * to tuple to value.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Configuration.Dictionary;

/// <summary>
/// A joining table to link conditions to values
/// conditions should be unique to featureid
/// </summary>
internal class Core_configuration_condition : Table
{
	public FieldLong FeatureId = null!;
	public FieldLong TupleId = null!;
	public FieldLong ValueId = null!;
	public FieldLong SetId = null!;

	public Core_configuration_condition()
	{
		NoGeneratedDbTable = true;
		Name = nameof(Core_configuration_condition);
		NoPkeyField = true;
		NoVersion = true;
		NoFhisbak = true;
	}

	public override void InitFields()
	{
		FeatureId = Long("FeatureId", null, null, null, true);
		TupleId = Long("TupleId", null, null, null, true);
		ValueId = Long("ValueId", null, null, null, true);
		SetId = Long("SetId", null, null, null, true);
	}

	public override void InitConstraints()
	{
		AddForeignKeyConstraint()
			.WithFields(FeatureId)
			.WithReferencesTo(nameof(Core_configuration_feature), "id");

		AddForeignKeyConstraint()
			.WithFields(TupleId)
			.WithReferencesTo(nameof(Core_configuration_tuple), "id");

		AddForeignKeyConstraint()
			.WithFields(ValueId)
			.WithReferencesTo(nameof(Core_configuration_value), "id");

		// SetId is in the unique key but has no foreign key, so one feature may map the same tuple
		// to different values only in different sets.
		AddUniqueConstraint(FeatureId, SetId, TupleId);
	}
}
