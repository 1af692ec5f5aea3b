/*
 * Defines the PRTOMSAANP table: ARTNR, SRTKENMERK, FUSTCOD, INHOUD and KWEKCOD per row plus the
 * 50-character AANGPRTOMS text, indexed on ARTNR alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PRTOMSAANP : Table<PRTOMSAANP>
{
    public Pelvirel.Data.Meta.FieldString ARTNR;
    public Pelvirel.Data.Meta.FieldShort SRTKENMERK;
    public Pelvirel.Data.Meta.FieldString FUSTCOD;
    public Pelvirel.Data.Meta.FieldInteger INHOUD;
    public Pelvirel.Data.Meta.FieldString KWEKCOD;
    public Pelvirel.Data.Meta.FieldString AANGPRTOMS;

    public Pelvirel.Data.Meta.IndexBTree _ARTNR;

    public PRTOMSAANP()
    {
        Name = "PRTOMSAANP";
    }

    public override void InitFields()
    {
        this.ARTNR = this.String("ARTNR", 10, null, null);
        // SRTKENMERK is the only field in this table given (short)0 rather than null as its second
        // argument to the field builder.
        this.SRTKENMERK = this.Short("SRTKENMERK", (short)0);
        this.FUSTCOD = this.String("FUSTCOD", 6, null, null);
        this.INHOUD = this.Integer("INHOUD", null, null);
        this.KWEKCOD = this.String("KWEKCOD", 12, null, null);
        this.AANGPRTOMS = this.String("AANGPRTOMS", 50, null, null);
    }

    public override void InitIndexes()
    {
        this._ARTNR = this.Index("ARTNR")._(this.ARTNR);
    }
}
