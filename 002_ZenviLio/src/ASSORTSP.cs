/*
 * Declares the ASSORTSP table, which pairs a 10-character ARTNR with an integer STAPNR and indexes
 * each column on its own.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class ASSORTSP : Table
	{
		public FieldString ARTNR; 
		public FieldInteger STAPNR; 

		public IndexBTree _ARTNR; 
		public IndexBTree _STAPNR; 
		public ASSORTSP() : base()
		{
			Name = "ASSORTSP";
		}
		public override void InitFields()
		{
			ARTNR = String("ARTNR", 10);
			// Declared Integer, like STAPNR in ASSORTPRESTAP and ASSORTSTAP.
			STAPNR = Integer("STAPNR");
		}
		public override void InitIndexes()
		{
			// These are two single-column indexes. Each one serves lookups on its own column, and
			// neither orders the rows by the ARTNR and STAPNR pair.
			_ARTNR = Index(nameof(ARTNR))._(ARTNR);
			_STAPNR = Index(nameof(STAPNR))._(STAPNR);
		}
	}
} // ZenviLio
#pragma warning restore 1591
