/*
 * Maps supplier trade settings as one Jsonb Data payload per SupplierOrganizationId, the Guid
 * returned as sole primary key, with LevCod indexed for lookup; the index reads the field
 * InitFields creates.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable

public class FloridaySupplierTradeSettings : Table<FloridaySupplierTradeSettings>
{
	
	public FieldGuid SupplierOrganizationId;
	public FieldJsonb Data;
	public FieldString LevCod;
	
	public IndexBTree _LevCod;


	public FloridaySupplierTradeSettings() : base()
	{
		Name = nameof(FloridaySupplierTradeSettings);
		SetExportDebug(true);
	}

	public override void InitFields()
	{
		SupplierOrganizationId = Guid(nameof(SupplierOrganizationId));
		Data = Jsonb(nameof(Data));
		LevCod = String(nameof(LevCod), 6);
	}

	public override Field[] GetPrimaryKey()
	{
		return new Field[]
		{
			SupplierOrganizationId,
		};
	}

	public override void InitIndexes()
	{
		_LevCod = Index(nameof(LevCod)).
			_(LevCod);
	}
}

#nullable restore
