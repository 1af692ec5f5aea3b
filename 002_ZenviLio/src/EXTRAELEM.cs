/*
 * Defines the EXTRAELEM table, which holds an AANTAL count for each DRAGER and FUSTCOD pair. A
 * B-tree index on DRAGER then FUSTCOD keeps all entries for one DRAGER together.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class EXTRAELEM : Table
{
    public EXTRAELEM() : base()
    {
        Name = "EXTRAELEM";
    }

    public override void InitFields()
    {
        DRAGER = String("DRAGER", 6);
        FUSTCOD = String("FUSTCOD", 6);
        AANTAL = Integer("AANTAL");
    }
    public FieldString DRAGER;
    public FieldString FUSTCOD;
    public FieldInteger AANTAL;


    public override void InitIndexes()
    {
        // The index name is written as a literal because no member is called DRAGERFUST.
        _DRAGERFUST = Index("DRAGERFUST")
            ._(DRAGER)
            ._(FUSTCOD);
    }
    public IndexBTree _DRAGERFUST;
}
