/*
 * Describes the VoorraadArtikelgroepLand table, which stores an integer AantalMinuten for each
 * combination of VoorraadCode, ArtikelgroepCode and LandCode, together with a BestCod and BestSub
 * pair. ID is the primary key. Two further indexes reach the same rows, one from the VoorraadCode
 * side and one from the BestCod side.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VoorraadArtikelgroepLand : Table<VoorraadArtikelgroepLand>
{
	public FieldLong ID;

	public FieldString VoorraadCode;

	public FieldString ArtikelgroepCode;

	public FieldString LandCode;

	public FieldInteger AantalMinuten;

	public FieldString BestCod;

	public FieldString BestSub;

	public IndexBTree _Id;

	public IndexBTree _VoorraadCode;

	public IndexBTree _BestCod;

	public VoorraadArtikelgroepLand()
	{
		Name = "VoorraadArtikelgroepLand";
	}

	public override Field[] GetPrimaryKey()
	{
		return [ID];
	}

	public override void InitFields()
	{
		ID = Long("ID", default, 366);
		VoorraadCode = String("VoorraadCode", 6);
		ArtikelgroepCode = String("ArtikelgroepCode", 8);
		LandCode = String("LandCode", 6);
		AantalMinuten = Integer("AantalMinuten", default(int?), default(int?));
		BestCod = String("BestCod", 6);
		BestSub = String("BestSub", 6);
	}

	public override void InitIndexes()
	{
		_Id = Index("ID").@_((Field)(object)ID);
		_VoorraadCode = Index("VoorraadCode").@_((Field)(object)VoorraadCode).@_((Field)(object)ArtikelgroepCode)
			.@_((Field)(object)LandCode);
		// Ends with the same ArtikelgroepCode and LandCode columns as _VoorraadCode, so both
		// lookups narrow to a group and a country in the same way.
		_BestCod = Index("BestCod").@_((Field)(object)BestCod).@_((Field)(object)BestSub)
			.@_((Field)(object)ArtikelgroepCode)
			.@_((Field)(object)LandCode);
	}
}
