/*
 * Defines QUERYPARAM, rows of QUERYID, a 25-character PARAM and a short FIELDTYPE, with QUERYID as
 * a short, as it is in QUERY.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class QUERYPARAM : Table
{
    public Pelvirel.Data.Meta.FieldShort QUERYID;
    public Pelvirel.Data.Meta.FieldString PARAM;
    public Pelvirel.Data.Meta.FieldShort FIELDTYPE;

    public Pelvirel.Data.Meta.IndexBTree _QUERYID;

    public QUERYPARAM()
    {
        Name = "QUERYPARAM";
    }

    public override void InitFields()
    {
        this.QUERYID = this.Short("QUERYID", null);
        this.PARAM = this.String("PARAM", 25, null);
        this.FIELDTYPE = this.Short("FIELDTYPE", null);
    }

    public override void InitIndexes()
    {
        // Keys on QUERYID then PARAM, so all parameters of one QUERYID are grouped together and
        // ordered by PARAM.
        this._QUERYID = this.Index("QUERYID")._(this.QUERYID)._(this.PARAM);
    }
}
