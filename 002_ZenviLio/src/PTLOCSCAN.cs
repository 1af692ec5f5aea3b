/*
 * Defines the PTLOCSCAN table, holding VPARTIJNR, LOCATIE, DATUM, USERID and VERKCOD. It is
 * indexed by VPARTIJNR and then DATUM, so the rows of one VPARTIJNR are ordered by date.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PTLOCSCAN : Table
{
    public Pelvirel.Data.Meta.FieldLong VPARTIJNR;
    public Pelvirel.Data.Meta.FieldString LOCATIE;
    public Pelvirel.Data.Meta.FieldDateTime DATUM;
    public Pelvirel.Data.Meta.FieldString USERID;
    public Pelvirel.Data.Meta.FieldString VERKCOD;

    public Pelvirel.Data.Meta.IndexBTree _VPARTIJNR;

    public PTLOCSCAN()
    {
        Name = "PTLOCSCAN";
        // The third argument is an SQL filter that keeps only rows whose vpartijnr appears in the
        // _hpartij_vpartijnrs table.
        SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
    }

    public override void InitFields()
    {
        this.VPARTIJNR = this.Long("VPARTIJNR", null, null, null, false);
        // The LOCATIE width is read from GlobalSettings.LocatieLengte when InitFields runs, not
        // taken from a constant.
        this.LOCATIE = this.String("LOCATIE", GlobalSettings.LocatieLengte, null, null);
        this.DATUM = this.DateTime("DATUM", null, null);
        this.USERID = this.String("USERID", 8, null, null);
        this.VERKCOD = this.String("VERKCOD", 6, null, null);
    }

    public override void InitIndexes()
    {
        this._VPARTIJNR = this.Index("VPARTIJNR")._(this.VPARTIJNR)._(this.DATUM);
    }
}
