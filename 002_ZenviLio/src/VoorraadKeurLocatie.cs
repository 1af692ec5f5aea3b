/*
 * Describes the VoorraadKeurLocatie table: one row per integer LocatieCode, with a description and
 * a postal address made of street, postcode, place and country code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VoorraadKeurLocatie : Table
{
	public FieldInteger LocatieCode;

	public FieldString Omschrijving;

	public FieldString Straatnaam;

	public FieldString PostCode;

	public FieldString Plaatsnaam;

	public FieldString Landcode;

	public IndexBTree _LocatieCode;

	public VoorraadKeurLocatie()
	{
		Name = "VoorraadKeurLocatie";
	}

	public override Field[] GetPrimaryKey()
	{
		// LocatieCode is both the primary key and the only indexed column, so each location code
		// identifies one row.
		return [LocatieCode];
	}

	public override void InitFields()
	{
		LocatieCode = Integer("LocatieCode");
		Omschrijving = String("Omschrijving", 50);
		Straatnaam = String("Straatnaam", 50);
		PostCode = String("PostCode", 8);
		Plaatsnaam = String("Plaatsnaam", 50);
		Landcode = String("Landcode", 6);
	}

	public override void InitIndexes()
	{
		_LocatieCode = Index("LocatieCode").@_((Field)(object)LocatieCode);
	}
}
