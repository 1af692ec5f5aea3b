/*
 * Defines PICKUSRROL, which maps a six-character USER to an integer ROLE under an integer ID. It
 * has separate indexes on ID and on USER, and the table name follows the runtime class name.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PICKUSRROL : Table
{
    public FieldInteger ID;
    public FieldString USER;
    public FieldInteger ROLE;
    public IndexBTree _ID;
    public IndexBTree _USER;
    public PICKUSRROL() : base(){
        Name = GetType().Name;
    }
    public override void InitFields()
    {
        ID = Integer();
        USER = String(6, null);
        ROLE = Integer();
    }
    public override void InitIndexes()
    {
        _ID = Index("ID").@_(ID);
        _USER = Index("USER").@_(USER);
    }
}
