/*
 * Gives typed access to the columns of one table by wrapping a Pelvirel.DbTable and forwarding
 * every read and write to the DecoratedDbTable base. Each property getter calls the base accessor
 * whose result fits the property type and passes the column name as a string literal. Each setter
 * hands the value to base.FieldPut under the same literal. The only state is the decorated table,
 * which comes from the second constructor or from SetDecorated after the parameterless constructor
 * passes null. SetOrderFast_DEBNR and Seek_DEBNR wrap the base ordering and seek calls, so a
 * lookup by DEBNR first switches the order and then seeks.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Declares no fields of its own, so every property, constructor and method defers to
    /// DecoratedDbTable. The base class, not this one, decides what happens when no table is
    /// attached, when a column name is unknown or when a value does not fit its column. To add a
    /// column, add one property whose getter and setter both pass that column's exact name.
    /// </summary>
    public class DEB2 : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base as the decorated table, so an instance built this way has no
        /// table attached until SetDecorated supplies one. This lets a caller create the wrapper
        /// first and bind it to a table later.
        /// </summary>
        public DEB2() : base(null)
        {
        }

        /// <summary>
        /// Binds the wrapper to a table at construction by handing it to the base constructor.
        /// Properties read and write through whatever the base holds, so nothing else needs to be
        /// set before use.
        /// </summary>
        public DEB2(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Supplies or replaces the decorated table after construction through base.Set, and is the
        /// only way to attach a table to an instance made with the parameterless constructor. No
        /// property caches a value in this class, so each getter asks the base again on every
        /// access and nothing read before this call is kept here.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        
		/// <summary>
		/// SetOrderFast_DEBNR and Seek_DEBNR set DEBNR as the order. Renaming this column literal
		/// without also changing those two methods would leave the property and the lookup path
		/// naming different columns.
		/// </summary>
		public string DEBNR
		{
    		// Each getter passes its column name as a string literal to the base accessor. The
    		// literal here and the one in the setter must stay identical, or the property would
    		// read one column and write another with no compiler error to flag it.
    		get { return base.FieldGetC("DEBNR"); }
			// The compiler picks the FieldPut overload from the property's declared type, here
			// string. If the property type changes, the call reaches a different overload even
			// though this line reads the same.
			set { base.FieldPut("DEBNR", value); }
		}	
		/// <summary>
		/// Boolean columns go through FieldGetL. The property type is a non-nullable bool, so a
		/// caller only ever receives true or false here, whatever the column holds.
		/// </summary>
		public bool DOORSCHEUF
		{
    		get { return base.FieldGetL("DOORSCHEUF"); }
			// Hands the bool straight to FieldPut and does no check of its own. Assigning the
			// value the column already holds still makes the call.
			set { base.FieldPut("DOORSCHEUF", value); }
		}	
		/// <summary>
		/// Timestamp columns are read through FieldGetTS into a DateTime. This class applies no
		/// time-zone or Kind conversion in either direction, so the DateTime a caller assigns is
		/// the one passed to FieldPut.
		/// </summary>
		public DateTime BESREFRESH
		{
    		get { return base.FieldGetTS("BESREFRESH"); }
			set { base.FieldPut("BESREFRESH", value); }
		}	
		/// <summary>
		/// CRMID and CRMIDCONTACT further down are separate columns with separate literals. A
		/// change to one property leaves the other untouched.
		/// </summary>
		public string CRMID
		{
    		get { return base.FieldGetC("CRMID"); }
			set { base.FieldPut("CRMID", value); }
		}	
		/// <summary>
		/// Short columns pair FieldGetSI with a short property, which caps values at 32767 and
		/// -32768. A caller holding an int must cast. In an unchecked context (short)40000 becomes
		/// -25536 before FieldPut ever sees it, and in a checked context the cast throws
		/// OverflowException instead.
		/// </summary>
		public short KLNTBARCID
		{
    		get { return base.FieldGetSI("KLNTBARCID"); }
			set { base.FieldPut("KLNTBARCID", value); }
		}	
		/// <summary>
		/// Plain string columns pair FieldGetC with a string property. A null or empty string
		/// assigned here goes to FieldPut as given, because this class neither trims nor
		/// substitutes values.
		/// </summary>
		public string FUSTINORDNR
		{
    		get { return base.FieldGetC("FUSTINORDNR"); }
			set { base.FieldPut("FUSTINORDNR", value); }
		}	
		public bool PTYIHBMOET
		{
    		get { return base.FieldGetL("PTYIHBMOET"); }
			set { base.FieldPut("PTYIHBMOET", value); }
		}	
		/// <summary>
		/// String properties whose names end in LAY or Layout only carry a string. This class
		/// neither opens nor validates whatever that string names, and other code resolves it.
		/// </summary>
		public string PAKLCSVLAY
		{
    		get { return base.FieldGetC("PAKLCSVLAY"); }
			set { base.FieldPut("PAKLCSVLAY", value); }
		}	
		public bool NOCTRLBGRP
		{
    		get { return base.FieldGetL("NOCTRLBGRP"); }
			set { base.FieldPut("NOCTRLBGRP", value); }
		}	
		public string BESTCODIMP
		{
    		get { return base.FieldGetC("BESTCODIMP"); }
			set { base.FieldPut("BESTCODIMP", value); }
		}	
		/// <summary>
		/// Integer columns pair FieldGetI with an int property, with a range of -2147483648 to
		/// 2147483647. Casting a long in an unchecked context wraps, so (int)3000000000L gives
		/// -1294967296, and range checks belong before the assignment.
		/// </summary>
		public int BLUELISTID
		{
    		get { return base.FieldGetI("BLUELISTID"); }
			set { base.FieldPut("BLUELISTID", value); }
		}	
		/// <summary>
		/// Each boolean property touches only its own column. Setting one flag never changes
		/// another here, even where the names look related.
		/// </summary>
		public bool BARCORDDAT
		{
    		get { return base.FieldGetL("BARCORDDAT"); }
			set { base.FieldPut("BARCORDDAT", value); }
		}	
		public bool CBSFUST
		{
    		get { return base.FieldGetL("CBSFUST"); }
			set { base.FieldPut("CBSFUST", value); }
		}	
		public bool KPRORDNRDL
		{
    		get { return base.FieldGetL("KPRORDNRDL"); }
			set { base.FieldPut("KPRORDNRDL", value); }
		}	
		public bool DBTRANSKAR
		{
    		get { return base.FieldGetL("DBTRANSKAR"); }
			set { base.FieldPut("DBTRANSKAR", value); }
		}	
		public bool AFWMAILVRST
		{
    		get { return base.FieldGetL("AFWMAILVRST"); }
			set { base.FieldPut("AFWMAILVRST", value); }
		}	
		public string AFWMAFWLO
		{
    		get { return base.FieldGetC("AFWMAFWLO"); }
			set { base.FieldPut("AFWMAFWLO", value); }
		}	
		/// <summary>
		/// Column literals in this class mix upper-case and mixed-case spellings. The base receives
		/// each literal exactly as written and this class does no normalisation, so keep the casing
		/// of an existing literal when editing it.
		/// </summary>
		public short BandWmsPrioriteit
		{
    		get { return base.FieldGetSI("BandWmsPrioriteit"); }
			set { base.FieldPut("BandWmsPrioriteit", value); }
		}	
		/// <summary>
		/// The pair DoosvullenFilterOpLaatsteOpmerking and DoosvullenBlockeren are two independent
		/// columns. Any dependency between them lives in the code that reads them, not in this
		/// wrapper.
		/// </summary>
		public bool DoosvullenFilterOpLaatsteOpmerking
		{
    		get { return base.FieldGetL("DoosvullenFilterOpLaatsteOpmerking"); }
			set { base.FieldPut("DoosvullenFilterOpLaatsteOpmerking", value); }
		}	
		/// <summary>
		/// This short column narrows the same way as KLNTBARCID. The property passes the raw short
		/// in both directions, so callers give its values their meaning.
		/// </summary>
		public short PickordersPrintenEnUitleverenVolgens
		{
    		get { return base.FieldGetSI("PickordersPrintenEnUitleverenVolgens"); }
			set { base.FieldPut("PickordersPrintenEnUitleverenVolgens", value); }
		}	
		public bool VerdelingWordtStandaardEenReservering
		{
    		get { return base.FieldGetL("VerdelingWordtStandaardEenReservering"); }
			set { base.FieldPut("VerdelingWordtStandaardEenReservering", value); }
		}	
		public short WMSDirecteBandUitgang
		{
    		get { return base.FieldGetSI("WMSDirecteBandUitgang"); }
			set { base.FieldPut("WMSDirecteBandUitgang", value); }
		}	
		public bool DoosvullenBlockeren
		{
    		get { return base.FieldGetL("DoosvullenBlockeren"); }
			set { base.FieldPut("DoosvullenBlockeren", value); }
		}	
		/// <summary>
		/// An identifier stored as a short. Anything matching it against an int key elsewhere needs
		/// an explicit widening or narrowing at the call site, because this property exposes only
		/// the short.
		/// </summary>
		public short ClusterStatusGroepID
		{
    		get { return base.FieldGetSI("ClusterStatusGroepID"); }
			set { base.FieldPut("ClusterStatusGroepID", value); }
		}	
		public short FustHuurPrijsGroep
		{
    		get { return base.FieldGetSI("FustHuurPrijsGroep"); }
			set { base.FieldPut("FustHuurPrijsGroep", value); }
		}	
		public string DebiteurVoorCommissieFactuur
		{
    		get { return base.FieldGetC("DebiteurVoorCommissieFactuur"); }
			set { base.FieldPut("DebiteurVoorCommissieFactuur", value); }
		}	
		/// <summary>
		/// BestelAltijdMinAfname1Hanteren, BestelAltijdMinAfname2Hanteren,
		/// BestelNooitMinAfname1Hanteren and BestelNooitMinAfname2Hanteren are four independent
		/// boolean columns. Nothing here prevents any combination of them from being true at once,
		/// so any consistency callers need has to be enforced where they are set.
		/// </summary>
		public bool BestelAltijdMinAfname1Hanteren
		{
    		get { return base.FieldGetL("BestelAltijdMinAfname1Hanteren"); }
			set { base.FieldPut("BestelAltijdMinAfname1Hanteren", value); }
		}	
		public bool BestelAltijdMinAfname2Hanteren
		{
    		get { return base.FieldGetL("BestelAltijdMinAfname2Hanteren"); }
			set { base.FieldPut("BestelAltijdMinAfname2Hanteren", value); }
		}	
		public bool BestelNooitMinAfname1Hanteren
		{
    		get { return base.FieldGetL("BestelNooitMinAfname1Hanteren"); }
			set { base.FieldPut("BestelNooitMinAfname1Hanteren", value); }
		}	
		public bool BestelNooitMinAfname2Hanteren
		{
    		get { return base.FieldGetL("BestelNooitMinAfname2Hanteren"); }
			set { base.FieldPut("BestelNooitMinAfname2Hanteren", value); }
		}	
		public bool VoorgaandeKopenAltijdWeergeven
		{
    		get { return base.FieldGetL("VoorgaandeKopenAltijdWeergeven"); }
			set { base.FieldPut("VoorgaandeKopenAltijdWeergeven", value); }
		}	
		public bool VirtueelKaropbouw
		{
    		get { return base.FieldGetL("VirtueelKaropbouw"); }
			set { base.FieldPut("VirtueelKaropbouw", value); }
		}	
		public bool GebruikFustcodeDebiteurInKoppelingen
		{
    		get { return base.FieldGetL("GebruikFustcodeDebiteurInKoppelingen"); }
			set { base.FieldPut("GebruikFustcodeDebiteurInKoppelingen", value); }
		}	
		public bool GebruikFustcodeDebiteurInTeleverkoop
		{
    		get { return base.FieldGetL("GebruikFustcodeDebiteurInTeleverkoop"); }
			set { base.FieldPut("GebruikFustcodeDebiteurInTeleverkoop", value); }
		}	
		/// <summary>
		/// An int column placed next to the string column DebiteurVoorCommissieFactuur. The two use
		/// different accessors and types, so copying a value between them needs an explicit
		/// conversion by the caller.
		/// </summary>
		public int FustcodeVoorCommissieFactuur
		{
    		get { return base.FieldGetI("FustcodeVoorCommissieFactuur"); }
			set { base.FieldPut("FustcodeVoorCommissieFactuur", value); }
		}	
		public string AfwijkendeStickerLayoutPerKolliInBox
		{
    		get { return base.FieldGetC("AfwijkendeStickerLayoutPerKolliInBox"); }
			set { base.FieldPut("AfwijkendeStickerLayoutPerKolliInBox", value); }
		}	
		public string PickorderStickerPerKolliLayout
		{
    		get { return base.FieldGetC("PickorderStickerPerKolliLayout"); }
			set { base.FieldPut("PickorderStickerPerKolliLayout", value); }
		}	
		public bool ETradeBarcodeMetTotaalAantal
		{
    		get { return base.FieldGetL("ETradeBarcodeMetTotaalAantal"); }
			set { base.FieldPut("ETradeBarcodeMetTotaalAantal", value); }
		}	
		public bool ToonInTerugBelLijst
		{
    		get { return base.FieldGetL("ToonInTerugBelLijst"); }
			set { base.FieldPut("ToonInTerugBelLijst", value); }
		}	
		public bool WMSNietIndelen
		{
    		get { return base.FieldGetL("WMSNietIndelen"); }
			set { base.FieldPut("WMSNietIndelen", value); }
		}	
		public bool BarcodeInVeilingInPickorderEnVerdeelSticker
		{
    		get { return base.FieldGetL("BarcodeInVeilingInPickorderEnVerdeelSticker"); }
			set { base.FieldPut("BarcodeInVeilingInPickorderEnVerdeelSticker", value); }
		}	
		public bool RouteVertrekTijdGeenHubs
		{
    		get { return base.FieldGetL("RouteVertrekTijdGeenHubs"); }
			set { base.FieldPut("RouteVertrekTijdGeenHubs", value); }
		}	
		/// <summary>
		/// Double columns pair FieldGetF with a double property, so values are binary
		/// floating-point. For example, 0.1 + 0.2 gives 0.30000000000000004, so comparing a value
		/// read here against a literal like 0.3 with == is false. Use a tolerance for such checks.
		/// </summary>
		public double VerkMarge
		{
    		get { return base.FieldGetF("VerkMarge"); }
			// Writes the double unchanged. This class applies no rounding, so any digits beyond
			// what the column keeps are handled by the base or the storage.
			set { base.FieldPut("VerkMarge", value); }
		}	
		public int MaxStickerPerKolli
		{
    		get { return base.FieldGetI("MaxStickerPerKolli"); }
			set { base.FieldPut("MaxStickerPerKolli", value); }
		}	
		public int EindcontroleGroepID
		{
    		get { return base.FieldGetI("EindcontroleGroepID"); }
			set { base.FieldPut("EindcontroleGroepID", value); }
		}	
		public string BestellijstPrintLayout
		{
    		get { return base.FieldGetC("BestellijstPrintLayout"); }
			set { base.FieldPut("BestellijstPrintLayout", value); }
		}	
		public bool GeenPrijsStickerViaKaropbouw
		{
    		get { return base.FieldGetL("GeenPrijsStickerViaKaropbouw"); }
			set { base.FieldPut("GeenPrijsStickerViaKaropbouw", value); }
		}	
		public string VerzamelDebiteur
		{
    		get { return base.FieldGetC("VerzamelDebiteur"); }
			set { base.FieldPut("VerzamelDebiteur", value); }
		}	
		public bool InvoerbelastingENOpslagToepassen
		{
    		get { return base.FieldGetL("InvoerbelastingENOpslagToepassen"); }
			set { base.FieldPut("InvoerbelastingENOpslagToepassen", value); }
		}	
		/// <summary>
		/// Memo columns use FieldGetMemo instead of FieldGetC, even though both give a string and
		/// the setter is the same FieldPut call. In this class only the getter line tells the two
		/// kinds apart, so a column that moves between the kinds changes only that line.
		/// </summary>
		public string OpenpostInstructies
		{
    		get { return base.FieldGetMemo("OpenpostInstructies"); }
			set { base.FieldPut("OpenpostInstructies", value); }
		}	
		/// <summary>
		/// An identifier kept as a plain string. This property neither parses nor checks its
		/// format, so an identifier that looks like a GUID still stays a string here, unlike the
		/// Guid property FloridayDestinationWarehouse.
		/// </summary>
		public string FloridayPackingAgentOrganizationId
		{
    		get { return base.FieldGetC("FloridayPackingAgentOrganizationId"); }
			set { base.FieldPut("FloridayPackingAgentOrganizationId", value); }
		}	
		public bool LandVanHerkomstVerplichtBijVerdelen
		{
    		get { return base.FieldGetL("LandVanHerkomstVerplichtBijVerdelen"); }
			set { base.FieldPut("LandVanHerkomstVerplichtBijVerdelen", value); }
		}	
		/// <summary>
		/// Another double read through FieldGetF. Repeated additions to a value taken from this
		/// property accumulate the usual floating-point error in the last digits.
		/// </summary>
		public double CreditVerrekenBedrag
		{
    		get { return base.FieldGetF("CreditVerrekenBedrag"); }
			set { base.FieldPut("CreditVerrekenBedrag", value); }
		}	
		public bool SplitsDbfKilosAfronden
		{
    		get { return base.FieldGetL("SplitsDbfKilosAfronden"); }
			set { base.FieldPut("SplitsDbfKilosAfronden", value); }
		}	
		public string AanbiedingenWebPageTaalcode
		{
    		get { return base.FieldGetC("AanbiedingenWebPageTaalcode"); }
			set { base.FieldPut("AanbiedingenWebPageTaalcode", value); }
		}	
		public bool BronInkoopPrijzenOvernemen
		{
    		get { return base.FieldGetL("BronInkoopPrijzenOvernemen"); }
			set { base.FieldPut("BronInkoopPrijzenOvernemen", value); }
		}	
		public bool FactuurAlleenOrigPrintenMitsAkkoord
		{
    		get { return base.FieldGetL("FactuurAlleenOrigPrintenMitsAkkoord"); }
			set { base.FieldPut("FactuurAlleenOrigPrintenMitsAkkoord", value); }
		}	
		/// <summary>
		/// Properties ending in Type or Setting that are typed int carry only the number. This
		/// class defines no enum or allowed set for them, so an out-of-range number passes through
		/// unchanged.
		/// </summary>
		public int OgProdOmschrijvingsType
		{
    		get { return base.FieldGetI("OgProdOmschrijvingsType"); }
			set { base.FieldPut("OgProdOmschrijvingsType", value); }
		}	
		public double BedragWaarbovenDePickorderGeprintMagWorden
		{
    		get { return base.FieldGetF("BedragWaarbovenDePickorderGeprintMagWorden"); }
			set { base.FieldPut("BedragWaarbovenDePickorderGeprintMagWorden", value); }
		}	
		public bool HaalFustfactuurVanOrigineelGeprintNaHetPrinten
		{
    		get { return base.FieldGetL("HaalFustfactuurVanOrigineelGeprintNaHetPrinten"); }
			set { base.FieldPut("HaalFustfactuurVanOrigineelGeprintNaHetPrinten", value); }
		}	
		public bool NewPartijAlsBoxPartijGeprintControleOverslaan
		{
    		get { return base.FieldGetL("NewPartijAlsBoxPartijGeprintControleOverslaan"); }
			set { base.FieldPut("NewPartijAlsBoxPartijGeprintControleOverslaan", value); }
		}	
		public bool AutoCMRMailen
		{
    		get { return base.FieldGetL("AutoCMRMailen"); }
			set { base.FieldPut("AutoCMRMailen", value); }
		}	
		public bool IsWebPrePaidKlant
		{
    		get { return base.FieldGetL("IsWebPrePaidKlant"); }
			set { base.FieldPut("IsWebPrePaidKlant", value); }
		}	
		/// <summary>
		/// WebPrePaidMinimum and IsWebPrePaidKlant sit in separate columns. Writing the minimum
		/// does not change the flag, and the flag does not clear the minimum.
		/// </summary>
		public double WebPrePaidMinimum
		{
    		get { return base.FieldGetF("WebPrePaidMinimum"); }
			set { base.FieldPut("WebPrePaidMinimum", value); }
		}	
		public bool SplitsNettoGewichtWijzigen
		{
    		get { return base.FieldGetL("SplitsNettoGewichtWijzigen"); }
			set { base.FieldPut("SplitsNettoGewichtWijzigen", value); }
		}	
		public double SplitsNettoGewichtPercentage
		{
    		get { return base.FieldGetF("SplitsNettoGewichtPercentage"); }
			set { base.FieldPut("SplitsNettoGewichtPercentage", value); }
		}	
		public bool AutoCMRMailenOokAlsXML
		{
    		get { return base.FieldGetL("AutoCMRMailenOokAlsXML"); }
			set { base.FieldPut("AutoCMRMailenOokAlsXML", value); }
		}	
		public bool FustTransportKostenBerekenen
		{
    		get { return base.FieldGetL("FustTransportKostenBerekenen"); }
			set { base.FieldPut("FustTransportKostenBerekenen", value); }
		}	
		/// <summary>
		/// Another memo string read through FieldGetMemo. It is exposed as one unsplit string, and
		/// this property parses no structure inside it.
		/// </summary>
		public string WSBestellingOrderDatumStappen
		{
    		get { return base.FieldGetMemo("WSBestellingOrderDatumStappen"); }
			set { base.FieldPut("WSBestellingOrderDatumStappen", value); }
		}	
		public bool FustElementenOpFactuurZetten
		{
    		get { return base.FieldGetL("FustElementenOpFactuurZetten"); }
			set { base.FieldPut("FustElementenOpFactuurZetten", value); }
		}	
		public string AfwijkendeOpenPostenLijstTimerLayout
		{
    		get { return base.FieldGetC("AfwijkendeOpenPostenLijstTimerLayout"); }
			set { base.FieldPut("AfwijkendeOpenPostenLijstTimerLayout", value); }
		}	
		public bool CheckInhoudBosGroterDanVE
		{
    		get { return base.FieldGetL("CheckInhoudBosGroterDanVE"); }
			set { base.FieldPut("CheckInhoudBosGroterDanVE", value); }
		}	
		public bool WebshopTransportKostenMaalVolumeDragers
		{
    		get { return base.FieldGetL("WebshopTransportKostenMaalVolumeDragers"); }
			set { base.FieldPut("WebshopTransportKostenMaalVolumeDragers", value); }
		}	
		public string AfwijkendeEmailSubjectPaklijstVerstuur
		{
    		get { return base.FieldGetC("AfwijkendeEmailSubjectPaklijstVerstuur"); }
			set { base.FieldPut("AfwijkendeEmailSubjectPaklijstVerstuur", value); }
		}	
		public int TransportAssortiAantalType
		{
    		get { return base.FieldGetI("TransportAssortiAantalType"); }
			set { base.FieldPut("TransportAssortiAantalType", value); }
		}	
		public bool WebserviceWebdelivSturenMiddelOrderDatumNiet
		{
    		get { return base.FieldGetL("WebserviceWebdelivSturenMiddelOrderDatumNiet"); }
			set { base.FieldPut("WebserviceWebdelivSturenMiddelOrderDatumNiet", value); }
		}	
		public bool DoosVullenEMBehoudCombiFust
		{
    		get { return base.FieldGetL("DoosVullenEMBehoudCombiFust"); }
			set { base.FieldPut("DoosVullenEMBehoudCombiFust", value); }
		}	
		public bool DoosVullenMMBehoudCombiFust
		{
    		get { return base.FieldGetL("DoosVullenMMBehoudCombiFust"); }
			set { base.FieldPut("DoosVullenMMBehoudCombiFust", value); }
		}	
		/// <summary>
		/// Memo getter for a free-form string. The setter accepts any length the caller passes, and
		/// any limit is applied beyond this class.
		/// </summary>
		public string InPakInstructies
		{
    		get { return base.FieldGetMemo("InPakInstructies"); }
			set { base.FieldPut("InPakInstructies", value); }
		}	
		/// <summary>
		/// Int column with an upper-case name. Like the others, its literal must match the column
		/// exactly, because this class maps names by plain strings only.
		/// </summary>
		public int BESTELLIJSTCENTAFROND
		{
    		get { return base.FieldGetI("BESTELLIJSTCENTAFROND"); }
			set { base.FieldPut("BESTELLIJSTCENTAFROND", value); }
		}	
		public short DBINKVERK2
		{
    		get { return base.FieldGetSI("DBINKVERK2"); }
			set { base.FieldPut("DBINKVERK2", value); }
		}	
		public string DEELNEMERLOYALTY
		{
    		get { return base.FieldGetC("DEELNEMERLOYALTY"); }
			set { base.FieldPut("DEELNEMERLOYALTY", value); }
		}	
		/// <summary>
		/// WIJZGINGLOYALTYTIMESTAMP and WIJZGINGLOYALTYGEBRUIKER are written by separate setters.
		/// Updating one without the other leaves them out of step, because this class never writes
		/// one as a side effect of the other.
		/// </summary>
		public DateTime WIJZGINGLOYALTYTIMESTAMP
		{
    		get { return base.FieldGetTS("WIJZGINGLOYALTYTIMESTAMP"); }
			set { base.FieldPut("WIJZGINGLOYALTYTIMESTAMP", value); }
		}	
		public string WIJZGINGLOYALTYGEBRUIKER
		{
    		get { return base.FieldGetC("WIJZGINGLOYALTYGEBRUIKER"); }
			set { base.FieldPut("WIJZGINGLOYALTYGEBRUIKER", value); }
		}	
		public bool MaakArtikelAanBijImporteren
		{
    		get { return base.FieldGetL("MaakArtikelAanBijImporteren"); }
			set { base.FieldPut("MaakArtikelAanBijImporteren", value); }
		}	
		public short CCMagFactuurPrinten
		{
    		get { return base.FieldGetSI("CCMagFactuurPrinten"); }
			set { base.FieldPut("CCMagFactuurPrinten", value); }
		}	
		public bool OverslaanVoorCBSExport
		{
    		get { return base.FieldGetL("OverslaanVoorCBSExport"); }
			set { base.FieldPut("OverslaanVoorCBSExport", value); }
		}	
		public string CBSAfwijkendeLandCode
		{
    		get { return base.FieldGetC("CBSAfwijkendeLandCode"); }
			set { base.FieldPut("CBSAfwijkendeLandCode", value); }
		}	
		public bool IsEenPlantenInpakKlant
		{
    		get { return base.FieldGetL("IsEenPlantenInpakKlant"); }
			set { base.FieldPut("IsEenPlantenInpakKlant", value); }
		}	
		public string WebServiceArtikelPreFix
		{
    		get { return base.FieldGetC("WebServiceArtikelPreFix"); }
			set { base.FieldPut("WebServiceArtikelPreFix", value); }
		}	
		/// <summary>
		/// BOXPRIJSSTKTXT is one of several upper-case memo columns. Its getter must stay
		/// FieldGetMemo rather than FieldGetC, matching the other memo properties.
		/// </summary>
		public string BOXPRIJSSTKTXT
		{
    		get { return base.FieldGetMemo("BOXPRIJSSTKTXT"); }
			set { base.FieldPut("BOXPRIJSSTKTXT", value); }
		}	
		public bool BESTELALSBASISPRIJS
		{
    		get { return base.FieldGetL("BESTELALSBASISPRIJS"); }
			set { base.FieldPut("BESTELALSBASISPRIJS", value); }
		}	
		public bool NietCompleetKlantMailen
		{
    		get { return base.FieldGetL("NietCompleetKlantMailen"); }
			set { base.FieldPut("NietCompleetKlantMailen", value); }
		}	
		public bool SuffixOrderNummer
		{
    		get { return base.FieldGetL("SuffixOrderNummer"); }
			set { base.FieldPut("SuffixOrderNummer", value); }
		}	
		public string EDEKAContractNummer
		{
    		get { return base.FieldGetC("EDEKAContractNummer"); }
			set { base.FieldPut("EDEKAContractNummer", value); }
		}	
		public bool PlantScout
		{
    		get { return base.FieldGetL("PlantScout"); }
			set { base.FieldPut("PlantScout", value); }
		}	
		public string PickOrderCrediteerLayout
		{
    		get { return base.FieldGetC("PickOrderCrediteerLayout"); }
			set { base.FieldPut("PickOrderCrediteerLayout", value); }
		}	
		public bool PaklijstPerSubDebiteur
		{
    		get { return base.FieldGetL("PaklijstPerSubDebiteur"); }
			set { base.FieldPut("PaklijstPerSubDebiteur", value); }
		}	
		/// <summary>
		/// Time-of-day or duration columns pair FieldGetT with a TimeSpan property. A TimeSpan can
		/// exceed 24 hours, for example TimeSpan.FromHours(30), and this setter passes such a value
		/// to FieldPut without clamping.
		/// </summary>
		public TimeSpan VerwerkTijd
		{
    		get { return base.FieldGetT("VerwerkTijd"); }
			set { base.FieldPut("VerwerkTijd", value); }
		}	
		public bool MagBestelRetailPrijsInvoeren
		{
    		get { return base.FieldGetL("MagBestelRetailPrijsInvoeren"); }
			set { base.FieldPut("MagBestelRetailPrijsInvoeren", value); }
		}	
		public bool CreditNavragen
		{
    		get { return base.FieldGetL("CreditNavragen"); }
			set { base.FieldPut("CreditNavragen", value); }
		}	
		/// <summary>
		/// VerwerkTijdOptellen is a separate boolean column from the TimeSpan VerwerkTijd. Reading
		/// one never consults the other here, so any combination of the two is applied by callers.
		/// </summary>
		public bool VerwerkTijdOptellen
		{
    		get { return base.FieldGetL("VerwerkTijdOptellen"); }
			set { base.FieldPut("VerwerkTijdOptellen", value); }
		}	
		public string TemperatuurVolumeDragerWarm
		{
    		get { return base.FieldGetC("TemperatuurVolumeDragerWarm"); }
			set { base.FieldPut("TemperatuurVolumeDragerWarm", value); }
		}	
		public string TemperatuurVolumeDragerKoud
		{
    		get { return base.FieldGetC("TemperatuurVolumeDragerKoud"); }
			set { base.FieldPut("TemperatuurVolumeDragerKoud", value); }
		}	
		public bool CCFactuurOokMailSturen
		{
    		get { return base.FieldGetL("CCFactuurOokMailSturen"); }
			set { base.FieldPut("CCFactuurOokMailSturen", value); }
		}	
		public string CCFactuurMailEMailAdres
		{
    		get { return base.FieldGetC("CCFactuurMailEMailAdres"); }
			set { base.FieldPut("CCFactuurMailEMailAdres", value); }
		}	
		/// <summary>
		/// VerwerkTijdBloem, VerwerkTijdPlant, VerwerkTijdTuinPlant and VerwerkTijdDecoratie are
		/// four TimeSpan columns, each read and written on its own. No fallback to VerwerkTijd
		/// happens in this class when one of them holds a zero TimeSpan.
		/// </summary>
		public TimeSpan VerwerkTijdBloem
		{
    		get { return base.FieldGetT("VerwerkTijdBloem"); }
			set { base.FieldPut("VerwerkTijdBloem", value); }
		}	
		public TimeSpan VerwerkTijdPlant
		{
    		get { return base.FieldGetT("VerwerkTijdPlant"); }
			set { base.FieldPut("VerwerkTijdPlant", value); }
		}	
		public TimeSpan VerwerkTijdTuinPlant
		{
    		get { return base.FieldGetT("VerwerkTijdTuinPlant"); }
			set { base.FieldPut("VerwerkTijdTuinPlant", value); }
		}	
		public TimeSpan VerwerkTijdDecoratie
		{
    		get { return base.FieldGetT("VerwerkTijdDecoratie"); }
			set { base.FieldPut("VerwerkTijdDecoratie", value); }
		}	
		/// <summary>
		/// The four Optellen flags below pair by name with the four TimeSpan properties above. Each
		/// is still an independent column, and this class links no flag to its TimeSpan.
		/// </summary>
		public bool VerwerkTijdBloemOptellen
		{
    		get { return base.FieldGetL("VerwerkTijdBloemOptellen"); }
			set { base.FieldPut("VerwerkTijdBloemOptellen", value); }
		}	
		public bool VerwerkTijdPlantOptellen
		{
    		get { return base.FieldGetL("VerwerkTijdPlantOptellen"); }
			set { base.FieldPut("VerwerkTijdPlantOptellen", value); }
		}	
		public bool VerwerkTijdTuinPlantOptellen
		{
    		get { return base.FieldGetL("VerwerkTijdTuinPlantOptellen"); }
			set { base.FieldPut("VerwerkTijdTuinPlantOptellen", value); }
		}	
		public bool VerwerkTijdDecoratieOptellen
		{
    		get { return base.FieldGetL("VerwerkTijdDecoratieOptellen"); }
			set { base.FieldPut("VerwerkTijdDecoratieOptellen", value); }
		}	
		public bool KaropbouwKlant
		{
    		get { return base.FieldGetL("KaropbouwKlant"); }
			set { base.FieldPut("KaropbouwKlant", value); }
		}	
		public short DEBTYPEID2
		{
    		get { return base.FieldGetSI("DEBTYPEID2"); }
			set { base.FieldPut("DEBTYPEID2", value); }
		}	
		public bool OntvangerFinDebNrGroepTimerOpenPost
		{
    		get { return base.FieldGetL("OntvangerFinDebNrGroepTimerOpenPost"); }
			set { base.FieldPut("OntvangerFinDebNrGroepTimerOpenPost", value); }
		}	
		public bool VasthoudenBijDoorschuiven
		{
    		get { return base.FieldGetL("VasthoudenBijDoorschuiven"); }
			set { base.FieldPut("VasthoudenBijDoorschuiven", value); }
		}	
		/// <summary>
		/// VerkmargeBestellijst and VerkmargeBestellijstOpPrijs are separate double columns next to
		/// VerkMarge. This class neither derives one from another nor keeps them in step.
		/// </summary>
		public double VerkmargeBestellijst
		{
    		get { return base.FieldGetF("VerkmargeBestellijst"); }
			set { base.FieldPut("VerkmargeBestellijst", value); }
		}	
		public double VerkmargeBestellijstOpPrijs
		{
    		get { return base.FieldGetF("VerkmargeBestellijstOpPrijs"); }
			set { base.FieldPut("VerkmargeBestellijstOpPrijs", value); }
		}	
		/// <summary>
		/// A count held as an int. Negative numbers are accepted by the setter, because this
		/// property checks no range.
		/// </summary>
		public int BestellingInkoopOrderDatumDagen
		{
    		get { return base.FieldGetI("BestellingInkoopOrderDatumDagen"); }
			set { base.FieldPut("BestellingInkoopOrderDatumDagen", value); }
		}	
		public bool WebshopNegeerEindtijden
		{
    		get { return base.FieldGetL("WebshopNegeerEindtijden"); }
			set { base.FieldPut("WebshopNegeerEindtijden", value); }
		}	
		public int LadingdragerFustVerwerkType
		{
    		get { return base.FieldGetI("LadingdragerFustVerwerkType"); }
			set { base.FieldPut("LadingdragerFustVerwerkType", value); }
		}	
		/// <summary>
		/// CCDisabledOptions is a memo string. Any list encoded in it is split by the code that
		/// reads it, because this property only exposes the whole string.
		/// </summary>
		public string CCDisabledOptions
		{
    		get { return base.FieldGetMemo("CCDisabledOptions"); }
			set { base.FieldPut("CCDisabledOptions", value); }
		}	
		public bool BandenIndienVolAlles
		{
    		get { return base.FieldGetL("BandenIndienVolAlles"); }
			set { base.FieldPut("BandenIndienVolAlles", value); }
		}	
		public bool HanteerEindPrijs
		{
    		get { return base.FieldGetL("HanteerEindPrijs"); }
			set { base.FieldPut("HanteerEindPrijs", value); }
		}	
		public string AccordeerBestellingVoorraadCode
		{
    		get { return base.FieldGetC("AccordeerBestellingVoorraadCode"); }
			set { base.FieldPut("AccordeerBestellingVoorraadCode", value); }
		}	
		public bool WebServiceEstDelDatValidatie
		{
    		get { return base.FieldGetL("WebServiceEstDelDatValidatie"); }
			set { base.FieldPut("WebServiceEstDelDatValidatie", value); }
		}	
		public string BestellijstImportKenmerk
		{
    		get { return base.FieldGetC("BestellijstImportKenmerk"); }
			set { base.FieldPut("BestellijstImportKenmerk", value); }
		}	
		public bool FustVerwerkKopieerNaarInkoperDebnr
		{
    		get { return base.FieldGetL("FustVerwerkKopieerNaarInkoperDebnr"); }
			set { base.FieldPut("FustVerwerkKopieerNaarInkoperDebnr", value); }
		}	
		public string DebEmailMessageMailTypes
		{
    		get { return base.FieldGetMemo("DebEmailMessageMailTypes"); }
			set { base.FieldPut("DebEmailMessageMailTypes", value); }
		}	
		public string FactAfwijkendeEmailAfzender
		{
    		get { return base.FieldGetC("FactAfwijkendeEmailAfzender"); }
			set { base.FieldPut("FactAfwijkendeEmailAfzender", value); }
		}	
		public bool WriteDebEmailMessageFirstOrder
		{
    		get { return base.FieldGetL("WriteDebEmailMessageFirstOrder"); }
			set { base.FieldPut("WriteDebEmailMessageFirstOrder", value); }
		}	
		public bool PickPrintSkipFustEnCreditRegels
		{
    		get { return base.FieldGetL("PickPrintSkipFustEnCreditRegels"); }
			set { base.FieldPut("PickPrintSkipFustEnCreditRegels", value); }
		}	
		public string AfwijkendeValutaCode
		{
    		get { return base.FieldGetC("AfwijkendeValutaCode"); }
			set { base.FieldPut("AfwijkendeValutaCode", value); }
		}	
		public bool DoosVullenOrdersViaHubOrdnr
		{
    		get { return base.FieldGetL("DoosVullenOrdersViaHubOrdnr"); }
			set { base.FieldPut("DoosVullenOrdersViaHubOrdnr", value); }
		}	
		public bool ConnectDirectAfrekenen
		{
    		get { return base.FieldGetL("ConnectDirectAfrekenen"); }
			set { base.FieldPut("ConnectDirectAfrekenen", value); }
		}	
		public bool KlantKlaarMelden
		{
    		get { return base.FieldGetL("KlantKlaarMelden"); }
			set { base.FieldPut("KlantKlaarMelden", value); }
		}	
		public int PrijsTotalenInkoopType
		{
    		get { return base.FieldGetI("PrijsTotalenInkoopType"); }
			set { base.FieldPut("PrijsTotalenInkoopType", value); }
		}	
		/// <summary>
		/// A memo string that holds a format. This class does not apply it to anything and returns
		/// it exactly as the base gives it.
		/// </summary>
		public string FactuurEmailFileNameFormat
		{
    		get { return base.FieldGetMemo("FactuurEmailFileNameFormat"); }
			set { base.FieldPut("FactuurEmailFileNameFormat", value); }
		}	
		public bool FloridayKlokVerkoop
		{
    		get { return base.FieldGetL("FloridayKlokVerkoop"); }
			set { base.FieldPut("FloridayKlokVerkoop", value); }
		}	
		public bool FloridayKlokVoorVerkoop
		{
    		get { return base.FieldGetL("FloridayKlokVoorVerkoop"); }
			set { base.FieldPut("FloridayKlokVoorVerkoop", value); }
		}	
		public string FloridayKlokVerkoopLeverancier
		{
    		get { return base.FieldGetC("FloridayKlokVerkoopLeverancier"); }
			set { base.FieldPut("FloridayKlokVerkoopLeverancier", value); }
		}	
		/// <summary>
		/// A Guid column read through FieldGetG. Guid is a value type, so this property can never
		/// return null, and callers that need to tell an unset column apart must use a rule of
		/// their own.
		/// </summary>
		public Guid FloridayDestinationWarehouse
		{
    		get { return base.FieldGetG("FloridayDestinationWarehouse"); }
			set { base.FieldPut("FloridayDestinationWarehouse", value); }
		}	
		public bool ZendFactuurNaarTransporteur
		{
    		get { return base.FieldGetL("ZendFactuurNaarTransporteur"); }
			set { base.FieldPut("ZendFactuurNaarTransporteur", value); }
		}	
		public bool DivisionsToStockReserveForUser
		{
    		get { return base.FieldGetL("DivisionsToStockReserveForUser"); }
			set { base.FieldPut("DivisionsToStockReserveForUser", value); }
		}	
		public bool PartijInhKarEnPlaatVerplichtBijVerdelen
		{
    		get { return base.FieldGetL("PartijInhKarEnPlaatVerplichtBijVerdelen"); }
			set { base.FieldPut("PartijInhKarEnPlaatVerplichtBijVerdelen", value); }
		}	
		/// <summary>
		/// A plain string read through FieldGetC. Nothing here limits its length, so a value longer
		/// than the column allows is handled by the base or the storage, not by this setter.
		/// </summary>
		public string KVKNaam
		{
    		get { return base.FieldGetC("KVKNaam"); }
			set { base.FieldPut("KVKNaam", value); }
		}	
		public string EigenLijnKostplaat
		{
    		get { return base.FieldGetC("EigenLijnKostplaat"); }
			set { base.FieldPut("EigenLijnKostplaat", value); }
		}	
		public bool ETradePriceUnitCode3Sturen
		{
    		get { return base.FieldGetL("ETradePriceUnitCode3Sturen"); }
			set { base.FieldPut("ETradePriceUnitCode3Sturen", value); }
		}	
		public string DefaultCarrierCode
		{
    		get { return base.FieldGetC("DefaultCarrierCode"); }
			set { base.FieldPut("DefaultCarrierCode", value); }
		}	
		public bool NegeerGroeperingXorder
		{
    		get { return base.FieldGetL("NegeerGroeperingXorder"); }
			set { base.FieldPut("NegeerGroeperingXorder", value); }
		}	
		public string LoyaltyKostKortAfdeling
		{
    		get { return base.FieldGetC("LoyaltyKostKortAfdeling"); }
			set { base.FieldPut("LoyaltyKostKortAfdeling", value); }
		}	
		public string LoyaltyKostKortBerCod
		{
    		get { return base.FieldGetC("LoyaltyKostKortBerCod"); }
			set { base.FieldPut("LoyaltyKostKortBerCod", value); }
		}	
		public int MaxAantalDagenCrediterenOverrule
		{
    		get { return base.FieldGetI("MaxAantalDagenCrediterenOverrule"); }
			set { base.FieldPut("MaxAantalDagenCrediterenOverrule", value); }
		}	
		public string AfwijkendeDoelVoorraad
		{
    		get { return base.FieldGetC("AfwijkendeDoelVoorraad"); }
			set { base.FieldPut("AfwijkendeDoelVoorraad", value); }
		}	
		public bool StandaardDoorboekLock
		{
    		get { return base.FieldGetL("StandaardDoorboekLock"); }
			set { base.FieldPut("StandaardDoorboekLock", value); }
		}	
		/// <summary>
		/// LogisticalParcelSort is a short, so any code it stores must lie between -32768 and
		/// 32767. Wider values have to be narrowed by the caller, as described for KLNTBARCID.
		/// </summary>
		public short LogisticalParcelSort
		{
    		get { return base.FieldGetSI("LogisticalParcelSort"); }
			set { base.FieldPut("LogisticalParcelSort", value); }
		}	
		public bool EKTTRANSOPUseSubCustomer
		{
    		get { return base.FieldGetL("EKTTRANSOPUseSubCustomer"); }
			set { base.FieldPut("EKTTRANSOPUseSubCustomer", value); }
		}	
		public bool CheckForInvoiceDeliveryImages
		{
    		get { return base.FieldGetL("CheckForInvoiceDeliveryImages"); }
			set { base.FieldPut("CheckForInvoiceDeliveryImages", value); }
		}	
		public short ShoppingCartImagesQty
		{
    		get { return base.FieldGetSI("ShoppingCartImagesQty"); }
			set { base.FieldPut("ShoppingCartImagesQty", value); }
		}	
		public bool UseEppoGenusAndSpeciesForInvoiceExport
		{
    		get { return base.FieldGetL("UseEppoGenusAndSpeciesForInvoiceExport"); }
			set { base.FieldPut("UseEppoGenusAndSpeciesForInvoiceExport", value); }
		}	
		public string AlternativePickingListLayout
		{
    		get { return base.FieldGetC("AlternativePickingListLayout"); }
			set { base.FieldPut("AlternativePickingListLayout", value); }
		}	
		public bool PartijVolumeLosVerplichtBijVerdelen
		{
    		get { return base.FieldGetL("PartijVolumeLosVerplichtBijVerdelen"); }
			set { base.FieldPut("PartijVolumeLosVerplichtBijVerdelen", value); }
		}	
		/// <summary>
		/// BoxVerdeelStickerPrintBlokkeringsDateTime and BoxVerdeelStickerPrintBlokkeringsUserID
		/// are separate columns. Setting or clearing one through these properties leaves the other
		/// as it was, so callers write both when they need them to match.
		/// </summary>
		public DateTime BoxVerdeelStickerPrintBlokkeringsDateTime
		{
    		get { return base.FieldGetTS("BoxVerdeelStickerPrintBlokkeringsDateTime"); }
			set { base.FieldPut("BoxVerdeelStickerPrintBlokkeringsDateTime", value); }
		}	
		public string BoxVerdeelStickerPrintBlokkeringsUserID
		{
    		get { return base.FieldGetC("BoxVerdeelStickerPrintBlokkeringsUserID"); }
			set { base.FieldPut("BoxVerdeelStickerPrintBlokkeringsUserID", value); }
		}	
		public bool ReleaseRetailPriceUntilStickerPrint
		{
    		get { return base.FieldGetL("ReleaseRetailPriceUntilStickerPrint"); }
			set { base.FieldPut("ReleaseRetailPriceUntilStickerPrint", value); }
		}	
		public string RetailBestellijstPrijsConnfig
		{
    		get { return base.FieldGetC("RetailBestellijstPrijsConnfig"); }
			set { base.FieldPut("RetailBestellijstPrijsConnfig", value); }
		}	
		public bool BestellijstKoppelingStuurKalePrijs
		{
    		get { return base.FieldGetL("BestellijstKoppelingStuurKalePrijs"); }
			set { base.FieldPut("BestellijstKoppelingStuurKalePrijs", value); }
		}	
		public bool PaklijstVolledigVoorPrinten
		{
    		get { return base.FieldGetL("PaklijstVolledigVoorPrinten"); }
			set { base.FieldPut("PaklijstVolledigVoorPrinten", value); }
		}	
		/// <summary>
		/// RoundingStyle stores only a short. This class performs no rounding itself, and the
		/// number is interpreted by callers.
		/// </summary>
		public short RoundingStyle
		{
    		get { return base.FieldGetSI("RoundingStyle"); }
			set { base.FieldPut("RoundingStyle", value); }
		}	
		public bool CCOrdernumberInputMandatory
		{
    		get { return base.FieldGetL("CCOrdernumberInputMandatory"); }
			set { base.FieldPut("CCOrdernumberInputMandatory", value); }
		}	
		public bool CheckArticlesForDuplicatesDuringDivision
		{
    		get { return base.FieldGetL("CheckArticlesForDuplicatesDuringDivision"); }
			set { base.FieldPut("CheckArticlesForDuplicatesDuringDivision", value); }
		}	
		public bool NewParcelDateIfNewVParcelNr
		{
    		get { return base.FieldGetL("NewParcelDateIfNewVParcelNr"); }
			set { base.FieldPut("NewParcelDateIfNewVParcelNr", value); }
		}	
		/// <summary>
		/// The Etiket properties from here on mix short, double, string and bool columns. Each uses
		/// the accessor that matches its own property type, so check the getter name when copying
		/// one of them as a template.
		/// </summary>
		public short EtiketLabelLocatie
		{
    		get { return base.FieldGetSI("EtiketLabelLocatie"); }
			set { base.FieldPut("EtiketLabelLocatie", value); }
		}	
		public short EtiketPlaatser
		{
    		get { return base.FieldGetSI("EtiketPlaatser"); }
			set { base.FieldPut("EtiketPlaatser", value); }
		}	
		/// <summary>
		/// A double that, like the other F columns, is passed through unrounded in both directions.
		/// </summary>
		public double BedrijfEtiketOpslag
		{
    		get { return base.FieldGetF("BedrijfEtiketOpslag"); }
			set { base.FieldPut("BedrijfEtiketOpslag", value); }
		}	
		public string EtiketWinkelnaam
		{
    		get { return base.FieldGetC("EtiketWinkelnaam"); }
			set { base.FieldPut("EtiketWinkelnaam", value); }
		}	
		public bool EtiketInfoVasthouden
		{
    		get { return base.FieldGetL("EtiketInfoVasthouden"); }
			set { base.FieldPut("EtiketInfoVasthouden", value); }
		}	
		public bool EtiketNooitKwekerBarcode
		{
    		get { return base.FieldGetL("EtiketNooitKwekerBarcode"); }
			set { base.FieldPut("EtiketNooitKwekerBarcode", value); }
		}	
		public bool EtiketBarcodeOpPot
		{
    		get { return base.FieldGetL("EtiketBarcodeOpPot"); }
			set { base.FieldPut("EtiketBarcodeOpPot", value); }
		}	
		public bool EtiketBarcodeOpEtiket
		{
    		get { return base.FieldGetL("EtiketBarcodeOpEtiket"); }
			set { base.FieldPut("EtiketBarcodeOpEtiket", value); }
		}	
		public bool EtiketBarcodeOpHoes
		{
    		get { return base.FieldGetL("EtiketBarcodeOpHoes"); }
			set { base.FieldPut("EtiketBarcodeOpHoes", value); }
		}	
		public bool EtiketBarcodeOpSticker
		{
    		get { return base.FieldGetL("EtiketBarcodeOpSticker"); }
			set { base.FieldPut("EtiketBarcodeOpSticker", value); }
		}	
		public bool EtiketKwekerStickerVoldoende
		{
    		get { return base.FieldGetL("EtiketKwekerStickerVoldoende"); }
			set { base.FieldPut("EtiketKwekerStickerVoldoende", value); }
		}	
		public string ECustFustFactLandPrefix
		{
    		get { return base.FieldGetC("ECustFustFactLandPrefix"); }
			set { base.FieldPut("ECustFustFactLandPrefix", value); }
		}	
		public bool GebruikVerzFactDeb
		{
    		get { return base.FieldGetL("GebruikVerzFactDeb"); }
			set { base.FieldPut("GebruikVerzFactDeb", value); }
		}	
		/// <summary>
		/// A memo string, which makes it the longer-text kind among the string properties. Its
		/// getter differs from FieldGetC, so swapping the two would read the column through the
		/// wrong accessor.
		/// </summary>
		public string PartijenInDeToekomstDoorboekenVerdeelTypes
		{
    		get { return base.FieldGetMemo("PartijenInDeToekomstDoorboekenVerdeelTypes"); }
			set { base.FieldPut("PartijenInDeToekomstDoorboekenVerdeelTypes", value); }
		}	
		/// <summary>
		/// Loadlevel is a double with no range check here. Zero, negative and very large values all
		/// reach FieldPut as given.
		/// </summary>
		public double Loadlevel
		{
    		get { return base.FieldGetF("Loadlevel"); }
			set { base.FieldPut("Loadlevel", value); }
		}	
		public bool RegisterAssetManagementConfirmation
		{
    		get { return base.FieldGetL("RegisterAssetManagementConfirmation"); }
			set { base.FieldPut("RegisterAssetManagementConfirmation", value); }
		}	
		public bool RegisterInboundViaReturnables
		{
    		get { return base.FieldGetL("RegisterInboundViaReturnables"); }
			set { base.FieldPut("RegisterInboundViaReturnables", value); }
		}	
		public string StickerLogoFilePath
		{
    		get { return base.FieldGetC("StickerLogoFilePath"); }
			set { base.FieldPut("StickerLogoFilePath", value); }
		}	
		public bool UseEKTGuid
		{
    		get { return base.FieldGetL("UseEKTGuid"); }
			set { base.FieldPut("UseEKTGuid", value); }
		}	
		public string CCPAKLIJSTLAYOUT
		{
    		get { return base.FieldGetC("CCPAKLIJSTLAYOUT"); }
			set { base.FieldPut("CCPAKLIJSTLAYOUT", value); }
		}	
		public bool UseRiskGroupGrouping
		{
    		get { return base.FieldGetL("UseRiskGroupGrouping"); }
			set { base.FieldPut("UseRiskGroupGrouping", value); }
		}	
		/// <summary>
		/// CCFinaliseOrdersPackingListSetting and CCFinaliseOrdersInvoiceSetting are two int
		/// columns with no shared logic in this class. Their allowed numbers are decided by
		/// callers.
		/// </summary>
		public int CCFinaliseOrdersPackingListSetting
		{
    		get { return base.FieldGetI("CCFinaliseOrdersPackingListSetting"); }
			set { base.FieldPut("CCFinaliseOrdersPackingListSetting", value); }
		}	
		public int CCFinaliseOrdersInvoiceSetting
		{
    		get { return base.FieldGetI("CCFinaliseOrdersInvoiceSetting"); }
			set { base.FieldPut("CCFinaliseOrdersInvoiceSetting", value); }
		}	
		public short PrijsGroepAssorti
		{
    		get { return base.FieldGetSI("PrijsGroepAssorti"); }
			set { base.FieldPut("PrijsGroepAssorti", value); }
		}	
		public int EInvoiceArtNrSetting
		{
    		get { return base.FieldGetI("EInvoiceArtNrSetting"); }
			set { base.FieldPut("EInvoiceArtNrSetting", value); }
		}	
		public bool SkipKlantKlaarCheck
		{
    		get { return base.FieldGetL("SkipKlantKlaarCheck"); }
			set { base.FieldPut("SkipKlantKlaarCheck", value); }
		}	
		public bool IncludeUBLInvoiceFile
		{
    		get { return base.FieldGetL("IncludeUBLInvoiceFile"); }
			set { base.FieldPut("IncludeUBLInvoiceFile", value); }
		}	
		/// <summary>
		/// UBLInvoiceFileType is a short while UBLInvoiceEndPointIdType further down is an int. The
		/// two accessors differ, so code moving values between them needs a cast and the narrowing
		/// rules for short.
		/// </summary>
		public short UBLInvoiceFileType
		{
    		get { return base.FieldGetSI("UBLInvoiceFileType"); }
			set { base.FieldPut("UBLInvoiceFileType", value); }
		}	
		public bool VerdeelBestelPartijnrDoorboekenVoorraadDebiteur
		{
    		get { return base.FieldGetL("VerdeelBestelPartijnrDoorboekenVoorraadDebiteur"); }
			set { base.FieldPut("VerdeelBestelPartijnrDoorboekenVoorraadDebiteur", value); }
		}	
		public bool DoorschuifVeldenOvernemenVanBestelPartij
		{
    		get { return base.FieldGetL("DoorschuifVeldenOvernemenVanBestelPartij"); }
			set { base.FieldPut("DoorschuifVeldenOvernemenVanBestelPartij", value); }
		}	
		public bool HandlingSetTransferUseParcelDateForFutureOrders
		{
    		get { return base.FieldGetL("HandlingSetTransferUseParcelDateForFutureOrders"); }
			set { base.FieldPut("HandlingSetTransferUseParcelDateForFutureOrders", value); }
		}	
		public string VolumeLosDrager
		{
    		get { return base.FieldGetC("VolumeLosDrager"); }
			set { base.FieldPut("VolumeLosDrager", value); }
		}	
		public bool ExcludedFromLoyaltyProgram
		{
    		get { return base.FieldGetL("ExcludedFromLoyaltyProgram"); }
			set { base.FieldPut("ExcludedFromLoyaltyProgram", value); }
		}	
		public int PriceModificationCategory
		{
    		get { return base.FieldGetI("PriceModificationCategory"); }
			set { base.FieldPut("PriceModificationCategory", value); }
		}	
		public bool NooitStickerenBijKweker
		{
    		get { return base.FieldGetL("NooitStickerenBijKweker"); }
			set { base.FieldPut("NooitStickerenBijKweker", value); }
		}	
		/// <summary>
		/// Long columns pair FieldGetLI with a long property. An int assigned here widens
		/// implicitly with no loss, so 42 becomes 42L, while a ulong above 9223372036854775807
		/// needs an explicit cast that wraps when unchecked.
		/// </summary>
		public long UWLabelGroep
		{
    		get { return base.FieldGetLI("UWLabelGroep"); }
			set { base.FieldPut("UWLabelGroep", value); }
		}	
		public string LevFustCode
		{
    		get { return base.FieldGetC("LevFustCode"); }
			set { base.FieldPut("LevFustCode", value); }
		}	
		/// <summary>
		/// A second long column. It uses the same LI accessor as UWLabelGroep rather than
		/// FieldGetI, so it keeps its full 64-bit range.
		/// </summary>
		public long VerdeelLocatie
		{
    		get { return base.FieldGetLI("VerdeelLocatie"); }
			set { base.FieldPut("VerdeelLocatie", value); }
		}	
		public string BoeketComponentDefaultHandling
		{
    		get { return base.FieldGetC("BoeketComponentDefaultHandling"); }
			set { base.FieldPut("BoeketComponentDefaultHandling", value); }
		}	
		public string AssetManagementPackageReceiptLayout
		{
    		get { return base.FieldGetC("AssetManagementPackageReceiptLayout"); }
			set { base.FieldPut("AssetManagementPackageReceiptLayout", value); }
		}	
		public string AssetManagementPackingListLayout
		{
    		get { return base.FieldGetC("AssetManagementPackingListLayout"); }
			set { base.FieldPut("AssetManagementPackingListLayout", value); }
		}	
		public bool UitsluitenVoorDoosKanVPartijBarcScan
		{
    		get { return base.FieldGetL("UitsluitenVoorDoosKanVPartijBarcScan"); }
			set { base.FieldPut("UitsluitenVoorDoosKanVPartijBarcScan", value); }
		}	
		public int FloridaySupplierDefaultPaymentProvider
		{
    		get { return base.FieldGetI("FloridaySupplierDefaultPaymentProvider"); }
			set { base.FieldPut("FloridaySupplierDefaultPaymentProvider", value); }
		}	
		public string NetvisorId
		{
    		get { return base.FieldGetC("NetvisorId"); }
			set { base.FieldPut("NetvisorId", value); }
		}	
		public string KoopLimietValutaCode
		{
    		get { return base.FieldGetC("KoopLimietValutaCode"); }
			set { base.FieldPut("KoopLimietValutaCode", value); }
		}	
		/// <summary>
		/// An int count with no bounds enforced here. Zero and negative numbers are stored as
		/// given.
		/// </summary>
		public int FustHistSendMailAfterDays
		{
    		get { return base.FieldGetI("FustHistSendMailAfterDays"); }
			set { base.FieldPut("FustHistSendMailAfterDays", value); }
		}	
		/// <summary>
		/// FustHistLastMailSent and FustHistStartDateTime are independent DateTime columns. Neither
		/// setter moves the other, and this class does not compare them.
		/// </summary>
		public DateTime FustHistLastMailSent
		{
    		get { return base.FieldGetTS("FustHistLastMailSent"); }
			set { base.FieldPut("FustHistLastMailSent", value); }
		}	
		public DateTime FustHistStartDateTime
		{
    		get { return base.FieldGetTS("FustHistStartDateTime"); }
			set { base.FieldPut("FustHistStartDateTime", value); }
		}	
		public string FustHistMailPrintLayout
		{
    		get { return base.FieldGetC("FustHistMailPrintLayout"); }
			set { base.FieldPut("FustHistMailPrintLayout", value); }
		}	
		public string AfasWerkgeversCode
		{
    		get { return base.FieldGetC("AfasWerkgeversCode"); }
			set { base.FieldPut("AfasWerkgeversCode", value); }
		}	
		public string AfasLoonComponent
		{
    		get { return base.FieldGetC("AfasLoonComponent"); }
			set { base.FieldPut("AfasLoonComponent", value); }
		}	
		public string SlotplaatUitgevenDebnr
		{
    		get { return base.FieldGetC("SlotplaatUitgevenDebnr"); }
			set { base.FieldPut("SlotplaatUitgevenDebnr", value); }
		}	
		public string CRMIDCONTACT
		{
    		get { return base.FieldGetC("CRMIDCONTACT"); }
			set { base.FieldPut("CRMIDCONTACT", value); }
		}	
		public string FloridaySupplierConnectLeverancierCode
		{
    		get { return base.FieldGetC("FloridaySupplierConnectLeverancierCode"); }
			set { base.FieldPut("FloridaySupplierConnectLeverancierCode", value); }
		}	
		public bool UseHubGroupGrouping
		{
    		get { return base.FieldGetL("UseHubGroupGrouping"); }
			set { base.FieldPut("UseHubGroupGrouping", value); }
		}	
		public bool PickorderPrintensAlleKarrenGereed
		{
    		get { return base.FieldGetL("PickorderPrintensAlleKarrenGereed"); }
			set { base.FieldPut("PickorderPrintensAlleKarrenGereed", value); }
		}	
		public bool AssetApprovalRequirePhotoProof
		{
    		get { return base.FieldGetL("AssetApprovalRequirePhotoProof"); }
			set { base.FieldPut("AssetApprovalRequirePhotoProof", value); }
		}	
		public int DivisionLabelPrintOption
		{
    		get { return base.FieldGetI("DivisionLabelPrintOption"); }
			set { base.FieldPut("DivisionLabelPrintOption", value); }
		}	
		public bool OnlyCarryThroughAfterInvoiceWasExported
		{
    		get { return base.FieldGetL("OnlyCarryThroughAfterInvoiceWasExported"); }
			set { base.FieldPut("OnlyCarryThroughAfterInvoiceWasExported", value); }
		}	
		public string NetvisorEInvoiceAddress
		{
    		get { return base.FieldGetC("NetvisorEInvoiceAddress"); }
			set { base.FieldPut("NetvisorEInvoiceAddress", value); }
		}	
		public string NetvisorEInvoiceOperatorId
		{
    		get { return base.FieldGetC("NetvisorEInvoiceOperatorId"); }
			set { base.FieldPut("NetvisorEInvoiceOperatorId", value); }
		}	
		public int UBLInvoiceEndPointIdType
		{
    		get { return base.FieldGetI("UBLInvoiceEndPointIdType"); }
			set { base.FieldPut("UBLInvoiceEndPointIdType", value); }
		}	
		public string EindControleBoxLabelLayout
		{
    		get { return base.FieldGetC("EindControleBoxLabelLayout"); }
			set { base.FieldPut("EindControleBoxLabelLayout", value); }
		}	
		public string PickorderStickerQRBanduitgang
		{
    		get { return base.FieldGetC("PickorderStickerQRBanduitgang"); }
			set { base.FieldPut("PickorderStickerQRBanduitgang", value); }
		}	
		public string LosTransporteur
		{
    		get { return base.FieldGetC("LosTransporteur"); }
			set { base.FieldPut("LosTransporteur", value); }
		}	
		public string FloridaySupplierPackingAgentGLN
		{
    		get { return base.FieldGetC("FloridaySupplierPackingAgentGLN"); }
			set { base.FieldPut("FloridaySupplierPackingAgentGLN", value); }
		}	
		public string FloridayConnectPackingAgentGLN
		{
    		get { return base.FieldGetC("FloridayConnectPackingAgentGLN"); }
			set { base.FieldPut("FloridayConnectPackingAgentGLN", value); }
		}	
		/// <summary>
		/// An int column. Like every int property here it holds a whole number with no unit
		/// attached, and the reading code decides how to use it.
		/// </summary>
		public int XOrderPrintenNaAantalMinuten
		{
    		get { return base.FieldGetI("XOrderPrintenNaAantalMinuten"); }
			set { base.FieldPut("XOrderPrintenNaAantalMinuten", value); }
		}	
		public short ClientExportTaal
		{
    		get { return base.FieldGetSI("ClientExportTaal"); }
			set { base.FieldPut("ClientExportTaal", value); }
		}	
		public bool OrderNavigatorVrijgevenLock
		{
    		get { return base.FieldGetL("OrderNavigatorVrijgevenLock"); }
			set { base.FieldPut("OrderNavigatorVrijgevenLock", value); }
		}	
		public string ExporteurFactuurLayout
		{
    		get { return base.FieldGetC("ExporteurFactuurLayout"); }
			set { base.FieldPut("ExporteurFactuurLayout", value); }
		}	
		/// <summary>
		/// TypeInhKolliBijDoorboeken is a short, while TypeInhKolliBijDoorboekenPrio below is a
		/// memo string. Despite the shared prefix they differ in type and accessor, and this class
		/// relates them in no way.
		/// </summary>
		public short TypeInhKolliBijDoorboeken
		{
    		get { return base.FieldGetSI("TypeInhKolliBijDoorboeken"); }
			set { base.FieldPut("TypeInhKolliBijDoorboeken", value); }
		}	
		public bool StockDeliveryDayDialog
		{
    		get { return base.FieldGetL("StockDeliveryDayDialog"); }
			set { base.FieldPut("StockDeliveryDayDialog", value); }
		}	
		public bool OrderListDeliveryDayDialog
		{
    		get { return base.FieldGetL("OrderListDeliveryDayDialog"); }
			set { base.FieldPut("OrderListDeliveryDayDialog", value); }
		}	
		public int DoorboekenXDagenVoorDatum
		{
    		get { return base.FieldGetI("DoorboekenXDagenVoorDatum"); }
			set { base.FieldPut("DoorboekenXDagenVoorDatum", value); }
		}	
		/// <summary>
		/// Memo getter for a string that may hold several entries. Any order or separator inside it
		/// is interpreted by the code that uses it, because this property returns the whole value.
		/// </summary>
		public string TypeInhKolliBijDoorboekenPrio
		{
    		get { return base.FieldGetMemo("TypeInhKolliBijDoorboekenPrio"); }
			set { base.FieldPut("TypeInhKolliBijDoorboekenPrio", value); }
		}	
		public bool ValidateDivisionCarryThroughContents
		{
    		get { return base.FieldGetL("ValidateDivisionCarryThroughContents"); }
			set { base.FieldPut("ValidateDivisionCarryThroughContents", value); }
		}	
		public int CMRMailCondition
		{
    		get { return base.FieldGetI("CMRMailCondition"); }
			set { base.FieldPut("CMRMailCondition", value); }
		}	
		public bool UBLIncludeFinDebNrPartijIdentification
		{
    		get { return base.FieldGetL("UBLIncludeFinDebNrPartijIdentification"); }
			set { base.FieldPut("UBLIncludeFinDebNrPartijIdentification", value); }
		}	
		public bool CommissionInvoiceNoPackageLines
		{
    		get { return base.FieldGetL("CommissionInvoiceNoPackageLines"); }
			set { base.FieldPut("CommissionInvoiceNoPackageLines", value); }
		}	
		public string StandaardkostenPrijsConfigDebiteur
		{
    		get { return base.FieldGetC("StandaardkostenPrijsConfigDebiteur"); }
			set { base.FieldPut("StandaardkostenPrijsConfigDebiteur", value); }
		}	
		public bool UBLUploadInvoiceViaApi
		{
    		get { return base.FieldGetL("UBLUploadInvoiceViaApi"); }
			set { base.FieldPut("UBLUploadInvoiceViaApi", value); }
		}	
		public bool EnableEmailOnZendEindcontroleberichtTimer
		{
    		get { return base.FieldGetL("EnableEmailOnZendEindcontroleberichtTimer"); }
			set { base.FieldPut("EnableEmailOnZendEindcontroleberichtTimer", value); }
		}	
		public int BestellijstKoppelingExtraLeverdagen
		{
    		get { return base.FieldGetI("BestellijstKoppelingExtraLeverdagen"); }
			set { base.FieldPut("BestellijstKoppelingExtraLeverdagen", value); }
		}	
		public int FloridaySupplierLogisticHub
		{
    		get { return base.FieldGetI("FloridaySupplierLogisticHub"); }
			set { base.FieldPut("FloridaySupplierLogisticHub", value); }
		}	
		public bool BorgOK
		{
    		get { return base.FieldGetL("BorgOK"); }
			set { base.FieldPut("BorgOK", value); }
		}	
		public string ExternalVisibleCategories
		{
    		get { return base.FieldGetC("ExternalVisibleCategories"); }
			set { base.FieldPut("ExternalVisibleCategories", value); }
		}	
		public bool WSUseMinkoopFormule
		{
    		get { return base.FieldGetL("WSUseMinkoopFormule"); }
			set { base.FieldPut("WSUseMinkoopFormule", value); }
		}	
		public int MinimumCarriersForPriceConfigPriceDetermination
		{
    		get { return base.FieldGetI("MinimumCarriersForPriceConfigPriceDetermination"); }
			set { base.FieldPut("MinimumCarriersForPriceConfigPriceDetermination", value); }
		}	
		public bool PartijVolumeVerplichtBijVerdelen
		{
    		get { return base.FieldGetL("PartijVolumeVerplichtBijVerdelen"); }
			set { base.FieldPut("PartijVolumeVerplichtBijVerdelen", value); }
		}	
		public int EInvoiceHandling
		{
    		get { return base.FieldGetI("EInvoiceHandling"); }
			set { base.FieldPut("EInvoiceHandling", value); }
		}	
		public string ParticipantId
		{
    		get { return base.FieldGetC("ParticipantId"); }
			set { base.FieldPut("ParticipantId", value); }
		}	
		public string FranceSiren
		{
    		get { return base.FieldGetC("FranceSiren"); }
			set { base.FieldPut("FranceSiren", value); }
		}	
		public string FranceSiret
		{
    		get { return base.FieldGetC("FranceSiret"); }
			set { base.FieldPut("FranceSiret", value); }
		}	
		public string ExternalCarrierEntityId
		{
    		get { return base.FieldGetC("ExternalCarrierEntityId"); }
			set { base.FieldPut("ExternalCarrierEntityId", value); }
		}	
		public bool CommissionInvoiceNoLinesWithoutStockCode
		{
    		get { return base.FieldGetL("CommissionInvoiceNoLinesWithoutStockCode"); }
			set { base.FieldPut("CommissionInvoiceNoLinesWithoutStockCode", value); }
		}	
		public bool WSLogInFinalCustomerForDivisionAndRelatedDates
		{
    		get { return base.FieldGetL("WSLogInFinalCustomerForDivisionAndRelatedDates"); }
			set { base.FieldPut("WSLogInFinalCustomerForDivisionAndRelatedDates", value); }
		}	
		public bool AltijdClusterGateSamenvoegen
		{
    		get { return base.FieldGetL("AltijdClusterGateSamenvoegen"); }
			set { base.FieldPut("AltijdClusterGateSamenvoegen", value); }
		}	
		public bool RondoUitsluiten
		{
    		get { return base.FieldGetL("RondoUitsluiten"); }
			set { base.FieldPut("RondoUitsluiten", value); }
		}	
		public int FloridaySupplierOneLabelOnly
		{
    		get { return base.FieldGetI("FloridaySupplierOneLabelOnly"); }
			set { base.FieldPut("FloridaySupplierOneLabelOnly", value); }
		}	
		public int PurchaseLimitResetTimeKey
		{
    		get { return base.FieldGetI("PurchaseLimitResetTimeKey"); }
			set { base.FieldPut("PurchaseLimitResetTimeKey", value); }
		}	
		/// <summary>
		/// LastPurchaseLimitResetProcessDateTime and PurchaseLimitResetTimeKey are separate
		/// columns, one DateTime and one int. This class updates neither as a side effect of the
		/// other.
		/// </summary>
		public DateTime LastPurchaseLimitResetProcessDateTime
		{
    		get { return base.FieldGetTS("LastPurchaseLimitResetProcessDateTime"); }
			set { base.FieldPut("LastPurchaseLimitResetProcessDateTime", value); }
		}	
		public bool GateNietVanToepassing
		{
    		get { return base.FieldGetL("GateNietVanToepassing"); }
			set { base.FieldPut("GateNietVanToepassing", value); }
		}	
		public string VerplaatsenNaarBestellijstCode
		{
    		get { return base.FieldGetC("VerplaatsenNaarBestellijstCode"); }
			set { base.FieldPut("VerplaatsenNaarBestellijstCode", value); }
		}	
		/// <summary>
		/// Last of the column properties. A new column added after it follows the same pattern: one
		/// property, one typed getter and one FieldPut setter sharing a single literal.
		/// </summary>
		public bool Screen4UseSelectedPrice
		{
    		get { return base.FieldGetL("Screen4UseSelectedPrice"); }
			set { base.FieldPut("Screen4UseSelectedPrice", value); }
		}	
		/// <summary>
		/// Switches the base table's order to DEBNR and returns the bool that base.SetOrderFast
		/// gives back. This wrapper adds nothing else to the call.
		/// </summary>
		public bool SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }
        /// <summary>
        /// Looks up rows by DEBNR in two steps, setting the order first and seeking second. The
        /// caller supplies the value as a SeekString, and the result is the seek's bool.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            // Sets the order to DEBNR so that the seek that follows runs against that order. The
            // bool this call returns is not kept, so the method's result comes only from the seek.
            base.SetOrderFast("DEBNR");
            // Packs a name and the given value into an object array for the base seek method,
            // which handles null values as its name says.
            return base.SeekIgnoreNullValues(new object[] { "debnr", debnr });
        }
	}
}
