/*
 * Describes the BoxUserDeb table, whose three-part key ties one box code, one user id and one
 * DebNr together, and which carries a PrintType and a MagPrintenInDeBox flag. InitRelations links
 * each key part to BOX, USERS and DEBITEUR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BoxUserDeb : Table<BoxUserDeb>
{
    public Relation Box;
    public Relation User;
    public Relation Debiteur;
    public FieldString BoxCod;
    public FieldString UserId;
    public FieldString DebNr;
    public FieldShort PrintType;
    public FieldBoolean MagPrintenInDeBox;

    public BoxUserDeb()
    {
        Name = "BoxUserDeb";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[] { BoxCod, UserId, DebNr };
    }

    public override void InitFields()
    {
        // Sizes match the fields these values pair with. BoxCod is 6, like BOX.BOXCOD; UserId is
        // 8, like the user id fields in BOX_PTY and BoxScanQueue; DebNr is 6, like
        // BOX.InstellingDebiteur.
        BoxCod = String("BoxCod", 6, null, null);
        UserId = String("UserId", 8, null, null);
        DebNr = String("DebNr", 6, null, null);
        PrintType = Short("PrintType", null, null);
        MagPrintenInDeBox = Boolean("MagPrintenInDeBox", null, null);
    }

    public override void InitRelations()
    {
        Box = RelationToOne<BOX>("Box", null).WithSourceKeys(new Field[] { BoxCod });
        User = RelationToOne<USERS>("User", null).WithSourceKeys(new Field[] { UserId });
        Debiteur = RelationToOne<DEBITEUR>("Debiteur", null).WithSourceKeys(new Field[] { DebNr });
    }
}
