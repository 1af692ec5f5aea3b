/*
 * Typed wrapper over a wide order-cost table. Every property maps one column to a CLR type by
 * choosing the matching base reader: FieldGetC for string, FieldGetF for double, FieldGetI,
 * FieldGetSI and FieldGetLI for int, short and long, FieldGetL for bool, and FieldGetD or
 * FieldGetTS for DateTime. Each property writes back through FieldPut. The wrapped DbTable comes
 * from a constructor or from SetDecorated. Two seek helpers select an index by name and then look
 * up a record by its key columns, after which the properties expose that record.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class ORDERKK : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
	
		/// <summary>
		/// The base receives null, so this instance wraps no table until SetDecorated passes one to
		/// Set. The other constructor wraps the given table immediately.
		/// </summary>
		public ORDERKK()
			: base( null )
		{
		}
		
		public ORDERKK( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}
		
		/// <summary>
		/// Lets one wrapper be pointed at a table after construction, for example an instance built
		/// with the parameterless constructor.
		/// </summary>
		public void SetDecorated( Pelvirel.DbTable decorated )
		{
			Set( decorated );
		}


		/// <summary>
		/// DEBNR is the first key part that Seek_DEBNR passes. It is followed by ORDNR, AFDELING
		/// and BERCOD, in that order.
		/// </summary>
		public string DEBNR {
			get {
				return FieldGetC( "DEBNR" );
			} 
			set {
				FieldPut( "DEBNR", value );
			}
		}
		
		public string ORDNR {
			get {
				return FieldGetC( "ORDNR" );
			} 
			set {
				FieldPut( "ORDNR", value );
			}
		}
		
		public string AFDELING {
			get {
				return FieldGetC( "AFDELING" );
			} 
			set {
				FieldPut( "AFDELING", value );
			}
		}
		
		public string BERCOD {
			get {
				return FieldGetC( "BERCOD" );
			} 
			set {
				FieldPut( "BERCOD", value );
			}
		}
		
		public string BERTXT {
			get {
				return FieldGetC( "BERTXT" );
			} 
			set {
				FieldPut( "BERTXT", value );
			}
		}
		
		/// <summary>
		/// BERSOM and BERPERC are both read as double through FieldGetF. No rounding happens in
		/// this class, so values come back exactly as the base returns them.
		/// </summary>
		public double BERSOM {
			get {
				return FieldGetF( "BERSOM" );
			} 
			set {
				FieldPut( "BERSOM", value );
			}
		}
		
		public double BERPERC {
			get {
				return FieldGetF( "BERPERC" );
			} 
			set {
				FieldPut( "BERPERC", value );
			}
		}
		
		public string BERKSTIEK {
			get {
				return FieldGetC( "BERKSTIEK" );
			} 
			set {
				FieldPut( "BERKSTIEK", value );
			}
		}
		
		/// <summary>
		/// BTWCOD is a short column read with FieldGetSI. Assigning an int variable needs an
		/// explicit cast, and only values from -32768 to 32767 fit the property.
		/// </summary>
		public short BTWCOD {
			get {
				return FieldGetSI( "BTWCOD" );
			} 
			set {
				FieldPut( "BTWCOD", value );
			}
		}
		
		public string VALCOD {
			get {
				return FieldGetC( "VALCOD" );
			} 
			set {
				FieldPut( "VALCOD", value );
			}
		}
		
		/// <summary>
		/// FACTIDENT is read through FieldGetLI as a long, so values beyond the int range are
		/// returned whole.
		/// </summary>
		public long FACTIDENT {
			get {
				return FieldGetLI( "FACTIDENT" );
			} 
			set {
				FieldPut( "FACTIDENT", value );
			}
		}
		
		public bool VARBTW {
			get {
				return FieldGetL( "VARBTW" );
			} 
			set {
				FieldPut( "VARBTW", value );
			}
		}
		
		public bool BERCBS {
			get {
				return FieldGetL( "BERCBS" );
			} 
			set {
				FieldPut( "BERCBS", value );
			}
		}
		
		public int STAFFELKEY {
			get {
				return FieldGetI( "STAFFELKEY" );
			} 
			set {
				FieldPut( "STAFFELKEY", value );
			}
		}
		
		/// <summary>
		/// LEVTOTAAL is an int column, while DLEVTOTAAL further down is a separate double column.
		/// Reading one does not give the other.
		/// </summary>
		public int LEVTOTAAL {
			get {
				return FieldGetI( "LEVTOTAAL" );
			} 
			set {
				FieldPut( "LEVTOTAAL", value );
			}
		}
		
		public double PART2PRIJS {
			get {
				return FieldGetF( "PART2PRIJS" );
			} 
			set {
				FieldPut( "PART2PRIJS", value );
			}
		}
		
		public double PRINTOVER {
			get {
				return FieldGetF( "PRINTOVER" );
			} 
			set {
				FieldPut( "PRINTOVER", value );
			}
		}
		
		public double IPRINTBEDR {
			get {
				return FieldGetF( "IPRINTBEDR" );
			} 
			set {
				FieldPut( "IPRINTBEDR", value );
			}
		}
		
		public double PRINTBEDR {
			get {
				return FieldGetF( "PRINTBEDR" );
			} 
			set {
				FieldPut( "PRINTBEDR", value );
			}
		}
		
		public double PRIJSSTEEL {
			get {
				return FieldGetF( "PRIJSSTEEL" );
			} 
			set {
				FieldPut( "PRIJSSTEEL", value );
			}
		}
		
		public double PRIJSKOLLI {
			get {
				return FieldGetF( "PRIJSKOLLI" );
			} 
			set {
				FieldPut( "PRIJSKOLLI", value );
			}
		}
		
		public double KOAPRIJS {
			get {
				return FieldGetF( "KOAPRIJS" );
			} 
			set {
				FieldPut( "KOAPRIJS", value );
			}
		}
		
		/// <summary>
		/// KKID is read as long and is the only key that Seek_KKID passes for the KKID index.
		/// </summary>
		public long KKID {
			get {
				return FieldGetLI( "KKID" );
			} 
			set {
				FieldPut( "KKID", value );
			}
		}
		
		/// <summary>
		/// BERTXT_D through BERTXT_L are nine separate string columns alongside BERTXT. Each is
		/// read with FieldGetC and written through its own FieldPut call.
		/// </summary>
		public string BERTXT_D {
			get {
				return FieldGetC( "BERTXT_D" );
			} 
			set {
				FieldPut( "BERTXT_D", value );
			}
		}
		
		public string BERTXT_E {
			get {
				return FieldGetC( "BERTXT_E" );
			} 
			set {
				FieldPut( "BERTXT_E", value );
			}
		}
		
		public string BERTXT_F {
			get {
				return FieldGetC( "BERTXT_F" );
			} 
			set {
				FieldPut( "BERTXT_F", value );
			}
		}
		
		public string BERTXT_G {
			get {
				return FieldGetC( "BERTXT_G" );
			} 
			set {
				FieldPut( "BERTXT_G", value );
			}
		}
		
		public string BERTXT_H {
			get {
				return FieldGetC( "BERTXT_H" );
			} 
			set {
				FieldPut( "BERTXT_H", value );
			}
		}
		
		public string BERTXT_I {
			get {
				return FieldGetC( "BERTXT_I" );
			} 
			set {
				FieldPut( "BERTXT_I", value );
			}
		}
		
		public string BERTXT_J {
			get {
				return FieldGetC( "BERTXT_J" );
			} 
			set {
				FieldPut( "BERTXT_J", value );
			}
		}
		
		public string BERTXT_K {
			get {
				return FieldGetC( "BERTXT_K" );
			} 
			set {
				FieldPut( "BERTXT_K", value );
			}
		}
		
		public string BERTXT_L {
			get {
				return FieldGetC( "BERTXT_L" );
			} 
			set {
				FieldPut( "BERTXT_L", value );
			}
		}
		
		public double AANBRPRIJS {
			get {
				return FieldGetF( "AANBRPRIJS" );
			} 
			set {
				FieldPut( "AANBRPRIJS", value );
			}
		}
		
		public double AANBRPART {
			get {
				return FieldGetF( "AANBRPART" );
			} 
			set {
				FieldPut( "AANBRPART", value );
			}
		}
		
		public double BERINKOOP {
			get {
				return FieldGetF( "BERINKOOP" );
			} 
			set {
				FieldPut( "BERINKOOP", value );
			}
		}
		
		public double REGELPRIJS {
			get {
				return FieldGetF( "REGELPRIJS" );
			} 
			set {
				FieldPut( "REGELPRIJS", value );
			}
		}
		
		public double KOLLIPRIJS {
			get {
				return FieldGetF( "KOLLIPRIJS" );
			} 
			set {
				FieldPut( "KOLLIPRIJS", value );
			}
		}
		
		/// <summary>
		/// BTWCODLF is a second short code column beside BTWCOD, read the same way with FieldGetSI.
		/// </summary>
		public short BTWCODLF {
			get {
				return FieldGetSI( "BTWCODLF" );
			} 
			set {
				FieldPut( "BTWCODLF", value );
			}
		}
		
		public bool OVERINKOOP {
			get {
				return FieldGetL( "OVERINKOOP" );
			} 
			set {
				FieldPut( "OVERINKOOP", value );
			}
		}
		
		/// <summary>
		/// FCTBEZORG is a bool column, while FACTBEZORG just below is a different short column. The
		/// names differ by one letter, so check which one a change is meant for.
		/// </summary>
		public bool FCTBEZORG {
			get {
				return FieldGetL( "FCTBEZORG" );
			} 
			set {
				FieldPut( "FCTBEZORG", value );
			}
		}
		
		public short FACTBEZORG {
			get {
				return FieldGetSI( "FACTBEZORG" );
			} 
			set {
				FieldPut( "FACTBEZORG", value );
			}
		}
		
		public short KOSTENKEY {
			get {
				return FieldGetSI( "KOSTENKEY" );
			} 
			set {
				FieldPut( "KOSTENKEY", value );
			}
		}
		
		public string FUSTCOD {
			get {
				return FieldGetC( "FUSTCOD" );
			} 
			set {
				FieldPut( "FUSTCOD", value );
			}
		}
		
		/// <summary>
		/// FUSTSTAFVK and FUSTSTAFIK are two int columns with identical accessor shapes. They
		/// differ only in the last letters of their names.
		/// </summary>
		public int FUSTSTAFVK {
			get {
				return FieldGetI( "FUSTSTAFVK" );
			} 
			set {
				FieldPut( "FUSTSTAFVK", value );
			}
		}
		
		public int FUSTSTAFIK {
			get {
				return FieldGetI( "FUSTSTAFIK" );
			} 
			set {
				FieldPut( "FUSTSTAFIK", value );
			}
		}
		
		public double PART1PRIJS {
			get {
				return FieldGetF( "PART1PRIJS" );
			} 
			set {
				FieldPut( "PART1PRIJS", value );
			}
		}
		
		public double PRINTINKB {
			get {
				return FieldGetF( "PRINTINKB" );
			} 
			set {
				FieldPut( "PRINTINKB", value );
			}
		}
		
		public int PRINTAANT {
			get {
				return FieldGetI( "PRINTAANT" );
			} 
			set {
				FieldPut( "PRINTAANT", value );
			}
		}
		
		public bool VERPLICHT {
			get {
				return FieldGetL( "VERPLICHT" );
			} 
			set {
				FieldPut( "VERPLICHT", value );
			}
		}
		
		public bool VIAWEB {
			get {
				return FieldGetL( "VIAWEB" );
			} 
			set {
				FieldPut( "VIAWEB", value );
			}
		}
		
		public short GROEPCOD {
			get {
				return FieldGetSI( "GROEPCOD" );
			} 
			set {
				FieldPut( "GROEPCOD", value );
			}
		}
		
		public bool NOIVPRIAAB {
			get {
				return FieldGetL( "NOIVPRIAAB" );
			} 
			set {
				FieldPut( "NOIVPRIAAB", value );
			}
		}
		
		public double PRIJSKAR {
			get {
				return FieldGetF( "PRIJSKAR" );
			} 
			set {
				FieldPut( "PRIJSKAR", value );
			}
		}
		
		public double KVVREGPRS {
			get {
				return FieldGetF( "KVVREGPRS" );
			} 
			set {
				FieldPut( "KVVREGPRS", value );
			}
		}
		
		public bool STAFVERZ {
			get {
				return FieldGetL( "STAFVERZ" );
			} 
			set {
				FieldPut( "STAFVERZ", value );
			}
		}
		
		public bool VERKNOCALC {
			get {
				return FieldGetL( "VERKNOCALC" );
			} 
			set {
				FieldPut( "VERKNOCALC", value );
			}
		}
		
		public double NOVERKBEDR {
			get {
				return FieldGetF( "NOVERKBEDR" );
			} 
			set {
				FieldPut( "NOVERKBEDR", value );
			}
		}
		
		/// <summary>
		/// Mixed-case column names like this one are passed to the readers and FieldPut exactly as
		/// spelled, the same way the upper-case names are.
		/// </summary>
		public bool AparteFactuurAangemaakt {
			get {
				return FieldGetL( "AparteFactuurAangemaakt" );
			} 
			set {
				FieldPut( "AparteFactuurAangemaakt", value );
			}
		}
		
		public int BEREKENINGSWIJZE {
			get {
				return FieldGetI( "BEREKENINGSWIJZE" );
			} 
			set {
				FieldPut( "BEREKENINGSWIJZE", value );
			}
		}
		
		public int DATUMVERKPRIJSSTAFFEL {
			get {
				return FieldGetI( "DATUMVERKPRIJSSTAFFEL" );
			} 
			set {
				FieldPut( "DATUMVERKPRIJSSTAFFEL", value );
			}
		}
		
		public int KORTINGSCODEID {
			get {
				return FieldGetI( "KORTINGSCODEID" );
			} 
			set {
				FieldPut( "KORTINGSCODEID", value );
			}
		}
		
		/// <summary>
		/// OrderKKLogID has the same name and long type as the leading key of
		/// OrderKKLog.Seek_OrderKKLog. A value read here can therefore be passed straight to that
		/// seek.
		/// </summary>
		public long OrderKKLogID {
			get {
				return FieldGetLI( "OrderKKLogID" );
			} 
			set {
				FieldPut( "OrderKKLogID", value );
			}
		}
		
		public double DieselOpslag {
			get {
				return FieldGetF( "DieselOpslag" );
			} 
			set {
				FieldPut( "DieselOpslag", value );
			}
		}
		
		public bool HandelingenOptellen {
			get {
				return FieldGetL( "HandelingenOptellen" );
			} 
			set {
				FieldPut( "HandelingenOptellen", value );
			}
		}
		
		public double PrijsPerFust {
			get {
				return FieldGetF( "PrijsPerFust" );
			} 
			set {
				FieldPut( "PrijsPerFust", value );
			}
		}
		
		public int TransactiekostenStaffelKey {
			get {
				return FieldGetI( "TransactiekostenStaffelKey" );
			} 
			set {
				FieldPut( "TransactiekostenStaffelKey", value );
			}
		}
		
		public double BerekeningPercentageToepassen {
			get {
				return FieldGetF( "BerekeningPercentageToepassen" );
			} 
			set {
				FieldPut( "BerekeningPercentageToepassen", value );
			}
		}
		
		public long SubKostenKortingID {
			get {
				return FieldGetLI( "SubKostenKortingID" );
			} 
			set {
				FieldPut( "SubKostenKortingID", value );
			}
		}
		
		public long KostenKortingIDOorspronkelijk {
			get {
				return FieldGetLI( "KostenKortingIDOorspronkelijk" );
			} 
			set {
				FieldPut( "KostenKortingIDOorspronkelijk", value );
			}
		}
		
		public bool FactVerplaatsenSkip {
			get {
				return FieldGetL( "FactVerplaatsenSkip" );
			} 
			set {
				FieldPut( "FactVerplaatsenSkip", value );
			}
		}
		
		/// <summary>
		/// FustOrderregelRegDat is read with FieldGetD, while Creatie just below uses FieldGetTS.
		/// Both return DateTime but come from different base readers.
		/// </summary>
		public System.DateTime FustOrderregelRegDat {
			get {
				return FieldGetD( "FustOrderregelRegDat" );
			} 
			set {
				FieldPut( "FustOrderregelRegDat", value );
			}
		}
		
		public System.DateTime Creatie {
			get {
				return FieldGetTS( "Creatie" );
			} 
			set {
				FieldPut( "Creatie", value );
			}
		}
		
		public double DLEVTOTAAL {
			get {
				return FieldGetF( "DLEVTOTAAL" );
			} 
			set {
				FieldPut( "DLEVTOTAAL", value );
			}
		}
		
		/// <summary>
		/// As with every property here, the column name is a literal repeated in the getter and the
		/// setter, so a rename must change both strings.
		/// </summary>
		public bool TransporteurBasisDieselToeslagPercToepassen {
			get {
				return FieldGetL( "TransporteurBasisDieselToeslagPercToepassen" );
			} 
			set {
				FieldPut( "TransporteurBasisDieselToeslagPercToepassen", value );
			}
		}
		
		public double PrijsPerSubDeb {
			get {
				return FieldGetF( "PrijsPerSubDeb" );
			} 
			set {
				FieldPut( "PrijsPerSubDeb", value );
			}
		}
		
		public bool ChargeVolumetricCosts {
			get {
				return FieldGetL( "ChargeVolumetricCosts" );
			} 
			set {
				FieldPut( "ChargeVolumetricCosts", value );
			}
		}
		
		public bool MoveToColDeb {
			get {
				return FieldGetL( "MoveToColDeb" );
			} 
			set {
				FieldPut( "MoveToColDeb", value );
			}
		}
		
		/// <summary>
		/// SubKostenKortingBerekeningType, HandlingRegelOptellenType and PrefixBerekeningType are
		/// plain ints. This class defines no enum or range check for them, so any int is written as
		/// given.
		/// </summary>
		public int SubKostenKortingBerekeningType {
			get {
				return FieldGetI( "SubKostenKortingBerekeningType" );
			} 
			set {
				FieldPut( "SubKostenKortingBerekeningType", value );
			}
		}
		
		public bool NietVerwijderenBijLegeFactuur {
			get {
				return FieldGetL( "NietVerwijderenBijLegeFactuur" );
			} 
			set {
				FieldPut( "NietVerwijderenBijLegeFactuur", value );
			}
		}
		
		public int HandlingRegelOptellenType {
			get {
				return FieldGetI( "HandlingRegelOptellenType" );
			} 
			set {
				FieldPut( "HandlingRegelOptellenType", value );
			}
		}
		
		public int HandlingOptellenPrijsBepaling {
			get {
				return FieldGetI( "HandlingOptellenPrijsBepaling" );
			} 
			set {
				FieldPut( "HandlingOptellenPrijsBepaling", value );
			}
		}
		
		public int ManualHandlingStelen {
			get {
				return FieldGetI( "ManualHandlingStelen" );
			} 
			set {
				FieldPut( "ManualHandlingStelen", value );
			}
		}
		
		public int HandlingOptellenStuksBepaling {
			get {
				return FieldGetI( "HandlingOptellenStuksBepaling" );
			} 
			set {
				FieldPut( "HandlingOptellenStuksBepaling", value );
			}
		}
		
		public bool PrefixOrdersWithoutHandlingOptellen {
			get {
				return FieldGetL( "PrefixOrdersWithoutHandlingOptellen" );
			} 
			set {
				FieldPut( "PrefixOrdersWithoutHandlingOptellen", value );
			}
		}
		
		public int PrefixBerekeningType {
			get {
				return FieldGetI( "PrefixBerekeningType" );
			} 
			set {
				FieldPut( "PrefixBerekeningType", value );
			}
		}
		

		
		/// <summary>
		/// Returns SetOrderFast's bool for the DEBNR index without seeking, for callers that only
		/// need the order selected.
		/// </summary>
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast( "DEBNR" );
		}
		
		/// <summary>
		/// Selects the DEBNR index and seeks on up to four key parts. Parts left at their null
		/// default are still placed in the array. For example, Seek_DEBNR(d, o) sends {"debnr", d,
		/// "ordnr", o, "afdeling", null, "bercod", null}, so SeekIgnoreNullValues receives the last
		/// two values as null.
		/// </summary>
		public bool Seek_DEBNR( SeekString debnr, SeekString? ordnr = null, SeekString? afdeling = null, SeekString? bercod = null )
		{
			// The result of SetOrderFast is discarded here, so the returned bool reflects only the
			// seek.
			SetOrderFast( "DEBNR" );
			return SeekIgnoreNullValues( new object[]{ "debnr", debnr, "ordnr", ordnr, "afdeling", afdeling, "bercod", bercod } );
		}
		public bool SetOrderFast_KKID()
		{
			return SetOrderFast( "KKID" );
		}
		
		/// <summary>
		/// Seeks on the single KKID key. The long is boxed into the object array and paired with
		/// the lower-case name kkid.
		/// </summary>
		public bool Seek_KKID( long kkid )
		{
			SetOrderFast( "KKID" );
			return SeekIgnoreNullValues( new object[]{ "kkid", kkid } );
		}
	}
}
