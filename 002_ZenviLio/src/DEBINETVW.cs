/*
 * Declares a table whose rows hold DEBNR, VOORCOD and WEBVOORCOD codes, and all three of them form
 * the primary key in VOORCOD, DEBNR, WEBVOORCOD order. InitFields assigns the columns, and
 * InitIndexes then orders them two ways, starting either from DEBNR or from VOORCOD.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class DEBINETVW : Table
{
    public FieldString DEBNR;
    public FieldString VOORCOD;
    public FieldString WEBVOORCOD;
    public IndexBTree _DEBNR;
    public IndexBTree _VOORCOD;

    public DEBINETVW()
    {
        Name = "DEBINETVW";
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }

    public override Field[] GetPrimaryKey() => [VOORCOD, DEBNR, WEBVOORCOD];

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        VOORCOD = String("VOORCOD", 6);
        WEBVOORCOD = String("WEBVOORCOD", 6);
    }

    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR)._(VOORCOD)._(WEBVOORCOD);
        _VOORCOD = Index("VOORCOD")._(VOORCOD)._(DEBNR)._(WEBVOORCOD);
    }
}
