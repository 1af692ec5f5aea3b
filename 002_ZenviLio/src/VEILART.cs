/*
 * Declares a four-column string table with two B-tree indexes that both begin with VEILCOD. One
 * index continues with VEILART_ and the other with ARTNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class VEILART : Table
{
    public FieldString VEILCOD;

    public FieldString VEILART_;

    public FieldString ARTNR;

    public FieldString BESTELCODE;

    public IndexBTree _VEILCOD;

    public IndexBTree _ARTNR;

    public VEILART()
    {
        Name = "VEILART";
    }

    public override void InitFields()
    {
        VEILCOD = String("VEILCOD", 6);
        // The trailing underscore is needed because C# forbids a member named like its enclosing
        // class. The column name passed here is still VEILART.
        VEILART_ = String("VEILART", 10);
        ARTNR = String("ARTNR", 10);
        BESTELCODE = String("BESTELCODE", 10);
    }

    public override void InitIndexes()
    {
        _VEILCOD = Index("VEILCOD")._(VEILCOD)._(VEILART_);
        _ARTNR = Index("ARTNR")._(VEILCOD)._(ARTNR);
    }
}
