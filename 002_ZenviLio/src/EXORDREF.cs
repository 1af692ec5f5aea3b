/*
 * Describes the EXORDREF table, which ties a long BARCODE to an ORDERNUMBER, a 25-character
 * EXBARCODE and a JSON memo, indexed by BARCODE.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EXORDREF : Table<EXORDREF>
{
    public FieldLong BARCODE;
    public FieldString ORDERNUMBER;
    public FieldString EXBARCODE;
    public FieldMemo JSON;
    public IndexBTree _BARCODE;

    
    public EXORDREF()
    {
        Name = "EXORDREF";
    }
    
    public override void InitFields()
    {
        BARCODE = Long(NameInRows: "BARCODE");
        ORDERNUMBER = String(NameInRows: "ORDERNUMBER", Length: 20);
        EXBARCODE = String(NameInRows: "EXBARCODE", Length: 25);
        // Declared as a Memo with no Length argument, unlike the string fields, and its content is
        // not parsed here.
        JSON = Memo(NameInRows: "JSON");
    }
    
    public override void InitIndexes()
    {
        // Only BARCODE is indexed, so this class gives no index for finding a row by ORDERNUMBER
        // or EXBARCODE.
        _BARCODE = Index(NameInRows: "BARCODE").
            _(BARCODE, Direction.Ascending);
    }
    
    
    
    
}
