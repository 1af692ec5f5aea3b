namespace Pelvirel.Data.Meta.Ini;

/// <summary>
/// ini.fsini: the settings of the program, per settings id (INIID) and user, one row per
/// section (SECTIE) and item (ITEM) with its value, as IniFileSpec reads and writes them.
/// </summary>
public class FSINI : Table
{
    public FieldString INIID;
    public FieldString USERID;
    public FieldString SECTIE;
    public FieldString ITEM;
    public FieldMemo WAARDE;

    public IndexBTree _INIID;

    public FSINI()
    {
        Name = "FSINI";
    }

    public override void InitFields()
    {
        INIID = String("INIID", 20);
        USERID = String("USERID", 8);
        SECTIE = String("SECTIE", 30);
        ITEM = String("ITEM", 30);
        WAARDE = Memo("WAARDE");
    }

    public override void InitIndexes()
    {
        _INIID = Index("INIID")._(INIID)._(USERID)._(SECTIE)._(ITEM);
        // CopyUserIniSettings inserts "on conflict on constraint fsini_unique".
        UniqueConstraints.Add("fsini_unique", new UniqueConstraint(this, "fsini_unique", INIID, USERID, SECTIE, ITEM));
    }
}

/// <summary>
/// The per-user settings tables (ini.columns, ini.control): one row per user and id.
/// </summary>
public abstract class IniUserTable : Table
{
    public FieldString USERID;
    public FieldString ID;
    public FieldMemo WAARDE;

    public IndexBTree _ID;

    public override void InitFields()
    {
        USERID = String("USERID", 8);
        ID = String("ID", 60);
        WAARDE = Memo("WAARDE");
    }

    public override void InitIndexes()
    {
        _ID = Index("ID")._(USERID)._(ID);
    }
}

/// <summary>
/// ini.columns: the column layouts of the grids per user.
/// </summary>
public class COLUMNS : IniUserTable
{
    public COLUMNS()
    {
        Name = "COLUMNS";
    }
}

/// <summary>
/// ini.control: the control settings per user.
/// </summary>
public class CONTROL : IniUserTable
{
    public CONTROL()
    {
        Name = "CONTROL";
    }
}
