/*
 * Declares the HANDSETREG table, in which each row ties a HANDSETID to a five-character HANDLING
 * code and a VOLGNR. The Handling relation resolves that code against HANDLING.HANDLING_.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;
namespace ZenviLio;

public class HANDSETREG : Table<HANDSETREG> {	
	public Relation Handling;
	#pragma warning disable 
		public FieldInteger HANDSETID;
		public FieldString HANDLING;
		public FieldInteger VOLGNR;

		public IndexBTree _HANDSETID;
	#pragma warning restore
	public HANDSETREG() { Name="HANDSETREG"; }
	public override void InitFields() {
		HANDSETID = Integer("HANDSETID");
		HANDLING = String("HANDLING",5);
		VOLGNR = Integer("VOLGNR");
	}
	public override void InitRelations() {
		Handling = RelationToOne<HANDLING>("HANDLING").WithSourceKeys(HANDLING).WithTargetKeys(h => h.HANDLING_);
	}
	public override void InitIndexes() {
		// Because the index is ordered by HANDSETID and then VOLGNR, the rows of one set sit
		// together in VOLGNR order.
		_HANDSETID = Index("HANDSETID")._(HANDSETID)._(VOLGNR);
	}
}
