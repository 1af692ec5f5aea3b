using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	/// <summary>Bevat de afleverlocaties voor GLN LBI code # 7</summary>
	public class AfleverLocatie : Table<AfleverLocatie>
	{
		public FieldLong BedrijfGLNCode;
		
		public FieldLong LocatieGLNCode;
		
		/// <summary>Adresgegevens bekend bij GLN</summary>
		public FieldString Adres;
		
		public FieldString HuisNummer;
		
		public FieldString HuisNummerToevoeging;
		
		public FieldString PostCode;
		
		public FieldString Plaats;
		
		///<summary>ISO 3166-1 alfa-3 code.</summary>
		public FieldString LandCode;
		
		///<summary>Als de GLN code wordt opgegeven door de gebruiker kan hier de economische naam worden weergegeven.</summary>
		public FieldString Naam;
		
		///<summary>Na succesvol uitlezen GLN codes wordt hier eventueel het debnr toegekend.</summary>
		public FieldString FloridayDebiteurNummer;
		
		#region Indexes
		public IndexBTree _BedrijfLocatie;
		#endregion Indexes
		
		public AfleverLocatie() : base()
		{
			Name = "AfleverLocatie"; 
 
			
		}
		
		/// <summary>
		/// The key is the pair of company GLN and location GLN. The same location GLN may appear
		/// again under a different company GLN.
		/// </summary>
		public override Field[] GetPrimaryKey() => [BedrijfGLNCode, LocatieGLNCode];

		#region Init fields
		public override void InitFields()
		{
			// GLN codes are stored as Long, which drops any leading zeros. Compare them as
			// numbers, not as text.
			BedrijfGLNCode = Long("BedrijfGLNCode");
			LocatieGLNCode = Long("LocatieGLNCode");
			Adres = String("Adres", size: 35);
			HuisNummer = String("HuisNummer", size: 9);
			HuisNummerToevoeging = String("HuisNummerToevoeging", size: 6);
			PostCode = String("PostCode", size: 9);
			Plaats = String("Plaats", size: 35);
			// The column allows three characters, matching the alfa-3 codes named on LandCode.
			LandCode = String("LandCode", size: 3);
			Naam = String("Naam", size: 35);
			// Six characters, the same width used for debtor numbers in ACCTRANSP and
			// AfhaalVerklaring.
			FloridayDebiteurNummer = String("FloridayDebiteurNummer", size: 6);
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			// The index follows the same column order as the primary key, company GLN first.
			_BedrijfLocatie = Index("BedrijfLocatie").Add(BedrijfGLNCode).Add(LocatieGLNCode);
		}
		#endregion Init indexes
	}
}
