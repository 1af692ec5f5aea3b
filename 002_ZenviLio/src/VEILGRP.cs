/*
 * Declares a table keyed by VEILGRP_. It has a to-many link to ARTIKEL rows and three to-one links
 * to INKOPERS. InitRelations and InitIndexes pass the field objects that InitFields assigns, so
 * InitFields has to run before both.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class VEILGRP : Table<VEILGRP>
{
    public Relation Artikelen;

    public Relation Inkoper1;

    public Relation Inkoper2;

    public Relation Inkoper3;

    public FieldString VEILGRP_;

    public FieldString INKOPERNR;

    public FieldString SORTEERNR;

    public FieldString VEILGRPTXT;

    public FieldString SORTEERNR2;

    public FieldString SORTEERNR3;

    public FieldString INKOPERNR2;

    public FieldString INKOPERNR3;

    public IndexBTree _VEILGRP;

    public IndexBTree _VEILINK;

    public VEILGRP()
    {
        Name = "VEILGRP";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[]
        {
            VEILGRP_
        };
    }

    public override void InitRelations()
    {
        // ARTIKEL rows match when their VEILGRP equals this row's VEILGRP_, the same field
        // GetPrimaryKey returns.
        Artikelen = RelationToMany<ARTIKEL>("Artikelen").WithSourceKeys(VEILGRP_!).WithTargetKeys((ARTIKEL b) => b.VEILGRP!);
        Inkoper1 = RelationToOne<INKOPERS>("Inkoper1").WithSourceKeys(INKOPERNR!).WithTargetKeys((INKOPERS b) => b.INKOPERNR!);
        // INKOPERNR, INKOPERNR2 and INKOPERNR3 each join to the same INKOPERS.INKOPERNR column, so
        // one row can point at up to three INKOPERS rows.
        Inkoper2 = RelationToOne<INKOPERS>("Inkoper2").WithSourceKeys(INKOPERNR2!).WithTargetKeys((INKOPERS b) => b.INKOPERNR!);
        Inkoper3 = RelationToOne<INKOPERS>("Inkoper3").WithSourceKeys(INKOPERNR3!).WithTargetKeys((INKOPERS b) => b.INKOPERNR!);
    }

    public override void InitFields()
    {
        VEILGRP_ = String("VEILGRP", 4);
        INKOPERNR = String("INKOPERNR", 6);
        SORTEERNR = String("SORTEERNR", 2);
        VEILGRPTXT = String("VEILGRPTXT", 30);
        SORTEERNR2 = String("SORTEERNR2", 2);
        SORTEERNR3 = String("SORTEERNR3", 2);
        INKOPERNR2 = String("INKOPERNR2", 6);
        INKOPERNR3 = String("INKOPERNR3", 6);
    }

    public override void InitIndexes()
    {
        _VEILGRP = Index("VEILGRP")._(VEILGRP_);
        // Computed key: the first two characters of VEILGRP_, then SORTEERNR read as a number and
        // zero-padded to two digits. VEILGRP_ "1234" with SORTEERNR "5" keys as "12" then "05", so
        // it sorts ahead of SORTEERNR "12".
        _VEILINK = Index("VEILINK").
            _(r => LEFT(VEILGRP_[r], 2)).
            _(r => STRZERO(VAL(SORTEERNR[r]), 2));
    }
}
