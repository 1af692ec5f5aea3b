/*
 * Describes the BOX table to the Pelvirel metadata layer. The constructor sets only the name and
 * InitFields creates the field objects. GetPrimaryKey and InitIndexes both read BOXCOD, so
 * InitFields has to run before either of them or they get null.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOX : Table
{
    public FieldString BOXCOD;
    public FieldString BOXTXT;
    public FieldBoolean PARTSKIP;
    public FieldDateTime GELEEGD;
    public FieldBoolean BINNENX;
    public FieldBoolean MAAKFOTO;
    public FieldBoolean DEFAANT;
    public FieldString InstellingDebiteur;
    public FieldString DefaultUniqueCarrierLocation;
    public IndexBTree _BOXCOD;

    public BOX()
    {
        Name = "BOX";
    }

    public override Field[] GetPrimaryKey()
    {
        // The FieldString[] goes out through the Field[] return type by array covariance, so a
        // caller that stores a non-FieldString element into it gets an ArrayTypeMismatchException.
        return new FieldString[] { BOXCOD };
    }

    public override void InitFields()
    {
        BOXCOD = String("BOXCOD", 6, null, null);
        BOXTXT = String("BOXTXT", 30, null, null);
        PARTSKIP = Boolean("PARTSKIP", null, null);
        GELEEGD = DateTime("GELEEGD", null, null);
        BINNENX = Boolean("BINNENX", null, null);
        MAAKFOTO = Boolean("MAAKFOTO", null, null);
        DEFAANT = Boolean("DEFAANT", null, null);
        InstellingDebiteur = String("InstellingDebiteur", 6, null, null);
        // The size comes from GlobalSettings.LocatieLengte, the same setting that sizes
        // BOX_PTY.LOCATIE.
        DefaultUniqueCarrierLocation = String("DefaultUniqueCarrierLocation", GlobalSettings.LocatieLengte, null, null);
    }

    public override void InitIndexes()
    {
        _BOXCOD = Index("BOXCOD", Direction.Ascending, false)._(BOXCOD, Direction.Ascending);
    }
}
