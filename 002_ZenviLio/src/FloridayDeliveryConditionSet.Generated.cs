/*
 * Maps Floriday delivery condition sets as a Jsonb Data payload keyed by a Guid Id, with LevCod
 * and an OrganizationId Guid; rows are indexed by OrganizationId only, and InitIndexes needs the
 * field InitFields creates.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable

public class FloridayDeliveryConditionSet : Table<FloridayDeliveryConditionSet>
{
	
	public FieldGuid Id;
	public FieldJsonb Data;
	public FieldString LevCod;
	public FieldGuid OrganizationId;

    public IndexBTree _OrganizationId;

    public FloridayDeliveryConditionSet() : base()
	{
		Name = nameof(FloridayDeliveryConditionSet);
		SetExportDebug(true);
	}

	public override void InitFields()
	{
		Id = Guid(nameof(Id));
		Data = Jsonb(nameof(Data));
		LevCod = String(nameof(LevCod), 6);
		OrganizationId = Guid(nameof(OrganizationId));
	}

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitIndexes()
    {
        _OrganizationId = Index(nameof(OrganizationId)).
            _(OrganizationId);
    }
}

#nullable restore
