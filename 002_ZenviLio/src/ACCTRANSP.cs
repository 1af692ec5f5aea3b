/*
 * Describes the ACCTRANSP table layout: the constructor names the table, InitFields creates
 * seventeen columns, and InitIndexes adds one index on AKKOORD. It derives from plain Table rather
 * than the generic form and does not override GetPrimaryKey.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class ACCTRANSP : Table
	{
		public FieldString DEBNR;
		
		public FieldString ORDNR;
		
		public FieldString FACTNR;
		
		public FieldDate FCTDAT;
		
		public FieldString TRANSPTR;
		
		public FieldDouble CC;
		
		public FieldDouble EURO;
		
		public FieldDouble PALLETS;
		
		public FieldDouble KARREN;
		
		public FieldDouble TARIEF;
		
		public FieldDateTime BETAALD;
		
		public FieldString BOEKSTUKNR;
		
		public FieldMemo OPMERKING;
		
		public FieldDateTime AKKOORD;
		
		public FieldShort VAST1;
		
		public FieldShort VAST2;
		
		public FieldShort HUBCODE;
		
		#region Indexes
		public IndexBTree _AKKOORD;
		#endregion Indexes
		
		public ACCTRANSP() : base()
		{
			Name = "ACCTRANSP"; 
 
			
		}
		
		#region Init fields
		public override void InitFields()
		{
			DEBNR = String("DEBNR", size: 6);
			ORDNR = String("ORDNR", size: 10);
			FACTNR = String("FACTNR", size: 10);
			FCTDAT = Date("FCTDAT");
			TRANSPTR = String("TRANSPTR", size: 6);
			// The five doubles, CC through TARIEF, each keep two decimals.
			CC = Double("CC", decimals: 2);
			EURO = Double("EURO", decimals: 2);
			PALLETS = Double("PALLETS", decimals: 2);
			KARREN = Double("KARREN", decimals: 2);
			TARIEF = Double("TARIEF", decimals: 2);
			// BETAALD and AKKOORD are date-time columns, while FCTDAT is date-only.
			BETAALD = DateTime("BETAALD");
			BOEKSTUKNR = String("BOEKSTUKNR", size: 15);
			OPMERKING = Memo("OPMERKING");
			AKKOORD = DateTime("AKKOORD");
			VAST1 = Short("VAST1");
			VAST2 = Short("VAST2");
			HUBCODE = Short("HUBCODE");
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			// This is the only index, so this class gives DEBNR, ORDNR and FACTNR no index.
			_AKKOORD = Index("AKKOORD").Add(AKKOORD);
		}
		#endregion Init indexes
	}
}
