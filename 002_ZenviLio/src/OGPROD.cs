/*
 * Describes the wide OGPROD table in one flat class derived from the non-generic Table. The
 * constructor names the table and turns on export debugging. InitFields then binds each public
 * field to a column with its type and, for strings, its width. InitIndexes builds six sorted
 * indexes from those fields, so it depends on InitFields having run first. The class declares no
 * primary key override and no relations.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class OGPROD : Table
	{
		public OGPROD()
		{
			this.Name = "OGPROD";
			// This is set in the constructor, so every OGPROD instance has it before any field is
			// created.
			SetExportDebug(true);
		}
		public FieldString SRT;
		public FieldString VEILCOD;
		public FieldDate DATUM;
		public FieldInteger OUDKOPERNR;
		public FieldInteger KOPERNR;
		public FieldString AFDELING;
		public FieldString ARTNR;
		public FieldString ARTTXT;
		public FieldShort ARTLEN;
		public FieldShort GEWICHT;
		public FieldShort POTMAAT;
		public FieldString KOPERNAAM;
		public FieldString KOPERTXT1;
		public FieldString KOPERTXT2;
		public FieldInteger TOTKOLLI;
		public FieldInteger INHKOLLI;
		public FieldInteger TOTSTUKS;
		public FieldDouble INKPRIJS1;
		public FieldDouble INKPRIJS2;
		public FieldInteger FUSTAANTAL;
		public FieldString FUSTCOD;
		public FieldLong PARTIJNR;
		public FieldLong VPARTIJNR;
		public FieldLong BARCODE;
		public FieldString USERID;
		public FieldBoolean HISTORY;
		public FieldString DEVISIE;
		public FieldString CELCOD;
		public FieldInteger INVTIJD;
		public FieldBoolean INKLISTIND;
		public FieldDate BETDAT;
		public FieldDate VERZDATE;
		public FieldString VERZTIME;
		public FieldString HANDLING;
		public FieldString DEBNR;
		public FieldInteger OGHORDERNR;
		public FieldDate REGDAT;
		public FieldInteger EKTAANTVER;
		public FieldString VEILCODKPR;
		public FieldString BETUSER;
		public FieldString ORDNR;
		public FieldString LANDSTAT;
		public FieldString FACTNR;
		public FieldDateTime CREATIE;
		public FieldString Opmerking;
		public FieldDateTime LeverDatum;
		public IndexBTree _VPARTIJNR;
		public IndexBTree _KOPERNR;
		public IndexBTree _BARCODE;
		public IndexBTree _DATUM;
		public IndexBTree _OGHORDERNR;
		public IndexBTree _PARTIJNR;
		public override void InitFields()
		{
			SRT = this.String("SRT", 1);
			VEILCOD = this.String("VEILCOD", 6);
			DATUM = this.Date("DATUM");
			OUDKOPERNR = this.Integer("OUDKOPERNR");
			KOPERNR = this.Integer("KOPERNR");
			AFDELING = this.String("AFDELING", 1);
			ARTNR = this.String("ARTNR", 10);
			ARTTXT = this.String("ARTTXT", 50);
			ARTLEN = this.Short("ARTLEN");
			GEWICHT = this.Short("GEWICHT");
			POTMAAT = this.Short("POTMAAT");
			KOPERNAAM = this.String("KOPERNAAM", 30);
			KOPERTXT1 = this.String("KOPERTXT1", 30);
			KOPERTXT2 = this.String("KOPERTXT2", 30);
			TOTKOLLI = this.Integer("TOTKOLLI");
			INHKOLLI = this.Integer("INHKOLLI");
			TOTSTUKS = this.Integer("TOTSTUKS");
			INKPRIJS1 = this.Double("INKPRIJS1", 2);
			INKPRIJS2 = this.Double("INKPRIJS2", 2);
			FUSTAANTAL = this.Integer("FUSTAANTAL");
			FUSTCOD = this.String("FUSTCOD", 6);
			// PARTIJNR, VPARTIJNR and BARCODE are all Long columns created with 0 as the second
			// argument. Each one also gets its own single-column index below, so a row can be
			// looked up by any of the three numbers.
			PARTIJNR = this.Long("PARTIJNR", 0);
			VPARTIJNR = this.Long("VPARTIJNR", 0);
			BARCODE = this.Long("BARCODE", 0);
			USERID = this.String("USERID", 8);
			HISTORY = this.Boolean("HISTORY");
			DEVISIE = this.String("DEVISIE", 6);
			CELCOD = this.String("CELCOD", 6);
			INVTIJD = this.Integer("INVTIJD");
			INKLISTIND = this.Boolean("INKLISTIND");
			BETDAT = this.Date("BETDAT");
			VERZDATE = this.Date("VERZDATE");
			VERZTIME = this.String("VERZTIME", 5);
			HANDLING = this.String("HANDLING", 5);
			DEBNR = this.String("DEBNR", 6);
			OGHORDERNR = this.Integer("OGHORDERNR");
			REGDAT = this.Date("REGDAT");
			EKTAANTVER = this.Integer("EKTAANTVER");
			VEILCODKPR = this.String("VEILCODKPR", 6);
			BETUSER = this.String("BETUSER", 8);
			ORDNR = this.String("ORDNR", 10);
			LANDSTAT = this.String("LANDSTAT", 3);
			FACTNR = this.String("FACTNR", 10);
			CREATIE = this.DateTime("CREATIE");
			Opmerking = this.String("Opmerking", 50);
			LeverDatum = this.DateTime("LeverDatum");
		}
		public override void InitIndexes()
		{
			_VPARTIJNR = this.Index("VPARTIJNR").Long(VPARTIJNR);
			// The key parts are, in order: SRT, VEILCOD, the DATUM value passed through DTOS, and
			// KOPERNR passed through STR with width 5. The last two parts are lambdas called with
			// the record r, so they are computed from that record's values instead of naming a
			// field directly.
			_KOPERNR = this.Index("KOPERNR").Short(SRT).Short(VEILCOD).Date(r => DTOS(DATUM[r])).String(r => STR(KOPERNR[r], 5));
			_BARCODE = this.Index("BARCODE").Long(BARCODE);
			// This index starts with SRT and the same DTOS date part as _KOPERNR but leaves out
			// VEILCOD. A search on SRT and date alone can therefore use this prefix, whereas in
			// _KOPERNR the VEILCOD part sits between those two parts.
			_DATUM = this.Index("DATUM").Short(SRT).Date(r => DTOS(DATUM[r]));
			_OGHORDERNR = this.Index("OGHORDERNR").Integer(OGHORDERNR);
			_PARTIJNR = this.Index("PARTIJNR").Long(PARTIJNR);
		}
	}
}
