/*
 * Maps the INSTHFDKLNT table, which pairs a DEBNR with an HFDDEBNR and a short PROCES value.
 * InitRelations hangs three relations off HFDDEBNR: one-to-one to DEBITEUR and DEB2 by their
 * DEBNR, and one-to-many to DebBand by its Debnr. InitIndexes builds three two-column B-trees, so
 * rows are ordered by the second column within each leading value.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class INSTHFDKLNT : Table<INSTHFDKLNT>
	{
		public Relation HoofdDeb; // pdm.dmrel_x_2
		public Relation HoofdDebiteur2; // pdm.dmrel_x_3
		public Relation HoofdDebBanden; // pdm.dmrel_x_4
		
		public IndexBTree _DEBNR; // pdm.dmind_0
		public IndexBTree _HFDDEBNR; // pdm.dmind_1
		public IndexBTree _PROCES; // pdm.dmind_2
		// 'HFDDEBNR' [6]    001 000 000 000 00 0 000 0 000 000 000 000 000
        public FieldString HFDDEBNR;
        
        // 'DEBNR' [6]    001 000 000 000 00 0 000 0 000 000 000 000 000
        public FieldString DEBNR;
		
		//    1 100 c00 000
		public FieldShort PROCES;
		
		public INSTHFDKLNT() : base()
		{
			this.Name = "INSTHFDKLNT";
		}
		
		public override void InitRelations()
		{
			#pragma warning disable 162
			HoofdDeb = RelationToOne<DEBITEUR>(
				alias: "HoofdDeb",
				name: null).
				WithSourceKeys(
					HFDDEBNR
				).
				WithTargetKeys(
					i => i.DEBNR
				);
			
			HoofdDebiteur2 = RelationToOne<DEB2>(
				alias: "HoofdDebiteur2",
				name: null).
				WithSourceKeys(
					HFDDEBNR
				).
				WithTargetKeys(
					i => i.DEBNR
				);
			
			HoofdDebBanden = RelationToMany<DebBand>(
				alias: "HoofdDebBanden",
				name: null).
				WithSourceKeys(
					HFDDEBNR
				).
				WithTargetKeys(
					i => i.Debnr
				);
			#pragma warning restore 162
			
			// The base InitRelations is called only after this class has declared its own three
			// relations, so anything the base adds comes after them.
			base.InitRelations();
		}
		
		public override void InitFields()
		{
			// 'DEBNR' [6]
			this.DEBNR = this.String("DEBNR", length: 6);
			// 'HFDDEBNR' [6]
			this.HFDDEBNR = this.String("HFDDEBNR", length: 6);
			this.PROCES = this.Short("PROCES");
		}
		
		public override void InitIndexes()
		{
			_DEBNR = Index("DEBNR")
				._(DEBNR)
				._(PROCES);
			
			_HFDDEBNR = Index("HFDDEBNR")
				._(HFDDEBNR)
				._(PROCES);
			
			// Sorting by PROCES first and HFDDEBNR second lets all rows for one PROCES value, say
			// 3, be read in HFDDEBNR order.
			_PROCES = Index("PROCES")
				._(PROCES)
				._(HFDDEBNR);
		}
	}
}
