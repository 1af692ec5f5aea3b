/*
 * Defines the PTAANOBVBL table on Table<PTAANOBVBL>, with a six-character DEVISIE key, two
 * 250-character string columns and two flags, indexed on DEVISIE alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PTAANOBVBL : Table<PTAANOBVBL>
{
    public Pelvirel.Data.Meta.FieldString DEVISIE;
    public Pelvirel.Data.Meta.FieldString BESTCODES;
    public Pelvirel.Data.Meta.FieldString VOORRADEN;
    public Pelvirel.Data.Meta.FieldBoolean PTAANVIABP;
    public Pelvirel.Data.Meta.FieldBoolean PTBESTUNK;

    public Pelvirel.Data.Meta.IndexBTree _DEVISIE;

    public PTAANOBVBL()
    {
        Name = "PTAANOBVBL";
    }

    public override void InitFields()
    {
        this.DEVISIE = this.String("DEVISIE", 6, null, null);
        // BESTCODES and VOORRADEN are each a single string column of at most 250 characters, not
        // separate rows.
        this.BESTCODES = this.String("BESTCODES", 250, null, null);
        this.VOORRADEN = this.String("VOORRADEN", 250, null, null);
        this.PTAANVIABP = this.Boolean("PTAANVIABP");
        this.PTBESTUNK = this.Boolean("PTBESTUNK");
    }

    public override void InitIndexes()
    {
        this._DEVISIE = this.Index("DEVISIE")._(this.DEVISIE);
    }
}
