/*
 * Declares a table keyed by VOORCOD, DEBNR and CELCOD that holds OPSLAGP, OPSLAGC, OUDSTAF, day
 * and time bounds and several flags. InitFields assigns the columns that InitIndexes then combines
 * into five B-tree indexes. Two of these indexes end in computed descending key parts, and one
 * keeps only rows with a nonzero OPSLAGP or OPSLAGC.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class DEBINETVP : Table
{
    public FieldString DEBNR;
    public FieldString VOORCOD;
    public FieldString CELCOD;
    public FieldDouble OPSLAGP;
    public FieldShort OPSLAGC;
    public FieldBoolean AKTIEF;
    public FieldBoolean HIDDEN;
    public FieldInteger DAGVAN;
    public FieldInteger DAGTOT;
    public FieldDateTime TIJDVAN;
    public FieldInteger OUDSTAF;
    public FieldDouble OPSLAGBEDR;
    public FieldShort MAXINETDAGEN;
    public FieldBoolean PerKolli;
    public IndexBTree _DEBNR;
    public IndexBTree _VOORCOD;
    public IndexBTree _DEBHIDDEN;
    public IndexBTree _DEBOPSL;
    public IndexBTree _DEBNRCOND;

    public DEBINETVP()
    {
        Name = "DEBINETVP";
        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }

    /// <summary>
    /// The primary key follows the column order of the _VOORCOD index, not that of _DEBNR.
    /// </summary>
    public override Field[] GetPrimaryKey() => [VOORCOD, DEBNR, CELCOD];

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        VOORCOD = String("VOORCOD", 6);
        CELCOD = String("CELCOD", 6);
        OPSLAGP = Double("OPSLAGP", 0, 0.0);
        OPSLAGC = Short("OPSLAGC", 0);
        AKTIEF = Boolean("AKTIEF");
        HIDDEN = Boolean("HIDDEN", false);
        DAGVAN = Integer("DAGVAN");
        DAGTOT = Integer("DAGTOT");
        TIJDVAN = DateTime("TIJDVAN");
        OUDSTAF = Integer("OUDSTAF", 0);
        OPSLAGBEDR = Double("OPSLAGBEDR", 2);
        MAXINETDAGEN = Short("MAXINETDAGEN");
        PerKolli = Boolean("PerKolli", false);
    }

    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR)._(VOORCOD)._(CELCOD);
        _VOORCOD = Index("VOORCOD")._(VOORCOD)._(DEBNR)._(CELCOD);
        _DEBHIDDEN = Index("DEBHIDDEN")._(DEBNR)._(VOORCOD)._(r => HIDDEN[r], DbFieldType.Unknown, -1, Direction.Descend);
        // The last key part adds ABS of OPSLAGP, ABS of OPSLAGC and OUDSTAF and sorts that sum
        // descending, so within each DEBNR and VOORCOD pair the higher totals come first.
        _DEBOPSL = Index("DEBOPSL")._(DEBNR)._(VOORCOD)._(r => ABS(OPSLAGP[r]) + ABS(OPSLAGC[r]) + OUDSTAF[r], DbFieldType.Unknown, -1, Direction.Descend);
        // A row with OPSLAGP 0.0 and OPSLAGC 0 is left out of this index, while a row with OPSLAGP
        // 0.0 and OPSLAGC 2 is kept.
        _DEBNRCOND = Index("DEBNRCOND")._(DEBNR).Condition(r => OPSLAGP[r] != 0.0 || OPSLAGC[r] != 0);
    }
}
