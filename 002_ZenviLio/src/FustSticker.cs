/*
 * Describes the FustSticker table: an ID plus FustCode, DebNr, OrdNr and FustOrdNr codes, a
 * Creatie time, a StickerVolgNr and a FustAdminGescand time.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FustSticker : Table<FustSticker>
{
    public FieldLong ID;
    public FieldString FustCode;
    public FieldString DebNr;
    public FieldString OrdNr;
    public FieldString FustOrdNr;
    public FieldDateTime Creatie;
    public FieldInteger StickerVolgNr;
    public FieldDateTime FustAdminGescand;
    
    public IndexBTree _ID;

    /// <summary>
    /// Unlike FustConversie and FustMarkering, this class does not override GetPrimaryKey, and its
    /// only index is _ID.
    /// </summary>
    public FustSticker() { Name  = "FustSticker"; }
    public override void InitFields( )
    {
        // The third argument is null here, where FustConversie and FustMarkering pass a number.
        ID = Long("ID", null, null, null, false);
        FustCode = String("FustCode", 6);
        DebNr = String("DebNr", 6);
        OrdNr = String("OrdNr", 10);
        FustOrdNr = String("FustOrdNr", 10);
        Creatie = DateTime("Creatie");
        StickerVolgNr = Integer("StickerVolgNr");
        FustAdminGescand = DateTime("FustAdminGescand");
    }

    public override void InitIndexes()
    {
        _ID = Index("ID" ).With( ID );
    }
}
