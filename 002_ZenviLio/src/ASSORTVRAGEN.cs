/*
 * Declares the ASSORTVRAGEN table: an ARTNR text column, a long VRAAGNR and a memo TEXT. Only
 * ARTNR is indexed.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class ASSORTVRAGEN : Table
	{
		public FieldString ARTNR; 
		public FieldLong VRAAGNR; 
		public FieldMemo TEXT; 

		public IndexBTree _ARTNR; 
		public ASSORTVRAGEN() : base()
		{
			Name = "ASSORTVRAGEN";
		}
		public override void InitFields()
		{
			ARTNR = String("ARTNR", 10);
			TEXT = Memo("TEXT");
			// VRAAGNR is assigned after TEXT, although it is declared before it. The field objects
			// are created in the order of these calls.
			VRAAGNR = Long("VRAAGNR", null, null, null, false);
		}
		public override void InitIndexes()
		{
			_ARTNR = Index(nameof(ARTNR))._(ARTNR);
		}
	}
} // ZenviLio
#pragma warning restore 1591
