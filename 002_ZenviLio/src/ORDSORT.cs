/*
 * Describes the ORDSORT table. Per debtor, order and department it stores a one-character sort
 * code and a document number, and the same three fields serve as both primary key and index.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ORDSORT : Table
	{
		public FieldString DEBNR;             // str06  Debiteurnummer
		public FieldString ORDNR;             // str10  Ordernummer
		public FieldString AFDELING;          // str01  Afdeling (L/B/H)
		public FieldString ORDSORT_;          // str01  Order Sortering: B=Baan O=Order
		public FieldLong FACTIDENT;          // reg08  Debiteur documentnummer

		public IndexBTree _DEBNR;

		public override Field[] GetPrimaryKey()
		{
			// Primaire sleutel
			return [this.DEBNR, ORDNR, AFDELING];
		}

		public ORDSORT()
		{
			Name = "ORDSORT";
		}

		public override void InitFields()
		{
			DEBNR        = String("DEBNR",6);
			ORDNR        = String("ORDNR",10);
			AFDELING     = String("AFDELING",1);
			// The member carries a trailing underscore because C# forbids a member named like its
			// enclosing class. The stored field is still named ORDSORT.
			ORDSORT_     = String("ORDSORT",1);
			FACTIDENT    = Long("FACTIDENT");
		}

		public override void InitIndexes()
		{
			_DEBNR = Index("DEBNR").
				_(r => PADL(TRIM(DEBNR[r]), 6)).
				_(ORDNR)._(AFDELING);
		}
	}
}
