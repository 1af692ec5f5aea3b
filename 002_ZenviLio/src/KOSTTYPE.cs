/*
 * Describes the KOSTTYPE table: an Ident integer TYPEID with a description field. The single index
 * is built on TYPEID.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
public class KOSTTYPE : Table {
    public FieldInteger TYPEID;
    public FieldString  OMSCHR;
    public IndexBTree   _TYPEID;
    public KOSTTYPE() => Name = "KOSTTYPE";
    public override void InitFields()  {
        TYPEID = Integer("TYPEID",Ident:true);
        OMSCHR = String("OMSCHR",50);
    }
    public override void InitIndexes() {
        _TYPEID = Index("TYPEID").@_(TYPEID);
    }
}
