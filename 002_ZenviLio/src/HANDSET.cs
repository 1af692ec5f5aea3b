/*
 * Declares the HANDSET table: an integer HANDSETID and a 40-character OMSCHR, indexed by
 * HANDSETID. HANDLING and HANDSETREG carry the same HANDSETID column, but no relation is declared
 * from this side.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;
namespace ZenviLio;

public class HANDSET : Table<HANDSET> {	
	#pragma warning disable 
		public FieldInteger HANDSETID;
		public FieldString OMSCHR;

		public IndexBTree _HANDSETID;
	#pragma warning restore
	public HANDSET() { Name="HANDSET"; }
	public override void InitFields() {
		HANDSETID = Integer("HANDSETID");
		OMSCHR = String("OMSCHR",40);
	}
	public override void InitIndexes() {
		_HANDSETID = Index("HANDSETID")._(HANDSETID);
	}
}
