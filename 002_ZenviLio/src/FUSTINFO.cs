/*
 * Describes the FUSTINFO table: a code plus create and modify timestamps, indexed by the code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTINFO : Table
{
    public FieldString _FUSTCOD;
    public FieldDateTime _CREATE;
    public FieldDateTime _MODIFY;
    
    /// <summary>
    /// Follows the pattern of prefixing the indexed field's name with an underscore, and that field
    /// is already named _FUSTCOD.
    /// </summary>
    public IndexBTree __FUSTCOD;

    public FUSTINFO()
    {
        Name = "FUSTINFO";
    }
    public override void InitFields()
    {
        _FUSTCOD = String("_FUSTCOD", 6, null, null);
        _CREATE = DateTime("_CREATE");
        _MODIFY = DateTime("_MODIFY");
    }
    public override void InitIndexes()
    {
        __FUSTCOD = Index("_FUSTCOD" ).With( _FUSTCOD );
    }
}
