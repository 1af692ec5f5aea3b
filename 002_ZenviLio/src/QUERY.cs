/*
 * Defines the QUERY table: a short QUERYID key, a 50-character TEXT and a memo column, indexed on
 * QUERYID.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class QUERY : Table
{
    public Pelvirel.Data.Meta.FieldShort QUERYID;
    public Pelvirel.Data.Meta.FieldString TEXT;
    /// <summary>
    /// C# forbids a member with the same name as its enclosing type, so this member is QUERY_ while
    /// its column is still named QUERY.
    /// </summary>
    public Pelvirel.Data.Meta.FieldMemo QUERY_;

    public Pelvirel.Data.Meta.IndexBTree _QUERYID;

    public QUERY()
    {
        Name = "QUERY";
    }

    public override void InitFields()
    {
        this.QUERYID = this.Short("QUERYID", null);
        this.TEXT = this.String("TEXT", 50, null);
        this.QUERY_ = this.Memo("QUERY", null);
    }

    public override void InitIndexes()
    {
        this._QUERYID = this.Index("QUERYID")._(this.QUERYID);
    }
}
