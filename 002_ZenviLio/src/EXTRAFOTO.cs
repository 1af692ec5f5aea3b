/*
 * Defines the EXTRAFOTO table with two B-tree indexes. One on BESTPARTNR then VOLGNR lists a
 * BESTPARTNR's entries in VOLGNR order, and one on EXTFOTOID alone serves direct lookup.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class EXTRAFOTO : Table<EXTRAFOTO>
{
    public EXTRAFOTO() : base()
    {
        Name = "EXTRAFOTO";
    }

    public override void InitFields()
    {
        EXTFOTOID = Long("EXTFOTOID");
        BESTPARTNR = Long("BESTPARTNR");
        VOLGNR = Integer("VOLGNR");
    }
    public FieldLong EXTFOTOID;
    public FieldLong BESTPARTNR;
    public FieldInteger VOLGNR;


    public override void InitIndexes()
    {
        _BESTPARTNR = Index(nameof(BESTPARTNR))
            ._(BESTPARTNR)
            ._(VOLGNR);
        _EXTFOTOID = Index(nameof(EXTFOTOID))
            ._(EXTFOTOID);
    }
    public IndexBTree _BESTPARTNR;
    public IndexBTree _EXTFOTOID;
}
