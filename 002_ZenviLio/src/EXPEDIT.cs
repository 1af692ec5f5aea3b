/*
 * Defines the EXPEDIT table of twenty-three columns and one B-tree index on DEBNR. The index key
 * is computed from each record instead of being taken straight from the stored column.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class EXPEDIT : Table
{
    public EXPEDIT() : base()
    {
        Name = "EXPEDIT";
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        KOLTXTIND = Boolean("KOLTXTIND");
        BEDRSCHAP = Boolean("BEDRSCHAP");
        IDTEXT = String("IDTEXT", 30);
        BEDRNR = String("BEDRNR", 30);
        TRANSPORT = String("TRANSPORT", 30);
        GRENS = String("GRENS", 30);
        EXPEDITEUR = String("EXPEDITEUR", 30);
        FIXEDCAR = String("FIXEDCAR", 5);
        FCAR2 = String("FCAR2", 5);
        LIJNKORT = Double("LIJNKORT", 2);
        LIJNTAAL = String("LIJNTAAL", 1);
        FUSTREKCOD = String("FUSTREKCOD", 6);
        KGTELIND = Boolean("KGTELIND");
        BTWNRDEB = String("BTWNRDEB", 20);
        LIDSTAAT = Short("LIDSTAAT");
        VERVOERCOD = Short("VERVOERCOD");
        STATCOD = Short("STATCOD");
        TRANSCOD = Short("TRANSCOD");
        TRANSPTR = String("TRANSPTR", 6);
        LOSPLAATS = String("LOSPLAATS", 20);
        VERKGEBIED = Short("VERKGEBIED");
        DISKETTE = Boolean("DISKETTE");
    }
    public FieldString DEBNR;
    public FieldBoolean KOLTXTIND;
    public FieldBoolean BEDRSCHAP;
    public FieldString IDTEXT;
    public FieldString BEDRNR;
    public FieldString TRANSPORT;
    public FieldString GRENS;
    public FieldString EXPEDITEUR;
    public FieldString FIXEDCAR;
    public FieldString FCAR2;
    public FieldDouble LIJNKORT;
    public FieldString LIJNTAAL;
    public FieldString FUSTREKCOD;
    public FieldBoolean KGTELIND;
    public FieldString BTWNRDEB;
    public FieldShort LIDSTAAT;
    public FieldShort VERVOERCOD;
    public FieldShort STATCOD;
    public FieldShort TRANSCOD;
    public FieldString TRANSPTR;
    public FieldString LOSPLAATS;
    public FieldShort VERKGEBIED;
    public FieldBoolean DISKETTE;


    public override void InitIndexes()
    {
        // Each record's DEBNR is trimmed and then left-padded to six characters, so values that
        // differ only in spacing share one key, and shorter digit strings sort before longer ones.
        // For example, " 42 " trims to "42" and pads to "    42", while "7" becomes "     7",
        // which orders first because a space sorts below any digit. A search value has to be
        // trimmed and padded the same way to match.
        _DEBNR = Index(nameof(DEBNR))
            ._((IRecordValues r) => PADL(TRIM(DEBNR[r]), 6));
    }
    public IndexBTree _DEBNR;
}
