/*
 * Declares the AANBKOP table schema for the Pelvirel metadata layer. The constructor names the
 * table and sets an export-debug filter, InitFields creates each typed column, and InitIndexes
 * builds three indexes from them. InitIndexes reads the field objects that InitFields assigns, so
 * it only works after InitFields has run.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class AANBKOP : Table
{
    public FieldString DEBNR, DEBNAAM, ORDERNR, LOCKEDBY, VALCOD, MAILSUBJECT, USERID, VERKOPER, WEBNAAM, TWLAYOUT, TWVERK;

    public FieldLong PRINTNR;

    public FieldDateTime CREATED, PRINTED, GELDIGVAN, GELDIGTOT, OPENDAT, TWEXECUTED, AkkoordTijd;

    public FieldDate VERTREKVAN, VERTREKTOT, VRLEVERDAT;

    public FieldBoolean ISPRINTED, NIETVERWIJD, AKKOORD, RESVERD;

    public FieldInteger STATUS;

    public FieldMemo NOOT, MEMOKLANT, TWMAIL;

    public FieldShort TWSTAT, Oorsprong;

    public FieldString AkkoordUser, UNITCOD;

    public IndexBTree _PRINTNR, _DEBNR, _VERKOPER;

    public AANBKOP()
    {
        Name = "AANBKOP";
        // The template compares CREATED against a {0} placeholder; AANBREG's export filter reuses
        // this CREATED condition through a subquery on this table.
        SetExportDebug(false, 30, "created >= {0}");
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        // DEBNAAM carries its own export-debug expression, a string concatenation that ends in
        // DEBNR.
        DEBNAAM = String("DEBNAAM", 30).WithExportDebug(false, "'Naam ' || DEBNR");
        PRINTNR = Long("PRINTNR");
        ORDERNR = String("ORDERNR", 10);
        CREATED = DateTime("CREATED");
        PRINTED = DateTime("PRINTED");
        ISPRINTED = Boolean("ISPRINTED");
        LOCKEDBY = String("LOCKEDBY", 8);
        NOOT = Memo("NOOT");
        VALCOD = String("VALCOD", 6);
        STATUS = Integer("STATUS");
        MEMOKLANT = Memo("MEMOKLANT");
        MAILSUBJECT = String("MAILSUBJECT", 50);
        USERID = String("USERID", 8);
        // VERKOPER and TWVERK are declared without an explicit length, unlike the other string
        // columns here.
        VERKOPER = String("VERKOPER");
        GELDIGVAN = DateTime("GELDIGVAN");
        GELDIGTOT = DateTime("GELDIGTOT");
        WEBNAAM = String("WEBNAAM", 30);
        VERTREKVAN = Date("VERTREKVAN");
        VERTREKTOT = Date("VERTREKTOT");
        NIETVERWIJD = Boolean("NIETVERWIJD");
        AKKOORD = Boolean("AKKOORD");
        VRLEVERDAT = Date("VRLEVERDAT");
        RESVERD = Boolean("RESVERD");
        TWMAIL = Memo("TWMAIL");
        TWLAYOUT = String("TWLAYOUT", 100);
        TWEXECUTED = DateTime("TWEXECUTED");
        TWVERK = String("TWVERK");
        TWSTAT = Short("TWSTAT");
        OPENDAT = DateTime("OPENDAT");
        Oorsprong = Short("Oorsprong");
        AkkoordUser = String("AkkoordUser", 8);
        AkkoordTijd = DateTime("AkkoordTijd");
        UNITCOD = String("UNITCOD", 6);
    }

    public override void InitIndexes()
    {
        _PRINTNR = Index("PRINTNR")._(PRINTNR);
        _DEBNR = Index("DEBNR")._(DEBNR)._(ORDERNR);
        // The key is computed, not a raw column: VERKOPER is trimmed, then PADR pads it to
        // GlobalSettings.LocatieLengte, which is read each time the lambda runs, so keys change
        // width if that setting changes; with the default 6, " AB" becomes "AB" followed by four
        // pad characters.
        _VERKOPER = Index("VERKOPER")._(a => PADR(TRIM(VERKOPER[a]), GlobalSettings.LocatieLengte));
    }
}
