/*
 * Defines REGIO, an integer UID with a 50-character OMSCHRIJVING; the table names UID as its
 * primary key and indexes it.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class REGIO : Table
{
    public Pelvirel.Data.Meta.FieldInteger UID;
    public Pelvirel.Data.Meta.FieldString OMSCHRIJVING;

    public Pelvirel.Data.Meta.IndexBTree _UID;

    public REGIO()
    {
        Name = "REGIO";
    }

    /// <summary>
    /// Returns a new array holding only UID on every call; RegioStaffel links to this table through
    /// its RegioID.
    /// </summary>
    public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
    {
        return new Pelvirel.Data.Meta.Field[] {
            this.UID
        };
    }

    public override void InitFields()
    {
        this.UID = this.Integer("UID", null, null);
        this.OMSCHRIJVING = this.String("OMSCHRIJVING", 50, null);
    }

    public override void InitIndexes()
    {
        this._UID = this.Index("UID")._(this.UID);
    }
}
