/*
 * Typed view over a wide table of long, int, short, double, bool, string, memo, DateTime and Guid
 * columns. Each getter picks the FieldGet variant for its column type, and each setter calls
 * FieldPut with the same column name. Six indexes are defined. Each Seek method activates its
 * index with SetOrderFast, then passes name/value pairs to SeekIgnoreNullValues in key order. Key
 * parts after the first are optional.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.QueryMagic;

#nullable enable

namespace Pelvirel.Data.Tables
{

	public class BOX_VDL : DecoratedDbTable, IStronglyTypedDbTable
	{
        /// <summary>
        /// The parameterless form leaves the decorated table null, and SetDecorated fills it in
        /// afterwards through Set.
        /// </summary>
        public BOX_VDL() : base(null) { }
		public BOX_VDL(Pelvirel.DbTable decorated) : base(decorated) { }

		/// <summary>
		/// Lets an existing wrapper be pointed at another DbTable without constructing a new
		/// instance.
		/// </summary>
		public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

		/// <summary>
		/// The string literal, not the property name, selects the column. Renaming the property
		/// alone keeps the mapping, but editing the literal changes which column is used.
		/// </summary>
		public long PARTIJNR	
		{
			get => FieldGetLI("PARTIJNR");
			set => FieldPut("PARTIJNR", value);
		}

		/// <summary>
		/// BOXCOD leads both the PARTIJNR and LAADMARK indexes and is the last part of PARTIJDEB.
		/// </summary>
		public string BOXCOD	
		{
			get => FieldGetC("BOXCOD");
			set => FieldPut("BOXCOD", value);
		}

		/// <summary>
		/// Third key part of the PARTIJNR index.
		/// </summary>
		public string VOORCOD	
		{
			get => FieldGetC("VOORCOD");
			set => FieldPut("VOORCOD", value);
		}

		public string ARTTXT	
		{
			get => FieldGetC("ARTTXT");
			set => FieldPut("ARTTXT", value);
		}

		public string EXARTNR	
		{
			get => FieldGetC("EXARTNR");
			set => FieldPut("EXARTNR", value);
		}

		public string SUBDEBNR	
		{
			get => FieldGetC("SUBDEBNR");
			set => FieldPut("SUBDEBNR", value);
		}

		/// <summary>
		/// DEBNR is a key part in four of the six indexes: PARTIJNR, LAADMARK, PARTIJDEB and
		/// VPARTIJNR.
		/// </summary>
		public string DEBNR	
		{
			get => FieldGetC("DEBNR");
			set => FieldPut("DEBNR", value);
		}

		public string ORDNR	
		{
			get => FieldGetC("ORDNR");
			set => FieldPut("ORDNR", value);
		}

		public string HANDLING	
		{
			get => FieldGetC("HANDLING");
			set => FieldPut("HANDLING", value);
		}

		public int KOLLI	
		{
			get => FieldGetI("KOLLI");
			set => FieldPut("KOLLI", value);
		}

		public int ORGAANTAL	
		{
			get => FieldGetI("ORGAANTAL");
			set => FieldPut("ORGAANTAL", value);
		}

		public int AANTAL	
		{
			get => FieldGetI("AANTAL");
			set => FieldPut("AANTAL", value);
		}

		public int VERDEELD	
		{
			get => FieldGetI("VERDEELD");
			set => FieldPut("VERDEELD", value);
		}

		public int INHKOLLI	
		{
			get => FieldGetI("INHKOLLI");
			set => FieldPut("INHKOLLI", value);
		}

		public string FUSTCOD	
		{
			get => FieldGetC("FUSTCOD");
			set => FieldPut("FUSTCOD", value);
		}

		public int FUSTAANTAL	
		{
			get => FieldGetI("FUSTAANTAL");
			set => FieldPut("FUSTAANTAL", value);
		}

		/// <summary>
		/// A string column, not a bool, and the fourth key part of the PARTIJNR index.
		/// </summary>
		public string ERASED	
		{
			get => FieldGetC("ERASED");
			set => FieldPut("ERASED", value);
		}

		public double CONSPRIJS	
		{
			get => FieldGetF("CONSPRIJS");
			set => FieldPut("CONSPRIJS", value);
		}

		public double PRIJS	
		{
			get => FieldGetF("PRIJS");
			set => FieldPut("PRIJS", value);
		}

		/// <summary>
		/// Leading key of the VPARTIJNR index, with DEBNR as its second part.
		/// </summary>
		public long VPARTIJNR	
		{
			get => FieldGetLI("VPARTIJNR");
			set => FieldPut("VPARTIJNR", value);
		}

		public string AFDELING	
		{
			get => FieldGetC("AFDELING");
			set => FieldPut("AFDELING", value);
		}

		public int LAADSTUKS	
		{
			get => FieldGetI("LAADSTUKS");
			set => FieldPut("LAADSTUKS", value);
		}

		/// <summary>
		/// Second key part of the LAADMARK index, after BOXCOD.
		/// </summary>
		public string LAADMARK	
		{
			get => FieldGetC("LAADMARK");
			set => FieldPut("LAADMARK", value);
		}

		public long AFWBARCODE	
		{
			get => FieldGetLI("AFWBARCODE");
			set => FieldPut("AFWBARCODE", value);
		}

		/// <summary>
		/// Has its own single-part index, used by Seek_BARCODE.
		/// </summary>
		public long BARCODE	
		{
			get => FieldGetLI("BARCODE");
			set => FieldPut("BARCODE", value);
		}

		/// <summary>
		/// Third key part of the PARTIJDEB index.
		/// </summary>
		public string TOVRRD	
		{
			get => FieldGetC("TOVRRD");
			set => FieldPut("TOVRRD", value);
		}

		public string FROMDEB	
		{
			get => FieldGetC("FROMDEB");
			set => FieldPut("FROMDEB", value);
		}

		public int BOSAANTAL	
		{
			get => FieldGetI("BOSAANTAL");
			set => FieldPut("BOSAANTAL", value);
		}

		/// <summary>
		/// Read with FieldGetMemo instead of FieldGetC, but written through the same string
		/// FieldPut as the plain text columns.
		/// </summary>
		public string OPMERKING	
		{
			get => FieldGetMemo("OPMERKING");
			set => FieldPut("OPMERKING", value);
		}

		public int VSTICKERS	
		{
			get => FieldGetI("VSTICKERS");
			set => FieldPut("VSTICKERS", value);
		}

		public System.DateTime CREATIE	
		{
			get => FieldGetTS("CREATIE");
			set => FieldPut("CREATIE", value);
		}

		public string BKWALCOD	
		{
			get => FieldGetC("BKWALCOD");
			set => FieldPut("BKWALCOD", value);
		}

		public long OPDRACHTNR	
		{
			get => FieldGetLI("OPDRACHTNR");
			set => FieldPut("OPDRACHTNR", value);
		}

		public System.DateTime SPICKTIJD	
		{
			get => FieldGetTS("SPICKTIJD");
			set => FieldPut("SPICKTIJD", value);
		}

		public string EXPICKTIJD	
		{
			get => FieldGetC("EXPICKTIJD");
			set => FieldPut("EXPICKTIJD", value);
		}

		public System.DateTime PICKTIJD	
		{
			get => FieldGetTS("PICKTIJD");
			set => FieldPut("PICKTIJD", value);
		}

		public string PICKER	
		{
			get => FieldGetC("PICKER");
			set => FieldPut("PICKER", value);
		}

		public int VERDTYPE	
		{
			get => FieldGetI("VERDTYPE");
			set => FieldPut("VERDTYPE", value);
		}

		public System.DateTime ETDELDAT	
		{
			get => FieldGetTS("ETDELDAT");
			set => FieldPut("ETDELDAT", value);
		}

		public string LOCATIE	
		{
			get => FieldGetC("LOCATIE");
			set => FieldPut("LOCATIE", value);
		}

		public string PAKLIJSTNR	
		{
			get => FieldGetC("PAKLIJSTNR");
			set => FieldPut("PAKLIJSTNR", value);
		}

		public string VERKCOD	
		{
			get => FieldGetC("VERKCOD");
			set => FieldPut("VERKCOD", value);
		}

		public long BESTPARTNR	
		{
			get => FieldGetLI("BESTPARTNR");
			set => FieldPut("BESTPARTNR", value);
		}

		public bool NOPRIJSST	
		{
			get => FieldGetL("NOPRIJSST");
			set => FieldPut("NOPRIJSST", value);
		}

		/// <summary>
		/// Indexed on its own, so Seek_VERDEELID looks rows up by this value alone.
		/// </summary>
		public long VERDEELID	
		{
			get => FieldGetLI("VERDEELID");
			set => FieldPut("VERDEELID", value);
		}

		public string BESTOPM	
		{
			get => FieldGetC("BESTOPM");
			set => FieldPut("BESTOPM", value);
		}

		public string BESTOPM2	
		{
			get => FieldGetC("BESTOPM2");
			set => FieldPut("BESTOPM2", value);
		}

		public string OPMERKING2	
		{
			get => FieldGetMemo("OPMERKING2");
			set => FieldPut("OPMERKING2", value);
		}

		public long RESTBARC	
		{
			get => FieldGetLI("RESTBARC");
			set => FieldPut("RESTBARC", value);
		}

		public string CREATEDBY	
		{
			get => FieldGetC("CREATEDBY");
			set => FieldPut("CREATEDBY", value);
		}

		public string PICKERUID	
		{
			get => FieldGetC("PICKERUID");
			set => FieldPut("PICKERUID", value);
		}

		public bool STICKPRINT	
		{
			get => FieldGetL("STICKPRINT");
			set => FieldPut("STICKPRINT", value);
		}

		public System.DateTime EERSTEPRNT	
		{
			get => FieldGetTS("EERSTEPRNT");
			set => FieldPut("EERSTEPRNT", value);
		}

		public int ORGBESTINH	
		{
			get => FieldGetI("ORGBESTINH");
			set => FieldPut("ORGBESTINH", value);
		}

		public bool VRGSTKKOL	
		{
			get => FieldGetL("VRGSTKKOL");
			set => FieldPut("VRGSTKKOL", value);
		}

		public bool NOVERDST	
		{
			get => FieldGetL("NOVERDST");
			set => FieldPut("NOVERDST", value);
		}

		public int PRYSSTAANT	
		{
			get => FieldGetI("PRYSSTAANT");
			set => FieldPut("PRYSSTAANT", value);
		}

		public int INHBOS	
		{
			get => FieldGetI("INHBOS");
			set => FieldPut("INHBOS", value);
		}

		public System.DateTime LAADTIJD	
		{
			get => FieldGetTS("LAADTIJD");
			set => FieldPut("LAADTIJD", value);
		}

		public double ADVIESPRYS	
		{
			get => FieldGetF("ADVIESPRYS");
			set => FieldPut("ADVIESPRYS", value);
		}

		/// <summary>
		/// Unlike the other DateTime columns here, read with FieldGetD rather than FieldGetTS.
		/// </summary>
		public System.DateTime ORDDAT	
		{
			get => FieldGetD("ORDDAT");
			set => FieldPut("ORDDAT", value);
		}

		public int MONOBKINH	
		{
			get => FieldGetI("MONOBKINH");
			set => FieldPut("MONOBKINH", value);
		}

		public System.DateTime DEADLINE	
		{
			get => FieldGetTS("DEADLINE");
			set => FieldPut("DEADLINE", value);
		}

		public long BOEKETOPDR	
		{
			get => FieldGetLI("BOEKETOPDR");
			set => FieldPut("BOEKETOPDR", value);
		}

		public int BPRIO	
		{
			get => FieldGetI("BPRIO");
			set => FieldPut("BPRIO", value);
		}

		public long HOOFDBARC	
		{
			get => FieldGetLI("HOOFDBARC");
			set => FieldPut("HOOFDBARC", value);
		}

		public short INHDOOS	
		{
			get => FieldGetSI("INHDOOS");
			set => FieldPut("INHDOOS", value);
		}

		public string ORIGHAND	
		{
			get => FieldGetC("ORIGHAND");
			set => FieldPut("ORIGHAND", value);
		}

		public int BVLVRTIJD	
		{
			get => FieldGetI("BVLVRTIJD");
			set => FieldPut("BVLVRTIJD", value);
		}

		public string OPMERKING3	
		{
			get => FieldGetMemo("OPMERKING3");
			set => FieldPut("OPMERKING3", value);
		}

		public string EXPAKLNR	
		{
			get => FieldGetC("EXPAKLNR");
			set => FieldPut("EXPAKLNR", value);
		}

		public int ORIGVERD	
		{
			get => FieldGetI("ORIGVERD");
			set => FieldPut("ORIGVERD", value);
		}

		public long BESTID	
		{
			get => FieldGetLI("BESTID");
			set => FieldPut("BESTID", value);
		}

		public int ColorNrPartij	
		{
			get => FieldGetI("ColorNrPartij");
			set => FieldPut("ColorNrPartij", value);
		}

		public long HerverdeeldVanBarcode	
		{
			get => FieldGetLI("HerverdeeldVanBarcode");
			set => FieldPut("HerverdeeldVanBarcode", value);
		}

		public long WMSPartijNr	
		{
			get => FieldGetLI("WMSPartijNr");
			set => FieldPut("WMSPartijNr", value);
		}

		public int TeVerdelen	
		{
			get => FieldGetI("TeVerdelen");
			set => FieldPut("TeVerdelen", value);
		}

		public int AantalStickersPrinten	
		{
			get => FieldGetI("AantalStickersPrinten");
			set => FieldPut("AantalStickersPrinten", value);
		}

		public long ReservationTextId	
		{
			get => FieldGetLI("ReservationTextId");
			set => FieldPut("ReservationTextId", value);
		}

		/// <summary>
		/// The only Guid column, read with FieldGetG.
		/// </summary>
		public System.Guid EKTGUID	
		{
			get => FieldGetG("EKTGUID");
			set => FieldPut("EKTGUID", value);
		}

		public string POCode	
		{
			get => FieldGetC("POCode");
			set => FieldPut("POCode", value);
		}

		// SetOrderFast von Setzeindex

		public bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");
		/// <summary>
		/// This and the neighbouring SetOrderFast_ methods only select an index by name and return
		/// its bool. None of them seeks.
		/// </summary>
		public bool SetOrderFast_LAADMARK() => SetOrderFast("LAADMARK");
		/// <summary>
		/// PARTIJDEB is the only index here whose leading key is partijnr. The index named PARTIJNR
		/// leads with boxcod instead.
		/// </summary>
		public bool SetOrderFast_PARTIJDEB() => SetOrderFast("PARTIJDEB");
		public bool SetOrderFast_BARCODE() => SetOrderFast("BARCODE");
		public bool SetOrderFast_VPARTIJNR() => SetOrderFast("VPARTIJNR");
		public bool SetOrderFast_VERDEELID() => SetOrderFast("VERDEELID");

		// Seek von Setzeindex

		/// (boxcod + partijnr + voorcod + erased + debnr) ist der Suchstring für den Setzeindex PARTIJNR.
		public bool Seek_PARTIJNR(SeekString boxcod, long? partijnr = default, SeekString? voorcod = default, SeekString? erased = default, SeekString? debnr = default)
		{
			// The PARTIJNR index is keyed boxcod first. A call giving only boxcod passes it along
			// with null partijnr, voorcod, erased and debnr.
			SetOrderFast("PARTIJNR");

			// The null-forgiving operator on the long? only affects compile-time null analysis and
			// has no runtime effect on the value passed.
			return SeekIgnoreNullValues("boxcod", boxcod, "partijnr", partijnr!, "voorcod", voorcod, "erased", erased, "debnr", debnr);
		}

		/// (boxcod + laadmark + debnr) ist der Suchstring für den Setzeindex LAADMARK.
		public bool Seek_LAADMARK(SeekString boxcod, SeekString? laadmark = default, SeekString? debnr = default)
		{
			// Keyed boxcod, laadmark, debnr. Giving only boxcod passes the other two as null.
			SetOrderFast("LAADMARK");

			return SeekIgnoreNullValues("boxcod", boxcod, "laadmark", laadmark, "debnr", debnr);
		}

		/// (partijnr + debnr + tovrrd + boxcod) ist der Suchstring für den Setzeindex PARTIJDEB.
		public bool Seek_PARTIJDEB(long partijnr, SeekString? debnr = default, SeekString? tovrrd = default, SeekString? boxcod = default)
		{
			// The leading key is a non-nullable long, so partijnr is always supplied. Debnr,
			// tovrrd and boxcod can be left off from the right.
			SetOrderFast("PARTIJDEB");

			return SeekIgnoreNullValues("partijnr", partijnr, "debnr", debnr, "tovrrd", tovrrd, "boxcod", boxcod);
		}

		/// (barcode) ist der Suchstring für den Setzeindex BARCODE.
		public bool Seek_BARCODE(long barcode)
		{
			// The key has one part and no optional trailing values.
			SetOrderFast("BARCODE");

			return SeekIgnoreNullValues("barcode", barcode);
		}

		/// (vpartijnr + debnr) ist der Suchstring für den Setzeindex VPARTIJNR.
		public bool Seek_VPARTIJNR(long vpartijnr, SeekString? debnr = default)
		{
			// Vpartijnr is required, and debnr is appended as the second part, null when omitted.
			SetOrderFast("VPARTIJNR");

			return SeekIgnoreNullValues("vpartijnr", vpartijnr, "debnr", debnr);
		}

		/// (verdeelid) ist der Suchstring für den Setzeindex VERDEELID.
		public bool Seek_VERDEELID(long verdeelid)
		{
			// As in every Seek method here, the SetOrderFast result is discarded, and only the
			// seek result is returned.
			SetOrderFast("VERDEELID");

			return SeekIgnoreNullValues("verdeelid", verdeelid);
		}
	}
}
