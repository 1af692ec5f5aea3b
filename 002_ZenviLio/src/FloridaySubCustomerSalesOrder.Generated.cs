/*
 * Stores sub-customer sales orders as Jsonb Data under a Guid Id, with Levcod; it overrides no
 * InitIndexes.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable

public class FloridaySubCustomerSalesOrder : Table<FloridaySubCustomerSalesOrder>
{
	public FieldGuid Id;
	public FieldJsonb Data;
	public FieldString Levcod;
	

	public FloridaySubCustomerSalesOrder() : base()
	{
		Name = nameof(FloridaySubCustomerSalesOrder);
		SetExportDebug(true);
	}

	public override Field[] GetPrimaryKey()
	{
		// The FieldGuid[] is returned as Field[], so storing any other field type into it throws
		// ArrayTypeMismatchException.
		return new FieldGuid[]
		{
			Id,
		};
	}

	public override void InitFields()
	{
		Id = Guid(nameof(Id));
		Data = Jsonb(nameof(Data));
		Levcod = String(nameof(Levcod), 6);
	}

}

#nullable restore
