/*
 * Describes the KOSTENPROF table, with a description field and a PROFID field. The single index is
 * built on PROFID.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
public class KOSTENPROF : Table {
    public FieldLong   PROFID;
    public FieldString OMSCHR;
    public IndexBTree  _PROFID;
    public KOSTENPROF() => Name = "KOSTENPROF";
    public override void InitFields()  {
        OMSCHR = String("OMSCHR",30);
        // PROFID is the only field here passed Ident and Req, and it is the field the index is
        // built on.
        PROFID = Long("PROFID",Ident:true,Req:true);
    }
    public override void InitIndexes() {
        _PROFID = Index("PROFID").@_(PROFID);
    }
}
