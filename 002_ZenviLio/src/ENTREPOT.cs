/*
 * Describes the ENTREPOT table, one row per SHIPMENTNO and CBSSPLITS pair. Each row holds
 * FLIGHTDAT, the KOLLIEXP, STEMSEXP and FOBVALEXP figures, AWBCOSTS, the INSCHR and UITSCHR memos,
 * the KEURING and DOUANE flags with KCBREFNR and MRNNR, and USERID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ENTREPOT : Table
{
    public FieldString SHIPMENTNO;
    public FieldDateTime FLIGHTDAT;
    public FieldShort CBSSPLITS;
    public FieldInteger KOLLIEXP;
    public FieldInteger STEMSEXP;
    public FieldDouble FOBVALEXP;
    public FieldDouble AWBCOSTS;
    public FieldMemo INSCHR;
    public FieldBoolean KEURING;
    public FieldString KCBREFNR;
    public FieldMemo UITSCHR;
    public FieldBoolean DOUANE;
    public FieldString MRNNR;
    public FieldString USERID;
    public IndexBTree _SHIPMENTNO;

    
    public ENTREPOT()
    {
        Name = "ENTREPOT";
    }
    
    public override void InitFields()
    {
        SHIPMENTNO = String(NameInRows: "SHIPMENTNO", Length: 20);
        FLIGHTDAT = DateTime(NameInRows: "FLIGHTDAT");
        // CBSSPLITS is the second index column, so one SHIPMENTNO can have several rows, told
        // apart by this number.
        CBSSPLITS = Short(NameInRows: "CBSSPLITS");
        KOLLIEXP = Integer(NameInRows: "KOLLIEXP");
        STEMSEXP = Integer(NameInRows: "STEMSEXP");
        // FOBVALEXP and AWBCOSTS are the only columns here declared with a decimal count, passing
        // Decimals: 2 to Double.
        FOBVALEXP = Double(NameInRows: "FOBVALEXP", Decimals: 2);
        AWBCOSTS = Double(NameInRows: "AWBCOSTS", Decimals: 2);
        INSCHR = Memo(NameInRows: "INSCHR");
        KEURING = Boolean(NameInRows: "KEURING");
        KCBREFNR = String(NameInRows: "KCBREFNR", Length: 20);
        UITSCHR = Memo(NameInRows: "UITSCHR");
        DOUANE = Boolean(NameInRows: "DOUANE");
        MRNNR = String(NameInRows: "MRNNR", Length: 50);
        USERID = String(NameInRows: "USERID", Length: 8);
    }
    
    public override void InitIndexes()
    {
        // Keyed on SHIPMENTNO and then CBSSPLITS; with no GetPrimaryKey override, this index is
        // the only ordering of rows declared here.
        _SHIPMENTNO = Index(NameInRows: "SHIPMENTNO").
            _(SHIPMENTNO, Direction.Ascending).
            _(CBSSPLITS, Direction.Ascending);
    }
    
    
    
    
}
