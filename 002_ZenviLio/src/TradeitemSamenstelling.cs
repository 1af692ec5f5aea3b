/*
 * Each row ties a TradeItemId guid to an ArtNr, with an Aantal, several integer and price values,
 * and a LevCode. InitRelations resolves both ends to FloridayTradeItem and ARTIKEL.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TradeitemSamenstelling : Table<TradeitemSamenstelling>
{
	public FieldPrimaryKey ID;
	public FieldGuid TradeItemId; 
	public FieldString ArtNr;
	public FieldDouble Aantal;
	public FieldInteger S1;
	public FieldInteger S2;
	public FieldInteger S3;
	public FieldString Opmerking;
	public FieldString LevCode;
	public FieldInteger AantalPer;
	public FieldDouble InkPrijs1;
	public FieldDouble InkPrijs2;
	public IndexBTree _TradeItemId;

	public Relation TradeItem;
	public Relation ComponentArtikel;

	public TradeitemSamenstelling() 
	{
		Name = "TradeitemSamenstelling";
	}

	public override Field[] GetPrimaryKey() 
	{
		return [ID];
	}

	public override void InitFields()
	{
		// ID comes from PrimaryKeyAndIndex rather than from Long as in the other tables, and no
		// IndexBTree for ID is declared in this class.
		ID = PrimaryKeyAndIndex("ID");
		TradeItemId = Guid("TradeItemId");
		ArtNr = String("ArtNr", 10);
		Aantal = Double("Aantal");
		S1 = Integer("S1");
		S2 = Integer("S2");
		S3 = Integer("S3");
		Opmerking = String("Opmerking", 50);
		LevCode = String("LevCode", 6);
		AantalPer = Integer("AantalPer");
		InkPrijs1 = Double("InkPrijs1");
		InkPrijs2 = Double("InkPrijs2");
	}

	public override void InitRelations()
	{
		TradeItem = RelationToOne<FloridayTradeItem>().WithSourceKeys(TradeItemId).WithTargetKeys(t => t.Id);
		ComponentArtikel = RelationToOne<ARTIKEL>().WithSourceKeys(ArtNr).WithTargetKeys(a => a.ARTNR);
	}

	public override void InitIndexes()
	{
		// Orders rows by TradeItemId and then ArtNr, so all rows of one trade item sit together.
		_TradeItemId = Index("TradeItemId")._(TradeItemId)._(ArtNr);
	}
}
