/*
 * Declares the DEBINETVA table: field objects registered in InitFields, a three-field primary key
 * and five B-tree indexes over those fields. InitFields must run before InitIndexes and
 * GetPrimaryKey, because both read the field references it assigns and would otherwise get null.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Per customer, stock and article group: internet visibility and surcharges.
/// </summary>
public class DEBINETVA : Table<DEBINETVA>
{
    public FieldString DEBNR, VOORCOD, ARTGRPCOD;
    public FieldDouble OPSLAGP, OPSLAGBEDR;
    public FieldShort OPSLAGC;
    public FieldBoolean AKTIEF, HIDDEN, PerKolli;
    public FieldInteger OUDSTAF;

    public IndexBTree _DEBNR, _VOORCOD, _DEBHIDDEN, _DEBOPSL, _DEBNRCOND;

    public DEBINETVA()
    {
        Name = "DEBINETVA";
    }

    /// <summary>
    /// OPSLAGBEDR and PerKolli are registered last, whatever their place in the declarations above;
    /// these calls run in this order regardless of declaration order.
    /// </summary>
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        VOORCOD = String("VOORCOD", 6);
        ARTGRPCOD = String("ARTGRPCOD", 8);
        OPSLAGP = Double("OPSLAGP", 2);
        OPSLAGC = Short("OPSLAGC");
        AKTIEF = Boolean("AKTIEF");
        HIDDEN = Boolean("HIDDEN");
        OUDSTAF = Integer("OUDSTAF");
        OPSLAGBEDR = Double("OPSLAGBEDR", 2);
        PerKolli = Boolean("PerKolli");
    }

    public override Field[] GetPrimaryKey() => [DEBNR, VOORCOD, ARTGRPCOD];

    public override void InitIndexes()
    {
        // Mirrors the primary key field for field: DEBNR, then VOORCOD, then ARTGRPCOD.
        _DEBNR = Index("DEBNR")._(DEBNR)._(VOORCOD)._(ARTGRPCOD);
        // The same three keys with VOORCOD first, for seeks that start from VOORCOD instead of
        // DEBNR.
        _VOORCOD = Index("VOORCOD")._(VOORCOD)._(DEBNR)._(ARTGRPCOD);
        _DEBHIDDEN = Index("DEBHIDDEN")._(DEBNR)._(VOORCOD)._(HIDDEN);
        _DEBOPSL = Index("DEBOPSL")._(DEBNR)._(VOORCOD)._(OPSLAGP)._(OPSLAGC)._(OUDSTAF);
        _DEBNRCOND = Index("DEBNRCOND")._(DEBNR);
    }
}
