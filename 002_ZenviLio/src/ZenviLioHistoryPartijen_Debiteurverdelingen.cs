/*
 * Defines two history tables that copy their field definitions from the PARTIJ and VERDEEL tables
 * and then bind typed handles to the copied fields by name. HISTVERDEEL adds its own HDATUM and
 * HUSERID fields on top of the copied ones. Each InitIndexes builds its keys from the handles set
 * in InitFields.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
	public class HISTPARTIJ:Table
	{
		public FieldString BUF;
		public FieldString DEVISIE;
		public FieldString PARTIJTXT;
		public FieldShort ARTLEN;
		public FieldShort GEWICHT;
		public FieldShort POTMAAT;
		public FieldDate PARTIJDAT;
		public FieldLong PARTIJNR;
		public FieldString ARTNR;
		public FieldLong BOEKETOPDR;
		public FieldDateTime DEADLINE;
		public FieldDateTime CREATIE;

		public IndexBTree _PARTIJTXT2;
		public IndexBTree _BOEKETOPDR;
		public IndexBTree _BOEKETDAT;
		public IndexBTree _PARTIJNR;
		public IndexBTree _VOORDEAD;
		public IndexBTree _CREATIE;
		public IndexBTree _VOORCREA;

		public HISTPARTIJ()
		{
			this.Name = "HISTPARTIJ";
			this.SetExportDebug(true);
		}
		public override void InitFields()
		{
			// The Get lookups below find fields by name among the ones copied here, so this copy
			// has to come first.
			this.InheritFieldsFrom(Schema.Tables.Get("PARTIJ"));
			BUF = base.GetString("BUF");
			DEVISIE = base.GetString("DEVISIE");
			PARTIJTXT = base.GetString("PARTIJTXT");
			ARTLEN = base.GetShort("ARTLEN");
			GEWICHT = base.GetShort("GEWICHT");
			POTMAAT = base.GetShort("POTMAAT");
			PARTIJDAT = base.GetDate("PARTIJDAT");
			PARTIJNR = base.GetLong("PARTIJNR");
			ARTNR = base.GetString("ARTNR");
			BOEKETOPDR = base.GetLong("BOEKETOPDR");
			DEADLINE = base.GetDateTime("DEADLINE");
			CREATIE = base.GetDateTime("CREATIE");
		}
		public override void InitIndexes()
		{
			// Subtracting from 999 reverses the order of these numeric parts inside an ascending
			// key. ARTLEN 80 gives 919 and ARTLEN 60 gives 939, so the longer item sorts first.
			_PARTIJTXT2 = this.Index("PARTIJTXT2")._C("0")._(BUF)._(DEVISIE)._(PARTIJTXT)
				._(rec => STR(999 - ARTLEN[rec], 3))
				._(rec => STR(999 - GEWICHT[rec], 3))
				._(rec => STR(999 - POTMAAT[rec], 3))
				._(PARTIJDAT);
			_BOEKETOPDR = this.Index("BOEKETOPDR")._(BOEKETOPDR);
			// Only records with BOEKETOPDR above zero enter this index, and the CREATIE index
			// below uses the same rule.
			_BOEKETDAT = this.Index("BOEKETDAT").Condition(rec => BOEKETOPDR[rec] > 0)._(DEADLINE);
			_PARTIJNR = this.Index("PARTIJNR")._(PARTIJNR);
			_VOORDEAD = this.Index("VOORDEAD")._(DEVISIE)._(DEADLINE);
			_CREATIE = this.Index("CREATIE").Condition(rec => BOEKETOPDR[rec] > 0)._(CREATIE);
			_VOORCREA = this.Index("VOORCREA")._(DEVISIE)._(CREATIE);
		}

	}
	public class HISTVERDEEL:Table<HISTVERDEEL>
	{
		public FieldLong BARCODE;
		public FieldDateTime HDATUM;
		public FieldLong PARTIJNR;
		public FieldString DEBNR;
		public FieldString DEVISIE;
		public FieldString HUSERID;
		public FieldLong VERDEELID;

		public IndexBTree _BARCODE;
		public IndexBTree _PARTIJDEB;
		public IndexBTree _VERDEELID;

		public HISTVERDEEL()
		{
			this.Name = "HISTVERDEEL";
			this.SetExportDebug(true);
		}
		public override void InitFields()
		{
			this.InheritFieldsFrom(Schema.Tables.Get("VERDEEL"));
			BARCODE = base.GetLong("BARCODE");
			PARTIJNR = base.GetLong("PARTIJNR");
			DEBNR = base.GetString("DEBNR");
			// HDATUM and HUSERID are defined here with DateTime and String rather than fetched by
			// name like the other fields.
			HDATUM = base.DateTime("HDATUM");
			DEVISIE = base.GetString("DEVISIE");
			HUSERID = base.String("HUSERID", 8);
			VERDEELID = this.GetLong("VERDEELID");
		}
		public override void InitIndexes()
		{
			// HDATUM as the second key part lists the records of one barcode in time order.
			_BARCODE = this.Index("BARCODE")._(BARCODE)._(HDATUM);
			_PARTIJDEB = this.Index("PARTIJDEB")._(PARTIJNR)._(DEBNR)._(DEVISIE);
			_VERDEELID = this.Index("VERDEELID")._(VERDEELID);
		}
	}
}
