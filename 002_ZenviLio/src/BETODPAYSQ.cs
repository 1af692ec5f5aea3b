/*
 * Declares the BETODPAYSQ table's ten columns and two B-tree indexes, one on ID and one on the
 * size-80 NDC string; unlike BETCOND, it does not override GetPrimaryKey.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BETODPAYSQ : Table
{
    public FieldLong ID;
    public FieldString DEBNR;
    public FieldString FACTNR;
    public FieldDateTime CREATED;
    public FieldString NDC;
    public FieldDateTime RESPONSETS;
    public FieldDouble BEDRAG;
    public FieldString CURRENCY;
    public FieldString BRAND;
    public FieldString TYPE;

    public IndexBTree _ID;
    public IndexBTree _NDC;

    public BETODPAYSQ()
    {
        Name = "BETODPAYSQ";
    }

    public override void InitFields()
    {
        // DEBNR and FACTNR are created before ID, an order that differs from the field
        // declarations above.
        DEBNR = String("DEBNR", 6);
        FACTNR = String("FACTNR", 10);
        ID = Long("ID");
        CREATED = DateTime("CREATED");
        NDC = String("NDC", 80);
        RESPONSETS = DateTime("RESPONSETS");
        BEDRAG = Double("BEDRAG", 2);
        CURRENCY = String("CURRENCY", 3);
        BRAND = String("BRAND", 10);
        TYPE = String("TYPE", 2);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
        _NDC = Index("NDC")._(NDC);
    }
}
