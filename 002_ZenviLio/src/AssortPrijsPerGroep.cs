/*
 * Declares the AssortPrijsPerGroep table, which holds one VERKOOP double per ARTNR and short
 * GroepCode. That pair is the primary key, and a single index covers it.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class AssortPrijsPerGroep : Table<AssortPrijsPerGroep>
	{
		public FieldString ARTNR; 
		public FieldShort GroepCode; 
		public FieldDouble VERKOOP; 

		public IndexBTree _ARTNR; 
		public AssortPrijsPerGroep() : base()
		{
			Name = "AssortPrijsPerGroep";
		}
		public override Field[] GetPrimaryKey()
		{
			// The key is composite. ("A1", 1) and ("A1", 2) are different rows, while a second
			// ("A1", 1) repeats an existing key.
			return new Field[] { ARTNR, GroepCode };
		}
		public override void InitFields()
		{
			ARTNR = String("ARTNR", 10);
			GroepCode = Short("GroepCode");
			VERKOOP = Double("VERKOOP", 5);
		}
		public override void InitIndexes()
		{
			// Despite its name, _ARTNR covers ARTNR and then GroepCode, the primary key's columns
			// in key order. Lookups by ARTNR alone or by the full key can therefore use it.
			_ARTNR = Index(nameof(ARTNR))._(ARTNR)._(GroepCode);
		}
	}
} // ZenviLio
#pragma warning restore 1591
