/*
 * Defines the DEBINETBP table schema as twelve typed fields and five B-tree indexes over them. The
 * constructor sets the table name and an export filter. InitIndexes reads the field objects that
 * InitFields assigns, so it relies on InitFields having run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio;

#pragma warning disable CS8618

public class DEBINETBP : Table
{
    public FieldString DEBNR;
    public FieldString BESTCOD;
    public FieldString BESTSUB;
    public FieldString CELCOD;
    public FieldDouble OPSLAGP;
    public FieldShort OPSLAGC;
    public FieldBoolean AKTIEF;
    public FieldBoolean HIDDEN;
    public FieldInteger DAGVAN;
    public FieldInteger DAGTOT;
    public FieldDateTime TIJDVAN;
    public FieldDouble OPSLAGBEDR;

    public IndexBTree _DEBNR;
    public IndexBTree _BESTCOD;
    public IndexBTree _DEBOPSL;
    public IndexBTree _DEBHIDDEN;
    public IndexBTree _DEBNRCOND;

    public DEBINETBP()
    {
        base.Name = "DEBINETBP";

        SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }

    public override void InitFields()
    {
        DEBNR = base.String("DEBNR", 6, null);
        BESTCOD = base.String("BESTCOD", 6, null);
        BESTSUB = base.String("BESTSUB", 6, null);
        CELCOD = base.String("CELCOD", 6, null);
        OPSLAGP = base.Double("OPSLAGP", 2, 0d, null);
        OPSLAGC = base.Short("OPSLAGC", (short) 0, null);
        AKTIEF = base.Boolean("AKTIEF", null);
        // HIDDEN gets an explicit false default, while AKTIEF is declared without one.
        HIDDEN = base.Boolean("HIDDEN", false, null);
        DAGVAN = base.Integer("DAGVAN", null);
        DAGTOT = base.Integer("DAGTOT", null);
        TIJDVAN = base.DateTime("TIJDVAN", null);
        OPSLAGBEDR = base.Double("OPSLAGBEDR", 2, null);
    }

    public override void InitIndexes()
    {
        _DEBNR = base.Index("DEBNR").
            _(DEBNR).
            _(BESTCOD).
            _(BESTSUB).
            _(CELCOD);

        // Holds the same four fields as _DEBNR, but led by BESTCOD so rows group by that code
        // first.
        _BESTCOD = base.Index("BESTCOD").
            _(BESTCOD).
            _(BESTSUB).
            _(DEBNR).
            _(CELCOD);

        // The last key is computed from ABS(OPSLAGP) plus ABS(OPSLAGC) and sorted descending
        // within each DEBNR/BESTCOD/BESTSUB group.
        _DEBOPSL = base.Index("DEBOPSL").
            _(DEBNR).
            _(BESTCOD).
            _(BESTSUB).
            _(r => ABS(OPSLAGP[r]) + (double?) ABS(OPSLAGC[r]), default(DbFieldType), -1, Direction.Descending);
        _DEBHIDDEN = base.Index("DEBHIDDEN").
            _(DEBNR).
            _(BESTCOD).
            _(BESTSUB).
            _(r => (object) HIDDEN[r], default(DbFieldType), -1, Direction.Descending);
        // The condition leaves out any row where both OPSLAGP and OPSLAGC are zero. For example,
        // OPSLAGP 0 with OPSLAGC 5 is indexed, but 0 with 0 is not.
        _DEBNRCOND = base.Index("DEBNRCOND").
            _(DEBNR).
            Condition(r => (object) (OPSLAGP[r] != 0 || OPSLAGC[r] != 0));

    }

}
