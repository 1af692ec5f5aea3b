/*
 * Declares the AVBRIEFNRS table of six-character BRIEFNR values, each with an ALGEBRUIKT flag.
 * Only the flag is indexed.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class AVBRIEFNRS : Table
	{
		public FieldString BRIEFNR; 
		public FieldBoolean ALGEBRUIKT; 

		public IndexBTree _ALGEBRUIKT; 
		public AVBRIEFNRS() : base()
		{
			Name = "AVBRIEFNRS";
		}
		public override void InitFields()
		{
			BRIEFNR = String("BRIEFNR", 6);
			ALGEBRUIKT = Boolean("ALGEBRUIKT");
		}
		public override void InitIndexes()
		{
			// A boolean key splits the rows into two groups. BRIEFNR has no index here, so lookups
			// by BRIEFNR cannot use one.
			_ALGEBRUIKT = Index(nameof(ALGEBRUIKT))._(ALGEBRUIKT);
		}
	}
} // ZenviLio
#pragma warning restore 1591
