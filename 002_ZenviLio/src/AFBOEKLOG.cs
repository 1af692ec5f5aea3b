/*
 * Defines the AFBOEKLOG table with fifteen columns, an index on VPARTIJNR plus CREATIE, and one on
 * CODE; the constructor also applies export debug settings. The O and N column groups mirror each
 * other: the same five names follow each prefix, with matching types and sizes.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class AFBOEKLOG : Table
	{
		public FieldLong CODE;
		
		public FieldLong VPARTIJNR;
		
		public FieldLong PARTIJNR;
		
		public FieldString USERID;
		
		public FieldDateTime CREATIE;
		
		public FieldInteger OTOTAAL;
		
		public FieldInteger OINHKOLLI;
		
		public FieldInteger OKOLLI;
		
		public FieldInteger OREST;
		
		public FieldString OFUSTCOD;
		
		public FieldInteger NTOTAAL;
		
		public FieldInteger NINHKOLLI;
		
		public FieldInteger NKOLLI;
		
		public FieldInteger NREST;
		
		public FieldString NFUSTCOD;
		
		#region Indexes
		public IndexBTree _VPARTIJNR;
		
		public IndexBTree _CODE;
		#endregion Indexes
		
		public AFBOEKLOG() : base()
		{
			Name = "AFBOEKLOG"; 
 
			// Passes false, 30 and a text on creatie with a {0} placeholder to SetExportDebug.
			this.SetExportDebug(false, 30, "creatie > {0}") ;
			
		}
		
		#region Init fields
		public override void InitFields()
		{
			VPARTIJNR = Long("VPARTIJNR");
			PARTIJNR = Long("PARTIJNR");
			USERID = String("USERID", size: 8);
			CREATIE = DateTime("CREATIE");
			OTOTAAL = Integer("OTOTAAL");
			OINHKOLLI = Integer("OINHKOLLI");
			OKOLLI = Integer("OKOLLI");
			OREST = Integer("OREST");
			OFUSTCOD = String("OFUSTCOD", size: 6);
			NTOTAAL = Integer("NTOTAAL");
			NINHKOLLI = Integer("NINHKOLLI");
			NKOLLI = Integer("NKOLLI");
			NREST = Integer("NREST");
			NFUSTCOD = String("NFUSTCOD", size: 6);
			// CODE is declared first but created last in this method.
			CODE = Long("CODE");
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			// Within this index, rows that share one VPARTIJNR are ordered by CREATIE.
			_VPARTIJNR = Index("VPARTIJNR").Add(VPARTIJNR).Add(CREATIE);
			_CODE = Index("CODE").Add(CODE);
		}
		#endregion Init indexes
	}
}
