/*
 * Describes the PAKLBARC table: a 20-character key, a barcode, a quantity, a date, a user and a
 * mailed flag, indexed on the key alone.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using Pelvirel.Extensions;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class PAKLBARC : Table
	{
		public FieldString PAKLBARC_;   // PAKLBARC PAKLBARC_
		public FieldLong BARCODE;     // BARCODE  BARCODE
		public FieldInteger AANTAL;      // AANTAL   AANTAL
		public FieldDateTime DATUM;       // DATUM    DATUM
		public FieldString USERID;      // USERID   USERID
		public FieldBoolean GEMAILD;     // GEMAILD  GEMAILD
		public IndexBTree _PAKLBARC;

		public PAKLBARC()
		{
			Name = "PAKLBARC";
			SetExportDebug(true, null, null);
		}

		public override void InitFields()
		{
			PAKLBARC_ = String("PAKLBARC", 20);
			BARCODE = Long("BARCODE");
			AANTAL = Integer("AANTAL");
			DATUM = DateTime("DATUM");
			USERID = String("USERID", 8);
			GEMAILD = Boolean("GEMAILD");
		}

		public override void InitIndexes()
		{
			// The index key is computed per row through TRIM and PADR to width 20, matching the
			// field length, instead of using the raw field.
			_PAKLBARC = Index("PAKLBARC").		_(r => PADR(TRIM(PAKLBARC_[r]), 20));
		}
	}
}
