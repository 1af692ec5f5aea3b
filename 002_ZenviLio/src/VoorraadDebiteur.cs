/*
 * Describes the VoorraadDebiteur table, which links a VOORCOD to a DEBNR with an
 * IsVoorTussenVoorraad flag. It exposes the matching VOORRAAD row through the Voorraad relation.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VoorraadDebiteur : Table<VoorraadDebiteur>
{
	public Relation Voorraad;

	public FieldLong ID;

	public FieldString VOORCOD;

	public FieldString DEBNR;

	public FieldBoolean IsVoorTussenVoorraad;

	public IndexBTree _ID;

	public VoorraadDebiteur()
	{
		Name = "VoorraadDebiteur";
	}

	public override Field[] GetPrimaryKey()
	{
		return [ID];
	}

	public override void InitFields()
	{
		ID = Long("ID", default, 291);
		VOORCOD = String("VOORCOD", 6);
		DEBNR = String("DEBNR", 6);
		IsVoorTussenVoorraad = Boolean("IsVoorTussenVoorraad");
	}

	public override void InitRelations()
	{
		// Only the source key is named here; VOORCOD is the column each row uses to reach its
		// single VOORRAAD.
		Voorraad = RelationToOne<VOORRAAD>("Voorraad").WithSourceKeys((Field[]?)[VOORCOD]);
	}

	public override void InitIndexes()
	{
		_ID = Index("ID").@_((Field)(object)ID);
	}
}
