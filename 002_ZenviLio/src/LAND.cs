/*
 * Declares the LAND country table, keyed on LANDCOD, with codes, language and currency fields,
 * display order, flags, and fourteen translated text columns. It also holds customs and
 * certificate settings. InitFields assigns every field. InitIndexes then adds five single-field
 * B-tree indexes: on the key, the text, the order, CBSLAND and B2C.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LAND : Table<LAND>
{
    public FieldString LANDCOD;
    public FieldString LANDTXT;
    public FieldString VALCOD;
    public FieldString TAALCOD;
    public FieldString TFNRINT;
    public FieldString CBSLAND;
    public FieldString SLANDCOD;
    public FieldString RESOURCE;
    public FieldString LANDOMSCH;
    public FieldString TAALCODE;
    public FieldInteger VOLGORDE;
    public FieldString VLAG;
    public FieldString EDILAND;
    public FieldBoolean EULID;
    public FieldLong DEBID;
    public FieldString CBSTAALCOD;
    public FieldBoolean B2C;
    public FieldString TEXT_D;
    public FieldString TEXT_E;
    public FieldString TEXT_F;
    public FieldString TEXT_G;
    public FieldString TEXT_H;
    public FieldString TEXT_I;
    public FieldString TEXT_J;
    public FieldString TEXT_K;
    public FieldString TEXT_L;
    public FieldString TEXT_M;
    public FieldString TEXT_O;
    public FieldString TEXT_P;
    public FieldString TEXT_Q;
    public FieldString TEXT_R;
    public FieldString ECustomsLandCode;
    public FieldBoolean Gearchiveerd;
    public FieldMemo ECertProductTypes;
    public FieldString ECertAlternativeCode;
    public FieldBoolean ECertIgnoreChargeableUnitQuantityAndInformationText;

    public IndexBTree _LANDCOD, _LANDTXT, _VOLGORDE, _CBSLAND, _B2C;

    /// <summary>
    /// LANDCOD and CBSLAND both take their length from this constant. Changing it changes both
    /// columns together, and outside code can read it as well.
    /// </summary>
    public const int LANDCODLENGTH = 6;

    public LAND() => Name = "LAND";
    /// <summary>
    /// LANDCOD alone is the key, and _LANDCOD indexes that single field.
    /// </summary>
    public override Field[] GetPrimaryKey() => [LANDCOD];

    public override void InitFields()
    {
        LANDCOD = String(nameof(LANDCOD), LANDCODLENGTH);
        LANDTXT = String(nameof(LANDTXT), 30);
        VALCOD = String(nameof(VALCOD), 6);
        TAALCOD = String(nameof(TAALCOD), 1);
        TFNRINT = String(nameof(TFNRINT), 5);
        CBSLAND = String(nameof(CBSLAND), LANDCODLENGTH);
        SLANDCOD = String(nameof(SLANDCOD), 2);
        RESOURCE = String(nameof(RESOURCE), 30);
        LANDOMSCH = String(nameof(LANDOMSCH), 30);
        TAALCODE = String(nameof(TAALCODE), 2);
        VOLGORDE = Integer(nameof(VOLGORDE));
        VLAG = String(nameof(VLAG), 2);
        EDILAND = String(nameof(EDILAND), 10);
        // From here on, some names are given as string literals instead of nameof. Each literal is
        // the same as its field name, so renaming a field does not rename its column.
        EULID = Boolean("EULID");
        DEBID = Long("DEBID");
        CBSTAALCOD = String("CBSTAALCOD", 1);
        B2C = Boolean("B2C");
        // There are fourteen TEXT_ fields, each declared with length 150, which is longer than
        // LANDTXT and LANDOMSCH at 30.
        TEXT_D = String("TEXT_D", 150);
        TEXT_E = String("TEXT_E", 150);
        TEXT_F = String("TEXT_F", 150);
        TEXT_G = String("TEXT_G", 150);
        TEXT_H = String("TEXT_H", 150);
        TEXT_I = String("TEXT_I", 150);
        TEXT_J = String("TEXT_J", 150);
        TEXT_K = String("TEXT_K", 150);
        TEXT_L = String("TEXT_L", 150);
        TEXT_M = String("TEXT_M", 150);
        TEXT_O = String("TEXT_O", 150);
        TEXT_P = String("TEXT_P", 150);
        TEXT_Q = String("TEXT_Q", 150);
        TEXT_R = String("TEXT_R", 150);
        ECustomsLandCode = String("ECustomsLandCode", 5);
        Gearchiveerd = Boolean(nameof(Gearchiveerd));
        // ECertProductTypes is a memo field, unlike the fixed-length strings around it.
        ECertProductTypes = Memo(nameof(ECertProductTypes));
        ECertAlternativeCode = String(nameof(ECertAlternativeCode), 10);
        ECertIgnoreChargeableUnitQuantityAndInformationText = Boolean(nameof(ECertIgnoreChargeableUnitQuantityAndInformationText));
    }
    public override void InitIndexes()
    {
        _LANDCOD = Index(nameof(LANDCOD)) * LANDCOD;
        _LANDTXT = Index(nameof(LANDTXT)) * LANDTXT;
        _VOLGORDE = Index(nameof(VOLGORDE)) * VOLGORDE;
        _CBSLAND = Index(nameof(CBSLAND)) * CBSLAND;
        // B2C is a boolean, so this index has only two key values.
        _B2C = Index(nameof(B2C)) * B2C;
    }
}
