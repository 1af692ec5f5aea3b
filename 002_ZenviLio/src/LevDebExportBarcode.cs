/*
 * Maps the LevDebExportBarcode table: an identity Id as primary key, LEVCOD and DEBNR strings, a
 * BarcodeType short, and one index on the LEVCOD, DEBNR pair.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LevDebExportBarcode : Table<LevDebExportBarcode>
{
    public Relation Leverancier, Debiteur;
    
    public FieldLong Id;
    public FieldString LEVCOD;
    public FieldString DEBNR;
    public FieldShort BarcodeType;

    public IndexBTree _LEVCOD;

    public override Field[] GetPrimaryKey() => [Id];

    public LevDebExportBarcode()
    {
        Name = "LevDebExportBarcode";
    }

	/// <summary>
	/// Initializes the fields of the LevDebExportBarcode table.
	/// </summary>
    public override void InitFields()
    {
        // nameof makes each column name the field's own identifier, so renaming a field also
        // renames its column.
        Id = Long(nameof(Id), identity: true, length: 318);
        LEVCOD = String(nameof(LEVCOD), 6);
        DEBNR = String(nameof(DEBNR), 6);
        BarcodeType = Short(nameof(BarcodeType), 0);
    }

    public override void InitIndexes()
    {
        _LEVCOD = Index()
            ._(LEVCOD)
            ._(DEBNR);
    }
}
