/*
 * Describes the EXLOCATIE code table, a six-character CODE with a 20-character TXT, keyed and
 * indexed on CODE.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EXLOCATIE : Table<EXLOCATIE>
{
    public FieldString CODE;
    public FieldString TXT;
    public IndexBTree _CODE;
    /// <summary>
    /// An expression-bodied form of a single-field key; it builds a new array on every call.
    /// </summary>
    public override Field[] GetPrimaryKey() => new Field[]
    {
        CODE
    };
    public EXLOCATIE()
    {
        Name = "EXLOCATIE";
    }
    
    public override void InitFields()
    {
        CODE = String(NameInRows: "CODE", Length: 6);
        TXT = String(NameInRows: "TXT", Length: 20);
    }
    
    public override void InitIndexes()
    {
        _CODE = Index(NameInRows: "CODE").
            _(CODE, Direction.Ascending);
    }
    
    
    
    
}
