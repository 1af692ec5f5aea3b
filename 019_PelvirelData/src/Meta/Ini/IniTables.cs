namespace Pelvirel.Data.Meta.Ini;

/// <summary>
/// ini.fsini: the settings of the program, per settings id (INIID) and user, one row per
/// setting name with its value.
/// </summary>
public class FSINI : Table
{
    public FieldString INIID;
    public FieldString USERID;
    public FieldString NAAM;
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
        NAAM = String("NAAM", 60);
        WAARDE = Memo("WAARDE");
    }

    public override void InitIndexes()
    {
        _INIID = Index("INIID")._(INIID)._(USERID)._(NAAM);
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
