/*
 * Declares KWEKGRPKPL, a link table whose composite key pairs a GRPCODE with a KWEKEAN string. It
 * carries a private to-many relation from GRPCODE to KWEKGRP.
 */
using Pelvirel.Data.Meta;

using System;
using System.Linq.Expressions;

namespace ZenviLio;

public class KWEKGRPKPL : Table<KWEKGRPKPL>
{
#pragma warning disable CS0414 // The field 'KWEKGRPKPL.Kwekergroepen' is assigned but its value is never used
    private Relation Kwekergroepen;
#pragma warning restore CS0414 // The field 'KWEKGRPKPL.Kwekergroepen' is assigned but its value is never used
    public FieldShort GRPCODE;
    public FieldString KWEKEAN;

    public IndexBTree _GRPCODE, _KWEKEAN;

    public KWEKGRPKPL() => Name = "KWEKGRPKPL";
    /// <summary>
    /// The key order is GRPCODE first, then KWEKEAN.
    /// </summary>
    public override Field[] GetPrimaryKey() => [GRPCODE, KWEKEAN];

    public override void InitFields()
    {
        GRPCODE = Short(nameof(GRPCODE));
        KWEKEAN = String("KWEKEAN", 16);
    }

    public override void InitIndexes()
    {
        // The two indexes hold the same pair in opposite order, so lookups can start from either
        // the group or the EAN and still reach whole keys.
        _GRPCODE = Index(nameof(GRPCODE)) * GRPCODE * KWEKEAN;
        _KWEKEAN = Index(nameof(KWEKEAN)) * KWEKEAN * GRPCODE;
    }

    public override void InitRelations()
    {
        // GRPCODE is matched against KWEKGRP.GRPCODE, and the selector's expression type is
        // written out with an explicit cast.
        Kwekergroepen = RelationToMany<KWEKGRP>(nameof(Kwekergroepen))
        .WithSourceKeys(GRPCODE)
        .WithTargetKeys((Expression<Func<KWEKGRP, Field>>)(k => k.GRPCODE));
    }
}
