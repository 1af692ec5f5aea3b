/*
 * Declares the ASSORTPRESTAP table as two integer columns, STAPNR and PRESTAP, and gives each
 * column its own B-tree index.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class ASSORTPRESTAP : Table
	{
		public FieldInteger STAPNR; 
		public FieldInteger PRESTAP; 

		public IndexBTree _STAPNR; 
		public IndexBTree _PRESTAP; 
		public ASSORTPRESTAP() : base()
		{
			Name = "ASSORTPRESTAP";
		}
		public override void InitFields()
		{
			STAPNR = Integer("STAPNR");
			PRESTAP = Integer("PRESTAP");
		}
		public override void InitIndexes()
		{
			// Index reads the STAPNR and PRESTAP field objects, so InitFields must run first.
			// Until then these fields are null.
			_STAPNR = Index(nameof(STAPNR))._(STAPNR);
			_PRESTAP = Index(nameof(PRESTAP))._(PRESTAP);
		}
	}
} // ZenviLio
#pragma warning restore 1591
