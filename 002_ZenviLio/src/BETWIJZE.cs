/*
 * Declares the BETWIJZE table, which derives from the generic Table with itself as the type
 * argument. InitFields creates 18 columns: eleven boolean flags, five strings, one double and one
 * integer. InitIndexes adds B-tree indexes on BETCODE and USEREGKAS, and GetPrimaryKey returns
 * BETCODE alone.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BETWIJZE : Table<BETWIJZE>
{
    public FieldString BETCODE;
    /// <summary>
    /// The trailing underscore is required because C# forbids a member with the same name as its
    /// enclosing type; the column itself is still named BETWIJZE.
    /// </summary>
    public FieldString BETWIJZE_;
    public FieldString REKENING;
    public FieldString BOEKHNR;
    public FieldDouble GLOBEPERC;
    public FieldString GLBPERCREK;
    public FieldBoolean USEREGKAS;
    public FieldBoolean IsPinBetaling;
    public FieldBoolean IsContanteBetaling;
    public FieldBoolean IsOpRekening;
    public FieldBoolean ToonAlsSelectie;
    public FieldBoolean ToonBetalingNummer;
    public FieldBoolean AfwijkendeBetaalKeuze;
    public FieldBoolean ToonAlsKnopInBetalingenScherm;
    public FieldBoolean BlokkerenVoorBoekhoudExport;
    public FieldInteger Sneltoets;
    public FieldBoolean ExportAnalyticalRow;
    public FieldBoolean TriggersInvoiceCopyEmail;

    public IndexBTree _BETCODE;
    public IndexBTree _USEREGKAS;

    public override Field[] GetPrimaryKey()
    {
        // Uses a collection expression, which builds the same one-element array as the new Field[]
        // form in the other tables.
        return [BETCODE];
    }

    public BETWIJZE()
    {
        Name = "BETWIJZE";
    }

    public override void InitFields()
    {
        BETCODE = String("BETCODE", 6);
        // The only column here created with two extra arguments, null and a further string.
        BETWIJZE_ = String("BETWIJZE", 20, null, "Omschrijving");
        REKENING = String("REKENING", 10);
        BOEKHNR = String("BOEKHNR", 10);
        GLOBEPERC = Double("GLOBEPERC", 2);
        GLBPERCREK = String("GLBPERCREK", 10);
        USEREGKAS = Boolean("USEREGKAS");
        IsPinBetaling = Boolean("IsPinBetaling");
        IsContanteBetaling = Boolean("IsContanteBetaling");
        IsOpRekening = Boolean("IsOpRekening");
        ToonAlsSelectie = Boolean("ToonAlsSelectie");
        ToonBetalingNummer = Boolean("ToonBetalingNummer");
        AfwijkendeBetaalKeuze = Boolean("AfwijkendeBetaalKeuze");
        ToonAlsKnopInBetalingenScherm = Boolean("ToonAlsKnopInBetalingenScherm");
        BlokkerenVoorBoekhoudExport = Boolean("BlokkerenVoorBoekhoudExport");
        Sneltoets = Integer("Sneltoets");
        ExportAnalyticalRow = Boolean("ExportAnalyticalRow");
        TriggersInvoiceCopyEmail = Boolean("TriggersInvoiceCopyEmail");
    }

    public override void InitIndexes()
    {
        _BETCODE = Index("BETCODE")._(BETCODE);
        _USEREGKAS = Index("USEREGKAS")._(USEREGKAS);
    }
}
