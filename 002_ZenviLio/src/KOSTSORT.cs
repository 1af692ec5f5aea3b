/*
 * Describes the KOSTSORT table, keyed by the KOSTCODE index. Besides the code, text and value it
 * holds four further string fields, each declared with 10, and an integer BerekeningsType.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
public class KOSTSORT : Table {
    public FieldString  KOSTCODE;
    public FieldString  KOSTTXT;
    public FieldDouble  KOSTVALUE;
    public FieldString  GBREK;
    public FieldString  VoorraadRekening;
    public FieldString  VoorraadMutatieRekening;
    public FieldString  KostenSoortExterneCode;
    public FieldInteger BerekeningsType;
    public IndexBTree   _KOSTCODE;
    public KOSTSORT() => Name = "KOSTSORT";
    public override void InitFields()  {
        KOSTCODE                  = String("KOSTCODE",10);
        KOSTTXT                   = String("KOSTTXT",100);
        KOSTVALUE                 = Double("KOSTVALUE",2);
        GBREK                     = String("GBREK",10);
        VoorraadRekening          = String("VoorraadRekening",10);
        VoorraadMutatieRekening   = String("VoorraadMutatieRekening",10);
        KostenSoortExterneCode    = String("KostenSoortExterneCode",10);
        // BerekeningsType is the only Integer field here declared with a second argument, 0.
        // KOSTKORT passes no second argument to its Integer fields.
        BerekeningsType           = Integer("BerekeningsType",0);
    }
    public override void InitIndexes() {
        _KOSTCODE = Index("KOSTCODE").@_(KOSTCODE);
    }
}
