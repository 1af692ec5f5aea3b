/*
 * Declares the COMMCAT lookup table that COMM.CommCategorie reaches through COMM.CATID. InitFields
 * creates the columns, GetPrimaryKey and InitIndexes return or index the CATID member, and both
 * need it assigned first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;


public class COMMCAT : Table<COMMCAT>
{
    public Pelvirel.Data.Meta.FieldInteger CATID;
    public Pelvirel.Data.Meta.FieldString CATEGORIE;
    public Pelvirel.Data.Meta.FieldInteger COLOR;
    public Pelvirel.Data.Meta.FieldDouble DEFHOURS;
    public Pelvirel.Data.Meta.FieldBoolean AUTOPLAN;
    public Pelvirel.Data.Meta.FieldInteger DEFPERC;
    public Pelvirel.Data.Meta.FieldBoolean ZICHTBAARVOORKLANT;

    public Pelvirel.Data.Meta.IndexBTree _CATEGORIE;
    public Pelvirel.Data.Meta.IndexBTree _CATID;

    public COMMCAT()
    {
        Name = "COMMCAT";
    }

    /// <summary>
    /// Returns CATID as the sole key field; it is null if InitFields has not run yet.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[] { CATID };
    }

    public override void InitFields()
    {
        this.CATID = Integer();
        this.CATEGORIE = String(50);
        this.COLOR = Integer();
        this.DEFHOURS = Double().Decimals(2);
        this.AUTOPLAN = Boolean();
        this.DEFPERC = Integer();
        this.ZICHTBAARVOORKLANT = Boolean();
    }

    public override void InitIndexes()
    {
        this._CATEGORIE = Index("CATEGORIE")._(CATEGORIE);
        // CATID is indexed in addition to being the primary key, and CATEGORIE gets its own index.
        this._CATID = Index("CATID")._(CATID);
    }
}
