/*
 * Describes the ORDERREGB table layout: InitFields starts from the ORDERREG table definition found
 * in Schema and then declares its own typed fields, and InitIndexes builds B-tree indexes over
 * those fields. InitIndexes reads the field objects that InitFields assigns, so it depends on
 * InitFields having run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System.Linq.Expressions;
using System;

namespace ZenviLio
{
	public class ORDERREGB : Table<ORDERREGB>
	{
		public FieldString DEBNR;
		public FieldString ORDNR;
		public FieldLong PARTIJNR;
		public FieldDate REGDAT;
		public FieldLong VPARTIJNR;
		public FieldString ARTNR;
		public FieldLong BARCODE;
		public FieldInteger BANDSTATUS;
		public FieldInteger BANDPRIO;
		public FieldString AFDELING;
		public FieldShort FACTREGEL;
		public FieldInteger BESTVERW;
		public FieldLong VERDEELID;

		public IndexBTree _VPARTIJNR;
		public IndexBTree _PARTIJNR;
		public IndexBTree _REGDAT;
		public IndexBTree _BARCODE;
		public IndexBTree _ORDNR;
		public IndexBTree _BANDSTATUS;
		public IndexBTree _ORDREG;
		public IndexBTree _VERDEELID;



		public ORDERREGB()
		{
			Name = "ORDERREGB";
		}

		public override void InitFields()
		{
			// The ORDERREG definition is applied before any field of this class is declared.
			this.InheritFieldsFrom(Schema.Tables.Get("ORDERREG"));
			DEBNR = String("DEBNR", 6);
			ORDNR = String("ORDNR", 10);
			ARTNR = String("ARTNR", 10);
			PARTIJNR = Long("PARTIJNR");
			REGDAT = Date("REGDAT");
			VPARTIJNR = Long("VPARTIJNR", 0L, false);
			BARCODE = Long("BARCODE", 0L, false);
			// AFDELING is one character wide, with a single space as its default.
			AFDELING = base.String("AFDELING", 1, " ");
			FACTREGEL = Short("FACTREGEL", 0);
			VERDEELID = Long("VERDEELID");
			BANDSTATUS = Integer("BANDSTATUS", 0);
			BANDPRIO = Integer("BANDPRIO", 0);
			BESTVERW = Integer("BESTVERW", 0);
		}

		public override void InitIndexes()
		{
			_VPARTIJNR = Index("VPARTIJNR").            _(VPARTIJNR);
			_PARTIJNR = Index("PARTIJNR").              _(PARTIJNR);
			_REGDAT = Index("REGDAT").                  _(REGDAT);
			_BARCODE = Index("BARCODE").                _(BARCODE);
			_ORDNR = Index("ORDNR").                    _(ORDNR);
			// Composite key: rows with the same BANDSTATUS are ordered by REGDAT within it.
			_BANDSTATUS = Index("BANDSTATUS").          _(BANDSTATUS)._(REGDAT);

			// The first key part is computed per row from DEBNR through TRIM and PADL to width 6,
			// the field's own length. ORDNR, AFDELING and FACTREGEL follow it.
			_ORDREG = Index("ORDREG").                  _(r => PADL(TRIM((string)DEBNR[r]), 6))._(ORDNR)._(AFDELING)._(FACTREGEL);
			_VERDEELID = Index("VERDEELID").            _(VERDEELID);
		}
	}
}
