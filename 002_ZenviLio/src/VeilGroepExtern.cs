/*
 * Declares a four-column table keyed by a long ID, with one B-tree index on that key and no
 * relations set up in InitRelations.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class VeilGroepExtern : Table<VeilGroepExtern>
{
    public FieldLong ID;

    public FieldInteger ExterneVeilGroepCode;

    public FieldString Omschrijving;

    public FieldString LeverancierCode;

    public IndexBTree _ID;

    public VeilGroepExtern() => Name = "VeilGroepExtern";

    /// <summary>
    /// The primary key is ID alone, the same field the only index _ID covers.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ID];

    /// <summary>
    /// Left empty, so this table declares no relations here.
    /// </summary>
    public override void InitRelations()
    {
    }

    public override void InitFields()
    {
        ID = Long("ID", size: 328);
        ExterneVeilGroepCode = Integer("ExterneVeilGroepCode");
        Omschrijving = String("Omschrijving", 64);
        LeverancierCode = String("LeverancierCode", 6);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
    }
}
