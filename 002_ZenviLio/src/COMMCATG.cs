/*
 * Declares COMMCATG with a CATID, USERID and GROOTTE column and one combined index over CATID and
 * USERID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;


public class COMMCATG : Table
{
    public Pelvirel.Data.Meta.FieldInteger CATID;
    public Pelvirel.Data.Meta.FieldString USERID;
    public Pelvirel.Data.Meta.FieldDouble GROOTTE;

    public Pelvirel.Data.Meta.IndexBTree _CATUSER;

    public COMMCATG()
    {
        Name = "COMMCATG";
    }

    public override void InitFields()
    {
        this.CATID = Integer();
        this.USERID = String(8);
        this.GROOTTE = Double().Decimals(2);
    }

    public override void InitIndexes()
    {
        // CATUSER chains CATID first and USERID second.
        this._CATUSER = Index("CATUSER")._(CATID)._(USERID);
    }
}
