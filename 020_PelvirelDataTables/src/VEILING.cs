using System;
using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper over the auction settings table. It holds one row of import, template, pricing
	/// and delivery options per auction code, and VEILCOD is the key that Seek_VEILCOD looks up.
	/// </summary>
	public class VEILING : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before any field
		/// access.
		/// </summary>
		public VEILING() :
			base(null)
		{
		}

		public VEILING(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Field reads then reflect that table's current record.
			Set(decorated);
		}				
		
		/// <summary>
		/// OVVEILCOD	(CHAR8)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string OVVEILCOD
		{
			get { return FieldGetC("OVVEILCOD"); }
			set { FieldPut("OVVEILCOD", value); }
		}

		/// <summary>
		/// EVEILCOD	(CHAR8)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string EVEILCOD
		{
			get { return FieldGetC("EVEILCOD"); }
			set { FieldPut("EVEILCOD", value); }
		}

		/// <summary>
		/// VEILCOD	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string VEILCOD
		{
			get { return FieldGetC("VEILCOD"); }
			set { FieldPut("VEILCOD", value); }
		}

		/// <summary>
		/// VEILTXT	(CHAR18)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string VEILTXT
		{
			get { return FieldGetC("VEILTXT"); }
			set { FieldPut("VEILTXT", value); }
		}

		/// <summary>
		/// KOPERNR	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int KOPERNR
		{
			get { return FieldGetI("KOPERNR"); }
			set { FieldPut("KOPERNR", value); }
		}

		/// <summary>
		/// BOXCOD	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string BOXCOD
		{
			get { return FieldGetC("BOXCOD"); }
			set { FieldPut("BOXCOD", value); }
		}

		/// <summary>
		/// OGIDENT	(CHAR18)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string OGIDENT
		{
			get { return FieldGetC("OGIDENT"); }
			set { FieldPut("OGIDENT", value); }
		}

		/// <summary>
		/// OGREPORT	(CHAR50)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string OGREPORT
		{
			get { return FieldGetC("OGREPORT"); }
			set { FieldPut("OGREPORT", value); }
		}

		/// <summary>
		/// AVOERCODE	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int AVOERCODE
		{
			get { return FieldGetI("AVOERCODE"); }
			set { FieldPut("AVOERCODE", value); }
		}

		/// <summary>
		/// AVOERVRIJ	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int AVOERVRIJ
		{
			get { return FieldGetI("AVOERVRIJ"); }
			set { FieldPut("AVOERVRIJ", value); }
		}

		/// <summary>
		/// AVTOEGANGCOD	(CHAR6)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string AVTOEGANGCOD
		{
			get { return FieldGetC("AVTOEGANGCOD"); }
			set { FieldPut("AVTOEGANGCOD", value); }
		}

		/// <summary>
		/// BARCODETYPE	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int BARCODETYPE
		{
			get { return FieldGetI("BARCODETYPE"); }
			set { FieldPut("BARCODETYPE", value); }
		}

		/// <summary>
		/// AI2	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool AI2
		{
			get { return FieldGetL("AI2"); }
			set { FieldPut("AI2", value); }
		}

		/// <summary>
		/// DEFVEIL	(CHAR8)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string DEFVEIL
		{
			get { return FieldGetC("DEFVEIL"); }
			set { FieldPut("DEFVEIL", value); }
		}

		/// <summary>
		/// LIJSTNR	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int LIJSTNR
		{
			get { return FieldGetI("LIJSTNR"); }
			set { FieldPut("LIJSTNR", value); }
		}

		/// <summary>
		/// SCANTYPE	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int SCANTYPE
		{
			get { return FieldGetI("SCANTYPE"); }
			set { FieldPut("SCANTYPE", value); }
		}

		/// <summary>
		/// LEVCOD	(CHAR10)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string LEVCOD
		{
			get { return FieldGetC("LEVCOD"); }
			set { FieldPut("LEVCOD", value); }
		}

		/// <summary>
		/// ARTGRPOPSL	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int ARTGRPOPSL
		{
			get { return FieldGetI("ARTGRPOPSL"); }
			set { FieldPut("ARTGRPOPSL", value); }
		}

		/// <summary>
		/// PARTSKIP	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool PARTSKIP
		{
			get { return FieldGetL("PARTSKIP"); }
			set { FieldPut("PARTSKIP", value); }
		}

		/// <summary>
		/// EANCODE	(CHAR40)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string EANCODE
		{
			get { return FieldGetC("EANCODE"); }
			set { FieldPut("EANCODE", value); }
		}

		/// <summary>
		/// COLOR	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int COLOR
		{
			get { return FieldGetI("COLOR"); }
			set { FieldPut("COLOR", value); }
		}

		/// <summary>
		/// INKSTAFFEL	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int INKSTAFFEL
		{
			get { return FieldGetI("INKSTAFFEL"); }
			set { FieldPut("INKSTAFFEL", value); }
		}

		/// <summary>
		/// LANDCOD	(CHAR2)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string LANDCOD
		{
			get { return FieldGetC("LANDCOD"); }
			set { FieldPut("LANDCOD", value); }
		}

		/// <summary>
		/// NIBINIKO	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool NIBINIKO
		{
			get { return FieldGetL("NIBINIKO"); }
			set { FieldPut("NIBINIKO", value); }
		}

		/// <summary>
		/// INVOERB	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool INVOERB
		{
			get { return FieldGetL("INVOERB"); }
			set { FieldPut("INVOERB", value); }
		}

		/// <summary>
		/// SJABLOON	(MEMO)	Used for bestelsjablonen. SJABINCL is "osj". VALUBEREKEN contains an formula (with fields, defaults, functions).
		///	(auto generated getter/setter.)
		/// </summary>
		public string SJABLOON
		{
			get { return FieldGetC("SJABLOON"); }
			set { FieldPut("SJABLOON", value); }
		}

		/// <summary>
		/// PARTONDRW	(SHORT_DATE)	
		///	(auto generated getter/setter.)
		/// </summary>
		public System.DateTime PARTONDRW
		{
			get { return FieldGetTS("PARTONDRW"); }
			set { FieldPut("PARTONDRW", value); }
		}

		/// <summary>
		/// SAVEFOTOID	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool SAVEFOTOID
		{
			get { return FieldGetL("SAVEFOTOID"); }
			set { FieldPut("SAVEFOTOID", value); }
		}

		/// <summary>
		/// SJABVALCOD	(NUMERIC(1, 0))	
		///	(auto generated getter/setter.)
		/// </summary>
		public string SJABVALCOD
		{
			get { return FieldGetC("SJABVALCOD"); }
			set { FieldPut("SJABVALCOD", value); }
		}

		/// <summary>
		/// ARTGRPSTAF	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool ARTGRPSTAF
		{
			get { return FieldGetL("ARTGRPSTAF"); }
			set { FieldPut("ARTGRPSTAF", value); }
		}

		/// <summary>
		/// URLPREFIX	(MEMO)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string URLPREFIX
		{
			get { return FieldGetMemo("URLPREFIX"); }
			set { FieldPut("URLPREFIX", value); }
		}

		/// <summary>
		/// URLSUFFIX	(MEMO)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string URLSUFFIX
		{
			get { return FieldGetMemo("URLSUFFIX"); }
			set { FieldPut("URLSUFFIX", value); }
		}

		/// <summary>
		/// SJABPREKEN	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool SJABPREKEN
		{
			get { return FieldGetL("SJABPREKEN"); }
			set { FieldPut("SJABPREKEN", value); }
		}

		/// <summary>
		/// KALEINK	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool KALEINK
		{
			get { return FieldGetL("KALEINK"); }
			set { FieldPut("KALEINK", value); }
		}

		/// <summary>
		/// DELIVERMIN	(INTEGER)	Minumin aantal dag(en) voor levering
		///	(auto generated getter/setter.)
		/// </summary>
		public int DELIVERMIN
		{
			get { return FieldGetI("DELIVERMIN"); }
			set { FieldPut("DELIVERMIN", value); }
		}

		/// <summary>
		/// BBANKID	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int BBANKID
		{
			get { return FieldGetI("BBANKID"); }
			set { FieldPut("BBANKID", value); }
		}

		/// <summary>
		/// COMMVRD	(CHAR12)	namevld vakcode
		///	(auto generated getter/setter.)
		/// </summary>
		public string COMMVRD
		{
			get { return FieldGetC("COMMVRD"); }
			set { FieldPut("COMMVRD", value); }
		}

		/// <summary>
		/// LANDOVW	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool LANDOVW
		{
			get { return FieldGetL("LANDOVW"); }
			set { FieldPut("LANDOVW", value); }
		}

		/// <summary>
		/// ESTDELMOR	(SHORT_DATE)	Estimated Delivery Date Morrow
		///	(auto generated getter/setter.)
		/// </summary>
		public System.DateTime ESTDELMOR
		{
			get { return FieldGetTS("ESTDELMOR"); }
			set { FieldPut("ESTDELMOR", value); }
		}

		/// <summary>
		/// NOEKT	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool NOEKT
		{
			get { return FieldGetL("NOEKT"); }
			set { FieldPut("NOEKT", value); }
		}

		/// <summary>
		/// NODESADV	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool NODESADV
		{
			get { return FieldGetL("NODESADV"); }
			set { FieldPut("NODESADV", value); }
		}

		/// <summary>
		/// DEFINVER	(LOGICAL)	Standaard automatisch inkoopfactuur verwerken bij de FLORINET-inkomende bestelling
		///	(auto generated getter/setter.)
		/// </summary>
		public bool DEFINVER
		{
			get { return FieldGetL("DEFINVER"); }
			set { FieldPut("DEFINVER", value); }
		}

		/// <summary>
		/// NONULPART	(LOGICAL)	Geen 0-partijregel verwerken bij de inkomende bestelling
		///	(auto generated getter/setter.)
		/// </summary>
		public bool NONULPART
		{
			get { return FieldGetL("NONULPART"); }
			set { FieldPut("NONULPART", value); }
		}

		/// <summary>
		/// FOTOIDTYPE	(INT2)	
		///	(auto generated getter/setter.)
		/// </summary>
		public short FOTOIDTYPE
		{
			get { return FieldGetSI("FOTOIDTYPE"); }
			set { FieldPut("FOTOIDTYPE", value); }
		}

		/// <summary>
		/// EINDPRSCLI	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool EINDPRSCLI
		{
			get { return FieldGetL("EINDPRSCLI"); }
			set { FieldPut("EINDPRSCLI", value); }
		}

		/// <summary>
		/// DEFKALEPRS	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool DEFKALEPRS
		{
			get { return FieldGetL("DEFKALEPRS"); }
			set { FieldPut("DEFKALEPRS", value); }
		}

		/// <summary>
		/// EKTPLAAT	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string EKTPLAAT
		{
			get { return FieldGetC("EKTPLAAT"); }
			set { FieldPut("EKTPLAAT", value); }
		}

		/// <summary>
		/// EDDINEXCEL	(LOGICAL)	Gebruik eenheid om in bestelregels aantal stelen in te geven en in aantal te vertalen; Of 'Eigen naam' naast 'FS-code'
		///	(auto generated getter/setter.)
		/// </summary>
		public bool EDDINEXCEL
		{
			get { return FieldGetL("EDDINEXCEL"); }
			set { FieldPut("EDDINEXCEL", value); }
		}

		/// <summary>
		/// LANDCODEXC	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool LANDCODEXC
		{
			get { return FieldGetL("LANDCODEXC"); }
			set { FieldPut("LANDCODEXC", value); }
		}

		/// <summary>
		/// LNDCDLVHVL	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool LNDCDLVHVL
		{
			get { return FieldGetL("LNDCDLVHVL"); }
			set { FieldPut("LNDCDLVHVL", value); }
		}

		/// <summary>
		/// SKIPHIST	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool SKIPHIST
		{
			get { return FieldGetL("SKIPHIST"); }
			set { FieldPut("SKIPHIST", value); }
		}

		/// <summary>
		/// KLPRSINK2	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool KLPRSINK2
		{
			get { return FieldGetL("KLPRSINK2"); }
			set { FieldPut("KLPRSINK2", value); }
		}

		/// <summary>
		/// EKTEDDTYPE	(INTEGER)	Aansluiten op factuursoftware? Als bestellingen uit EDD komen en op magazijn komen, moeten die ook naar facturering. In geval van ja, kies hier het type
		///	(auto generated getter/setter.)
		/// </summary>
		public int EKTEDDTYPE
		{
			get { return FieldGetI("EKTEDDTYPE"); }
			set { FieldPut("EKTEDDTYPE", value); }
		}

		/// <summary>
		/// ASSIMPSJAB	(CHAR40)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string ASSIMPSJAB
		{
			get { return FieldGetC("ASSIMPSJAB"); }
			set { FieldPut("ASSIMPSJAB", value); }
		}

		/// <summary>
		/// ASSIMPBSTL	(CHAR40)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string ASSIMPBSTL
		{
			get { return FieldGetC("ASSIMPBSTL"); }
			set { FieldPut("ASSIMPBSTL", value); }
		}

		/// <summary>
		/// XOrderOrderdatumVullenMetOrderdatumUitSjabloon	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool XOrderOrderdatumVullenMetOrderdatumUitSjabloon
		{
			get { return FieldGetL("XOrderOrderdatumVullenMetOrderdatumUitSjabloon"); }
			set { FieldPut("XOrderOrderdatumVullenMetOrderdatumUitSjabloon", value); }
		}

		/// <summary>
		/// DefaultArtikelPreInkoopSjabloonImport	(LOGICAL)	Standaard artikelgegevens importeren bij het importeren van een pre-inkoopsjabloon
		///	(auto generated getter/setter.)
		/// </summary>
		public bool DefaultArtikelPreInkoopSjabloonImport
		{
			get { return FieldGetL("DefaultArtikelPreInkoopSjabloonImport"); }
			set { FieldPut("DefaultArtikelPreInkoopSjabloonImport", value); }
		}

		/// <summary>
		/// BestelPartijGegevensOvernemen	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool BestelPartijGegevensOvernemen
		{
			get { return FieldGetL("BestelPartijGegevensOvernemen"); }
			set { FieldPut("BestelPartijGegevensOvernemen", value); }
		}

		/// <summary>
		/// BestelPartijPrijzenOvernemen	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool BestelPartijPrijzenOvernemen
		{
			get { return FieldGetL("BestelPartijPrijzenOvernemen"); }
			set { FieldPut("BestelPartijPrijzenOvernemen", value); }
		}

		/// <summary>
		/// BestelPartijPrijsgroepenOvernemen	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool BestelPartijPrijsgroepenOvernemen
		{
			get { return FieldGetL("BestelPartijPrijsgroepenOvernemen"); }
			set { FieldPut("BestelPartijPrijsgroepenOvernemen", value); }
		}

		/// <summary>
		/// BestelPartijInkoopprijsOvernemen	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool BestelPartijInkoopprijsOvernemen
		{
			get { return FieldGetL("BestelPartijInkoopprijsOvernemen"); }
			set { FieldPut("BestelPartijInkoopprijsOvernemen", value); }
		}

		/// <summary>
		/// EKTExterneFotoUrlNietOvernemen	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool EKTExterneFotoUrlNietOvernemen
		{
			get { return FieldGetL("EKTExterneFotoUrlNietOvernemen"); }
			set { FieldPut("EKTExterneFotoUrlNietOvernemen", value); }
		}

		/// <summary>
		/// ExcelImportKoWaDiRegelPerDoosNr	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool ExcelImportKoWaDiRegelPerDoosNr
		{
			get { return FieldGetL("ExcelImportKoWaDiRegelPerDoosNr"); }
			set { FieldPut("ExcelImportKoWaDiRegelPerDoosNr", value); }
		}

		/// <summary>
		/// GoederenStatusCode	(INT2)	Het goederenstatus dat wordt gebruikt bij het opslaan van een bestelling verzendlijst.
		///	(auto generated getter/setter.)
		/// </summary>
		public short GoederenStatusCode
		{
			get { return FieldGetSI("GoederenStatusCode"); }
			set { FieldPut("GoederenStatusCode", value); }
		}

		/// <summary>
		/// FlorinetSjabloonCSV	(MEMO)	Specifieke csv-formaat voor het opslaan van een bestelling verzendlijst
		///	(auto generated getter/setter.)
		/// </summary>
		public string FlorinetSjabloonCSV
		{
			get { return FieldGetC("FlorinetSjabloonCSV"); }
			set { FieldPut("FlorinetSjabloonCSV", value); }
		}

		/// <summary>
		/// SjabloonImportAddNewProductGroep	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool SjabloonImportAddNewProductGroep
		{
			get { return FieldGetL("SjabloonImportAddNewProductGroep"); }
			set { FieldPut("SjabloonImportAddNewProductGroep", value); }
		}

		/// <summary>
		/// SjabloonImportAddNewArtikelGroep	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool SjabloonImportAddNewArtikelGroep
		{
			get { return FieldGetL("SjabloonImportAddNewArtikelGroep"); }
			set { FieldPut("SjabloonImportAddNewArtikelGroep", value); }
		}

		/// <summary>
		/// FlorinetGegevensUitBestellijstInkEnVerkNietGelijk	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool FlorinetGegevensUitBestellijstInkEnVerkNietGelijk
		{
			get { return FieldGetL("FlorinetGegevensUitBestellijstInkEnVerkNietGelijk"); }
			set { FieldPut("FlorinetGegevensUitBestellijstInkEnVerkNietGelijk", value); }
		}

		/// <summary>
		/// EstDelDatTijdSchemaKey	(CHAR40)	The schema key of the estimated delivery date time per day
		///	(auto generated getter/setter.)
		/// </summary>
		public string EstDelDatTijdSchemaKey
		{
			get { return FieldGetC("EstDelDatTijdSchemaKey"); }
			set { FieldPut("EstDelDatTijdSchemaKey", value); }
		}

		/// <summary>
		/// FsVPartijNrInOpmerking	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool FsVPartijNrInOpmerking
		{
			get { return FieldGetL("FsVPartijNrInOpmerking"); }
			set { FieldPut("FsVPartijNrInOpmerking", value); }
		}

		/// <summary>
		/// MOLOpsplitsingRFFON	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool MOLOpsplitsingRFFON
		{
			get { return FieldGetL("MOLOpsplitsingRFFON"); }
			set { FieldPut("MOLOpsplitsingRFFON", value); }
		}

		/// <summary>
		/// ImportBestellijst	(MEMO)	For Extern EDD
		///	(auto generated getter/setter.)
		/// </summary>
		public string ImportBestellijst
		{
			get { return FieldGetC("ImportBestellijst"); }
			set { FieldPut("ImportBestellijst", value); }
		}

		/// <summary>
		/// KolliInhoudEnAantalOmkeren	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool KolliInhoudEnAantalOmkeren
		{
			get { return FieldGetL("KolliInhoudEnAantalOmkeren"); }
			set { FieldPut("KolliInhoudEnAantalOmkeren", value); }
		}

		/// <summary>
		/// IncludeTranslationsInEKT	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool IncludeTranslationsInEKT
		{
			get { return FieldGetL("IncludeTranslationsInEKT"); }
			set { FieldPut("IncludeTranslationsInEKT", value); }
		}

		/// <summary>
		/// FlorinetGrowerArticleType	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int FlorinetGrowerArticleType
		{
			get { return FieldGetI("FlorinetGrowerArticleType"); }
			set { FieldPut("FlorinetGrowerArticleType", value); }
		}

		/// <summary>
		/// EKTDefaultXValuesType	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int EKTDefaultXValuesType
		{
			get { return FieldGetI("EKTDefaultXValuesType"); }
			set { FieldPut("EKTDefaultXValuesType", value); }
		}

		/// <summary>
		/// VPartijRFFVNBarcodeSource	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int VPartijRFFVNBarcodeSource
		{
			get { return FieldGetI("VPartijRFFVNBarcodeSource"); }
			set { FieldPut("VPartijRFFVNBarcodeSource", value); }
		}

		/// <summary>
		/// EKTFindOrCreateSupplyOrder	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool EKTFindOrCreateSupplyOrder
		{
			get { return FieldGetL("EKTFindOrCreateSupplyOrder"); }
			set { FieldPut("EKTFindOrCreateSupplyOrder", value); }
		}

		/// <summary>
		/// FSRetailKostPrijsAsInkprijs1	(LOGICAL)	
		///	(auto generated getter/setter.)
		/// </summary>
		public bool FSRetailKostPrijsAsInkprijs1
		{
			get { return FieldGetL("FSRetailKostPrijsAsInkprijs1"); }
			set { FieldPut("FSRetailKostPrijsAsInkprijs1", value); }
		}


		// *********************************** INDEX METHODS *** */
		/// <summary>
		/// SetOrderFast__version	(IndexName=_version)
		/// </summary>
		public bool SetOrderFast__version()
		{
			return SetOrderFast("_version");
		}
		
		/// <summary>
		/// SetOrderFast_VEILCOD	(IndexName=VEILCOD)
		/// </summary>
		public bool SetOrderFast_VEILCOD()
		{
			return SetOrderFast("VEILCOD");
		}
		
		/// <summary>
		/// SetOrderFast_EANCODE	(IndexName=EANCODE)
		/// </summary>
		public bool SetOrderFast_EANCODE()
		{
			return SetOrderFast("EANCODE");
		}
		
		/// <summary>
		/// Seek__version	(IndexName=_version, KeySize=4)
		/// </summary>
		public bool Seek__version(long _version)
		{
			SetOrderFast("_version");
			return SeekIgnoreNullValues(new object[] { "_version", _version});
		}
		
		/// <summary>
		/// Seek_VEILCOD	(IndexName=VEILCOD, KeySize=12)
		/// </summary>
		public bool Seek_VEILCOD(SeekString veilcod)
		{
			SetOrderFast("VEILCOD");
			return SeekIgnoreNullValues(new object[] { "veilcod", veilcod});
		}
		
		/// <summary>
		/// Seek_EANCODE	(IndexName=EANCODE, KeySize=40)
		/// </summary>
		public bool Seek_EANCODE(SeekString eancode)
		{
			SetOrderFast("EANCODE");
			return SeekIgnoreNullValues(new object[] { "eancode", eancode});
		}

	}
}
