/*
 * Declares the BAND table: an integer BANDNR with a 30-character OMSCHR, indexed on BANDNR only.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class BAND : Table
	{
		public FieldInteger BANDNR; 
		public FieldString OMSCHR; 

		public IndexBTree _BANDNR; 
		public BAND() : base()
		{
			Name = "BAND";
		}
		public override void InitFields()
		{
			BANDNR = Integer("BANDNR");
			OMSCHR = String("OMSCHR", 30);
		}
		public override void InitIndexes()
		{
			// Only BANDNR is indexed, so lookups by the OMSCHR text cannot use an index here.
			_BANDNR = Index(nameof(BANDNR))._(BANDNR);
		}
	}
} // ZenviLio
#pragma warning restore 1591
