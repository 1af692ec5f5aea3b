/*
 * Maps synced Floriday organisations: Jsonb Data under a Guid Id, plus LevCod, an integer
 * OrganizationType and a 13-character CompanyGln; the LevCod index serves lookups by LevCod.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable

public class FloridayOrganizationSync : Table<FloridayOrganizationSync>
{
	
	public FieldGuid Id;
	public FieldJsonb Data;
	public FieldString LevCod;
	public FieldInteger OrganizationType;
	public FieldString CompanyGln;
	
	public IndexBTree _LevCod;


	public FloridayOrganizationSync() : base()
	{
		Name = nameof(FloridayOrganizationSync);
		SetExportDebug(true);
	}

	public override void InitFields()
	{
		Id = Guid(nameof(Id));
		Data = Jsonb(nameof(Data));
		LevCod = String(nameof(LevCod), 6);
		OrganizationType = Integer(nameof(OrganizationType));
		CompanyGln = String(nameof(CompanyGln), 13);
	}

	/// <summary>
	/// Id is also the target column of the Organization relation on FloridayAdditionalService.
	/// </summary>
	public override Field[] GetPrimaryKey()
	{
		return new Field[]
		{
			Id,
		};
	}

	public override void InitIndexes()
	{
		_LevCod = Index(nameof(LevCod)).
			_(LevCod);
	}
}

#nullable restore
