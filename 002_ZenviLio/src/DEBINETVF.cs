/*
 * Declares a table of DEBNR, VOORCOD and FUSTCOD codes with HIDDEN and AKTIEF flags. InitIndexes
 * reads the fields that InitFields assigns, so InitFields must run first. The three indexes then
 * order rows by DEBNR first, by VOORCOD first, or by HIDDEN within each DEBNR and VOORCOD pair.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class DEBINETVF : Table
{
    public FieldString DEBNR;
    public FieldString VOORCOD;
    public FieldString FUSTCOD;
    public FieldBoolean HIDDEN;
    public FieldBoolean AKTIEF;
    public IndexBTree _DEBNR;
    public IndexBTree _VOORCOD;
    public IndexBTree _DEBHIDDEN;

    public DEBINETVF()
    {
        Name = "DEBINETVF";
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        VOORCOD = String("VOORCOD", 6);
        FUSTCOD = String("FUSTCOD", 6);
        HIDDEN = Boolean("HIDDEN", false);
        AKTIEF = Boolean("AKTIEF");
    }

    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR)._(VOORCOD)._(FUSTCOD);
        _VOORCOD = Index("VOORCOD")._(VOORCOD)._(DEBNR)._(FUSTCOD);
        // The last key part is computed per row from HIDDEN and sorted descending within each
        // DEBNR and VOORCOD pair.
        _DEBHIDDEN = Index("DEBHIDDEN")._(DEBNR)._(VOORCOD)._(r => HIDDEN[r], DbFieldType.Unknown, -1, Direction.Descend);
    }
}
