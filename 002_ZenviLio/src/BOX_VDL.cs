using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio    
{ 
	/// <summary>
	/// BOX Verdeellijnen
	/// </summary>
	public class BOX_VDL:Table<BOX_VDL>
    {
					/// <summary>
					/// Bijhorende te verdelen partijnummer
					/// </summary>
		public FieldLong PARTIJNR;
					/// <summary>
					/// Resultaat van de verdeling (boxcode)
					/// </summary>
		public FieldString BOXCOD;
					/// <summary>
					/// Voorraadplaats van het te verdelen artikel
					/// </summary>
		public FieldString VOORCOD;
					/// <summary>
					/// Het artikel (vrije tekst)
					/// </summary>
		public FieldString ARTTXT;
					/// <summary>
					/// Het externe artikelnummer (inkoopnr bv)
					/// </summary>
		public FieldString EXARTNR;
					/// <summary>
					/// Subdebiteur nr
					/// </summary>
		public FieldString SUBDEBNR;
					/// <summary>
					/// Debiteur om de stukken naartoe te sturen
					/// </summary>
		public FieldString DEBNR;
					/// <summary>
					/// Het ordernummer
					/// </summary>
		public FieldString ORDNR;
					/// <summary>
					/// Extra handling
					/// </summary>
		public FieldString HANDLING;
					/// <summary>
					/// Aantal koli's van dit artikel in de te behandelen partij
					/// </summary>
		public FieldInteger KOLLI;
					/// <summary>
					/// Origineel aantal te verdelen
					/// </summary>
		public FieldInteger ORGAANTAL;
					/// <summary>
					/// Te verdelen aantal
					/// </summary>
		public FieldInteger AANTAL;
					/// <summary>
					/// Reeds verdeeld aantal
					/// </summary>
		public FieldInteger VERDEELD;
					/// <summary>
					/// Aantal stuks per doos
					/// </summary>
		public FieldInteger INHKOLLI;
					/// <summary>
					/// Eventuele fust 
					/// </summary>
		public FieldString FUSTCOD;
					/// <summary>
					/// Bijhorende fust 
					/// </summary>
		public FieldInteger FUSTAANTAL;
					/// <summary>
					/// Moet deze regel wissen?
					/// </summary>
		public FieldString ERASED;
					/// <summary>
					/// Consignatie prijs van het artikel
					/// </summary>
		public FieldDouble CONSPRIJS;
					/// <summary>
					/// Prijs die op de piklijst moet komen
					/// </summary>
		public FieldDouble PRIJS;
		/// <summary>
		/// Referenced by BPI.VPARTIJNR and by the _VPARTIJNR index below.
		/// </summary>
		public FieldLong VPARTIJNR;
		public FieldString AFDELING;
		public FieldInteger LAADSTUKS;
					/// <summary>
					/// Eventuele gekozen laadmark (1, 2 of 3)
					/// </summary>
		public FieldString LAADMARK;
					/// <summary>
					/// Unieke nummer
					/// </summary>
		public FieldLong AFWBARCODE;
					/// <summary>
					/// Unieke nummer
					/// </summary>
		public FieldLong BARCODE;
		/// <summary>
		/// Together with PARTIJNR, DEBNR and BOXCOD this forms the _PARTIJDEB index.
		/// </summary>
		public FieldString TOVRRD;
		public FieldString FROMDEB;
		public FieldInteger BOSAANTAL;
		public FieldMemo OPMERKING;
		public FieldInteger VSTICKERS;
					/// <summary>
					/// Creatie tijd van deze regel
					/// </summary>
		public FieldDateTime CREATIE;
		public FieldString BKWALCOD;
		public FieldLong OPDRACHTNR;
		public FieldDateTime SPICKTIJD;
		public FieldString EXPICKTIJD;
		public FieldDateTime PICKTIJD;
		public FieldString PICKER;
		public FieldInteger VERDTYPE;
		public FieldDateTime ETDELDAT;
					/// <summary>
					/// Locatie in het depot
					/// </summary>
		public FieldString LOCATIE;
		public FieldString PAKLIJSTNR;
					/// <summary>
					/// Verkoopafdeling
					/// </summary>
		public FieldString VERKCOD;
		public FieldLong BESTPARTNR;
		public FieldBoolean NOPRIJSST;
		public FieldLong VERDEELID;
		public FieldString BESTOPM;
		public FieldString BESTOPM2;
		public FieldMemo OPMERKING2;
		public FieldLong RESTBARC;
		public FieldString CREATEDBY;
		public FieldString PICKERUID;
		public FieldBoolean STICKPRINT;
		public FieldDateTime EERSTEPRNT;
		public FieldInteger ORGBESTINH;
		public FieldBoolean VRGSTKKOL;
		public FieldBoolean NOVERDST;
		public FieldInteger PRYSSTAANT;
		public FieldInteger INHBOS;
		public FieldDateTime LAADTIJD;
		public FieldDouble ADVIESPRYS;
		public FieldDate ORDDAT;
		public FieldInteger MONOBKINH;
		public FieldDateTime DEADLINE;
		public FieldLong BOEKETOPDR;
		public FieldInteger BPRIO;
		public FieldLong HOOFDBARC;
		public FieldShort INHDOOS;
		public FieldString ORIGHAND;
					/// <summary>
					/// Verbruikte laadtijd
					/// </summary>
		public FieldInteger BVLVRTIJD;
		public FieldMemo OPMERKING3;
		public FieldString EXPAKLNR;
		public FieldInteger ORIGVERD;
		public FieldLong BESTID;
		public FieldInteger ColorNrPartij;
		public FieldLong HerverdeeldVanBarcode;
		public FieldLong WMSPartijNr;
		public FieldInteger TeVerdelen;
		public FieldInteger AantalStickersPrinten;
					/// <summary>
					/// van de text die op de buttonscan geprint moet worden
					/// </summary>
		public FieldLong ReservationTextId;
					/// <summary>
					/// GUID van de ekt dat gebruikt wordt om deze voorraadmutatie op te nemen
					/// </summary>
		public FieldGuid EKTGUID;
		public FieldString POCode;
		public IndexBTree _PARTIJNR;
		public IndexBTree _LAADMARK;
					/// <summary>
					/// Alle verdeellijnen van 1 partij voor 1 debiteur
					/// </summary>
		public IndexBTree _PARTIJDEB;
		/// <summary>
		/// Box barcode lookup; BPI rows refer to boxes by the same kind of long barcode.
		/// </summary>
		public IndexBTree _BARCODE;
		public IndexBTree _VPARTIJNR;
		public IndexBTree _VERDEELID;
        
        public BOX_VDL()
			: base()
		{
            Name = "BOX_VDL";
        }
        
		/// <summary>
		/// No key of its own is declared, so the base table decides what the primary key is.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
		  return base.GetPrimaryKey();
		}

		public override void InitFields()
		{
			// Field sizes here set the stored column widths: stock locations, customers and box
			// codes hold 6 characters, the erased flag and the load mark hold 1.
			PARTIJNR = Long("PARTIJNR", null, null, null);
			BOXCOD = String("BOXCOD", 6, null, null);
			VOORCOD = String("VOORCOD", 6, null, null);
			ARTTXT = String("ARTTXT", 50, null, null);
			EXARTNR = String("EXARTNR", 20, null, null);
			SUBDEBNR = String("SUBDEBNR", 6, null, null);
			DEBNR = String("DEBNR", 6, null, null);
			ORDNR = String("ORDNR", 10, null, null);
			HANDLING = String("HANDLING", 5, null, null);
			KOLLI = Integer("KOLLI");
			ORGAANTAL = Integer("ORGAANTAL");
			AANTAL = Integer("AANTAL");
			VERDEELD = Integer("VERDEELD");
			INHKOLLI = Integer("INHKOLLI");
			FUSTCOD = String("FUSTCOD", 6, null, null);
			FUSTAANTAL = Integer("FUSTAANTAL");
			ERASED = String("ERASED", 1, null, null);
			// Prices are stored with 2 decimals.
			CONSPRIJS = Double("CONSPRIJS", 2, null, null);
			PRIJS = Double("PRIJS", 2, null, null);
			// VPARTIJNR and BARCODE are given 0 as an extra argument, which the other long fields
			// do not get.
			VPARTIJNR = Long("VPARTIJNR", 0, null, null);
			AFDELING = String("AFDELING", 1, null, null);
			LAADSTUKS = Integer("LAADSTUKS");
			LAADMARK = String("LAADMARK", 1, null, null);
			AFWBARCODE = Long("AFWBARCODE", null, null, null);
			BARCODE = Long("BARCODE", 0, null, null);
			TOVRRD = String("TOVRRD", 6, null, null);
			FROMDEB = String("FROMDEB", 6, null, null);
			BOSAANTAL = Integer("BOSAANTAL");
			OPMERKING = Memo("OPMERKING", null, null);
			VSTICKERS = Integer("VSTICKERS");
			CREATIE = DateTime("CREATIE", null, null);
			BKWALCOD = String("BKWALCOD", 6, null, null);
			OPDRACHTNR = Long("OPDRACHTNR", null, null, null);
			SPICKTIJD = DateTime("SPICKTIJD", null, null);
			EXPICKTIJD = String("EXPICKTIJD", 8, null, null);
			PICKTIJD = DateTime("PICKTIJD", null, null);
			PICKER = String("PICKER", 6, null, null);
			VERDTYPE = Integer("VERDTYPE");
			ETDELDAT = DateTime("ETDELDAT", null, null);
			// The location width comes from a global setting, so changing that setting changes
			// this column width too.
			LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte, null, null);
			PAKLIJSTNR = String("PAKLIJSTNR", 20, null, null);
			VERKCOD = String("VERKCOD", 6, null, null);
			BESTPARTNR = Long("BESTPARTNR", null, null, null);
			NOPRIJSST = Boolean("NOPRIJSST", null, null);
			VERDEELID = Long("VERDEELID", null, null, null);
			BESTOPM = String("BESTOPM", 100, null, null);
			BESTOPM2 = String("BESTOPM2", 100, null, null);
			OPMERKING2 = Memo("OPMERKING2", null, null);
			RESTBARC = Long("RESTBARC", null, null, null);
			CREATEDBY = String("CREATEDBY", 8, null, null);
			PICKERUID = String("PICKERUID", 8, null, null);
			STICKPRINT = Boolean("STICKPRINT", null, null);
			EERSTEPRNT = DateTime("EERSTEPRNT", null, null);
			ORGBESTINH = Integer("ORGBESTINH");
			VRGSTKKOL = Boolean("VRGSTKKOL", null, null);
			NOVERDST = Boolean("NOVERDST", null, null);
			PRYSSTAANT = Integer("PRYSSTAANT");
			INHBOS = Integer("INHBOS");
			LAADTIJD = DateTime("LAADTIJD", null, null);
			ADVIESPRYS = Double("ADVIESPRYS", 2, null, null);
			ORDDAT = Date("ORDDAT", null);
			MONOBKINH = Integer("MONOBKINH");
			DEADLINE = DateTime("DEADLINE", null, null);
			BOEKETOPDR = Long("BOEKETOPDR", null, null, null);
			BPRIO = Integer("BPRIO");
			HOOFDBARC = Long("HOOFDBARC", null, null, null);
			INHDOOS = Short("INHDOOS", null, null);
			ORIGHAND = String("ORIGHAND", 5, null, null);
			BVLVRTIJD = Integer("BVLVRTIJD");
			OPMERKING3 = Memo("OPMERKING3", null, null);
			EXPAKLNR = String("EXPAKLNR", 10, null, null);
			ORIGVERD = Integer("ORIGVERD");
			BESTID = Long("BESTID", null, null, null);
			ColorNrPartij = Integer("ColorNrPartij");
			HerverdeeldVanBarcode = Long("HerverdeeldVanBarcode", null, null, null);
			WMSPartijNr = Long("WMSPartijNr", null, null, null);
			TeVerdelen = Integer("TeVerdelen");
			AantalStickersPrinten = Integer("AantalStickersPrinten");
			ReservationTextId = Long("ReservationTextId", null, null, null);
			EKTGUID = Guid("EKTGUID", null, null);
			POCode = String("POCode", 6, null, null);
			
		}

		public override void InitIndexes()
		{
			// Key order is box code, then lot number, stock location and erased flag, so lookups
			// must supply the box code first. The lot number is turned into text and left-padded
			// to 12 characters, which makes numeric lots sort in number order inside this string
			// key.
			_PARTIJNR = Index("PARTIJNR").
				_(BOXCOD).
				_(r => PADL(STR(PARTIJNR[r], 12),12)).
				_(VOORCOD).
				_(ERASED);

			// DEBNR is trimmed and then left-padded to 6 characters, so customer numbers stored
			// with or without surrounding spaces compare equally and sort right-aligned. A lookup
			// key must be built the same way.
			_LAADMARK = Index("LAADMARK").
				_(BOXCOD).
				_(LAADMARK).
				_(r => PADL(TRIM(DEBNR[r]),6));

			// Lot and customer come first, so all distribution lines of one lot for one customer
			// form one contiguous range of this index, split further by target stock location and
			// box code.
			_PARTIJDEB = Index("PARTIJDEB").
				_(PARTIJNR).
				_(DEBNR).
				_(TOVRRD).
				_(BOXCOD);

			_BARCODE = Index("BARCODE").
				_(BARCODE);

			// The reference lot is padded to 12 characters and the customer is trimmed and padded
			// to 6, the same as in the other expression indexes, so keys built for those can be
			// reused here.
			_VPARTIJNR = Index("VPARTIJNR").
				_(r => PADL(STR(VPARTIJNR[r], 12),12)).
				_(r => PADL(TRIM(DEBNR[r]),6));

			_VERDEELID = Index("VERDEELID").
				_(VERDEELID);

		}
	} 
}
