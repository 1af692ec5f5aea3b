using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	/// <summary>
	/// Department table. The column is named AFDELING, but the field carries a trailing underscore
	/// because C# does not allow a member with the same name as its enclosing class.
	/// </summary>
	public class AFDELING : Table
	{


		///<summary>
		///Unieke afdelingscode </summary>
		public FieldString AFDELING_;
		
		///<summary>
		///Tekst afdelingscode </summary>
		public FieldString AFDTXT;
		
		
		///<summary>
		///4-cijferig bedrijfscode bijv:F510 </summary>
		public FieldString VOORCOD;
		
		
		///<summary>
		///Code om kostenplaats/drager en grootboekrekening (e-boekhouden.nl) te bepalen bij UPD </summary>
		public FieldString KOSTPLAATS;
		
		public FieldString REKENING;
		
		///<summary>
		///Doorboeken inkomend grootboek blijft op grootboekrekening </summary>
		public FieldBoolean INREGULAR;
		
		///<summary>
		///UPD: Verschil in dagen tussen afdelingsdatum en boekingsdatum </summary>
		public FieldInteger GBRDELTA;
		
		
		///<summary>
		///UPD: retour naar binnen </summary>
		public FieldBoolean RETBINNEN;
		
		public FieldInteger SORTNR;
		
		public FieldString EXPORTM;
		
		public FieldString FLEUROPFST;
		
		///<summary>
		///UPD: retour van debiteur als verminderde gm </summary>
		public FieldBoolean RETVRDAFD;
		
		///<summary>
		///Kostendrager voor geboekte reinnummers.  </summary>
		public FieldString KostenDrager;
		
		///<summary>
		///Kostenplaats voor geboekte reinnummers.  </summary>
		public FieldString KostenGrootboekrekening;
		
		#region Indexes
		public IndexBTree _AFDELING;
		#endregion Indexes
		
		public AFDELING() : base()
		{
			Name = "AFDELING"; 
 
			
		}
		
		#region Init fields
		public override void InitFields()
		{
			// A department code is exactly one character wide, so at most one character identifies
			// each department.
			AFDELING_ = String("AFDELING", size: 1);
			AFDTXT = String("AFDTXT", size: 30);
			// VOORCOD allows 6 characters, which leaves room beyond the 4-character code in the
			// example.
			VOORCOD = String("VOORCOD", size: 6);
			KOSTPLAATS = String("KOSTPLAATS", size: 8);
			REKENING = String("REKENING", size: 10);
			INREGULAR = Boolean("INREGULAR");
			GBRDELTA = Integer("GBRDELTA");
			RETBINNEN = Boolean("RETBINNEN");
			SORTNR = Integer("SORTNR");
			EXPORTM = String("EXPORTM", size: 11);
			FLEUROPFST = String("FLEUROPFST", size: 6);
			RETVRDAFD = Boolean("RETVRDAFD");
			KostenDrager = String("KostenDrager", size: 10);
			KostenGrootboekrekening = String("KostenGrootboekrekening", size: 20);
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			// The index on the one-character code is the only way to look up a department. No
			// primary key is declared.
			_AFDELING = Index("AFDELING").Add(AFDELING_);
		}
		#endregion Init indexes
	}
}
