/*
 * Declares the ASSORTSTAP table: an integer STAPNR, a memo TEXT, a user string, an article string,
 * two double columns and an integer COLOR. It has B-tree indexes on STAPNR and WTIJD.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class ASSORTSTAP : Table
	{
		public FieldInteger STAPNR; 
		public FieldMemo TEXT; 
		public FieldString OUTUSERID; 
		public FieldDouble WTIJD; 
		public FieldDouble TIJD; 
		public FieldInteger COLOR; 
		public FieldString ARTNRMOD; 

		public IndexBTree _STAPNR; 
		public IndexBTree _WTIJD; 
		public ASSORTSTAP() : base()
		{
			Name = "ASSORTSTAP";
		}
		public override void InitFields()
		{
			STAPNR = Integer("STAPNR");
			TEXT = Memo("TEXT");
			// Length 8 is the same as the user columns in AUTLOG and Automating_Controller, so a
			// value from those columns fits here whole.
			OUTUSERID = String("OUTUSERID", 8);
			WTIJD = Double("WTIJD", 2);
			TIJD = Double("TIJD", 2);
			COLOR = Integer("COLOR");
			// Length 10 is the same as ARTNR in ASSORTSP, ASSORTVRAGEN and AssortPrijsPerGroep.
			ARTNRMOD = String("ARTNRMOD", 10);
		}
		public override void InitIndexes()
		{
			_STAPNR = Index(nameof(STAPNR))._(STAPNR);
			// WTIJD is indexed, but TIJD, a double column built the same way, is not.
			_WTIJD = Index(nameof(WTIJD))._(WTIJD);
		}
	}
} // ZenviLio
#pragma warning restore 1591
