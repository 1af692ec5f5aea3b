/*
 * Declares the schema of the BETCOND table for the Pelvirel metadata layer. The constructor sets
 * the table name, and InitFields creates the 24 column objects and stores them in the public
 * fields. InitIndexes builds one B-tree index over BETCONDID, and GetPrimaryKey reports that same
 * column as the key. InitIndexes reads the field objects, so InitFields must have run first;
 * otherwise InitIndexes would pass null.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BETCOND : Table
{
    /// <summary>
    /// Key column of size 6; it is both the whole primary key and the only indexed column.
    /// </summary>
    public FieldString BETCONDID;
    /// <summary>
    /// Text columns are created with size 100 and code columns with size 4, and the suffixed
    /// variants below keep those same sizes.
    /// </summary>
    public FieldString BETCONDTXT;
    public FieldString BETCONDTXTD;
    public FieldString BETCONDTXTE;
    public FieldString BETCONDTXTF;
    public FieldString BETCONDCOD;
    public FieldString BETCONDCODD;
    public FieldString BETCONDCODE;
    public FieldString BETCONDCODF;
    public FieldString BETCONDTXTG;
    public FieldString BETCONDTXTH;
    public FieldString BETCONDTXTI;
    public FieldString BETCONDTXTJ;
    public FieldString BETCONDTXTK;
    public FieldString BETCONDTXTL;
    public FieldString BETCONDCODG;
    public FieldString BETCONDCODH;
    public FieldString BETCONDCODI;
    public FieldString BETCONDCODJ;
    public FieldString BETCONDCODK;
    public FieldString BETCONDCODL;
    /// <summary>
    /// BETCONEXID is created with Short, while BETCOEXID2 is a string of size 10.
    /// </summary>
    public FieldShort BETCONEXID;
    public FieldString BETCOEXID2;
    public FieldInteger DAGEN;

    public IndexBTree _BETCONDID;

    public BETCOND()
    {
        Name = "BETCOND";
    }

    public override Field[] GetPrimaryKey()
    {
        return new Field[] { BETCONDID };
    }

    public override void InitFields()
    {
        BETCONDID = String("BETCONDID", 6);
        BETCONDTXT = String("BETCONDTXT", 100);
        BETCONDTXTD = String("BETCONDTXTD", 100);
        BETCONDTXTE = String("BETCONDTXTE", 100);
        BETCONDTXTF = String("BETCONDTXTF", 100);
        BETCONDCOD = String("BETCONDCOD", 4);
        BETCONDCODD = String("BETCONDCODD", 4);
        BETCONDCODE = String("BETCONDCODE", 4);
        BETCONDCODF = String("BETCONDCODF", 4);
        BETCONDTXTG = String("BETCONDTXTG", 100);
        BETCONDTXTH = String("BETCONDTXTH", 100);
        BETCONDTXTI = String("BETCONDTXTI", 100);
        BETCONDTXTJ = String("BETCONDTXTJ", 100);
        BETCONDTXTK = String("BETCONDTXTK", 100);
        BETCONDTXTL = String("BETCONDTXTL", 100);
        BETCONDCODG = String("BETCONDCODG", 4);
        BETCONDCODH = String("BETCONDCODH", 4);
        BETCONDCODI = String("BETCONDCODI", 4);
        BETCONDCODJ = String("BETCONDCODJ", 4);
        BETCONDCODK = String("BETCONDCODK", 4);
        BETCONDCODL = String("BETCONDCODL", 4);
        BETCONEXID = Short("BETCONEXID");
        BETCOEXID2 = String("BETCOEXID2", 10);
        DAGEN = Integer("DAGEN");
    }

    public override void InitIndexes()
    {
        _BETCONDID = Index("BETCONDID")._(BETCONDID);
    }
}
