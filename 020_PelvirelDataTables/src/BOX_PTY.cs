namespace Pelvirel.Data.Tables
{
	using System;
	using Pelvirel.Data.Common;

	/// <summary>
	/// Strongly typed view of the stock-lot table: each property reads or writes one field by name,
	/// and each Seek_ method selects its index before seeking. The field and index names in the
	/// string literals must match the table exactly, because a typo only shows up at run time.
	/// </summary>
	public class BOX_PTY : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates the wrapper without a table. SetDecorated must be called before any field, order
		/// or seek member is used.
		/// </summary>
		public BOX_PTY() : base((Pelvirel.DbTable)null)
		{
		}

		/// <summary>
		/// Wraps an existing table, so every field read and write goes through that instance.
		/// </summary>
		public BOX_PTY(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		/// <summary>
		/// Lets a wrapper built with the parameterless constructor be attached to a table later, or
		/// moved to a different one.
		/// </summary>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated); // Sets DbTable instance to the Table to be Decorated
		}

		public long EXPARTIJNR
		{
			get { return FieldGetLI("EXPARTIJNR"); }
			// Every long field is written as a double. A double holds integers exactly only up to
			// 2^53, so 9007199254740993 would be stored as 9007199254740992. This applies to all
			// long setters in this class.
			set { FieldPut("EXPARTIJNR", (double)value); }
		}

		public long BESTELPARTIJNR
		{
			get { return FieldGetLI("BESTELPARTIJNR"); }
			set { FieldPut("BESTELPARTIJNR", (double)value); }
		}

		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", (double)value); }
		}

		public string BOXCOD
		{
			get { return FieldGetC("BOXCOD"); }
			set { FieldPut("BOXCOD", value); }
		}

		public string VOORCOD
		{
			get { return FieldGetC("VOORCOD"); }
			set { FieldPut("VOORCOD", value); }
		}

		public string ARTNR
		{
			get { return FieldGetC("ARTNR"); }
			set { FieldPut("ARTNR", value); }
		}

		public string KWEKCOD
		{
			get { return FieldGetC("KWEKCOD"); }
			set { FieldPut("KWEKCOD", value); }
		}

		public string LEVCOD
		{
			get { return FieldGetC("LEVCOD"); }
			set { FieldPut("LEVCOD", value); }
		}

		public int KOLLI
		{
			get { return FieldGetI("KOLLI"); }
			set { FieldPut("KOLLI", value); }
		}

		public int INHOUD
		{
			get { return FieldGetI("INHOUD"); }
			set { FieldPut("INHOUD", value); }
		}

		public int AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		public int VERDEELD
		{
			get { return FieldGetI("VERDEELD"); }
			set { FieldPut("VERDEELD", value); }
		}

		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}

		public string INKOPERNR
		{
			get { return FieldGetC("INKOPERNR"); }
			set { FieldPut("INKOPERNR", value); }
		}

		public string VEILCOD
		{
			get { return FieldGetC("VEILCOD"); }
			set { FieldPut("VEILCOD", value); }
		}

		public string KWALCOD
		{
			get { return FieldGetC("KWALCOD"); }
			set { FieldPut("KWALCOD", value); }
		}

		public double PRIJS
		{
			get { return FieldGetF("PRIJS"); }
			set { FieldPut("PRIJS", value); }
		}

		public short ARTLEN
		{
			// The field is read as a wider integer and narrowed to short. In an unchecked context
			// a stored 40000 comes back as -25536 instead of throwing. The setter widens to int
			// and loses nothing. This applies to every short property here.
			get { return FieldGetSI("ARTLEN"); }
			set { FieldPut("ARTLEN", (int)value); }
		}

		public short GEWICHT
		{
			get { return FieldGetSI("GEWICHT"); }
			set { FieldPut("GEWICHT", (int)value); }
		}

		public short POTMAAT
		{
			get { return FieldGetSI("POTMAAT"); }
			set { FieldPut("POTMAAT", (int)value); }
		}

		public string FUSTCOD
		{
			get { return FieldGetC("FUSTCOD"); }
			set { FieldPut("FUSTCOD", value); }
		}

		public long VPARTIJNR
		{
			get { return FieldGetLI("VPARTIJNR"); }
			set { FieldPut("VPARTIJNR", (double)value); }
		}

		public bool HERVERD
		{
			get { return FieldGetL("HERVERD"); }
			set { FieldPut("HERVERD", value); }
		}

		public string RESTVRRD
		{
			get { return FieldGetC("RESTVRRD"); }
			set { FieldPut("RESTVRRD", value); }
		}

		public DateTime ETDELDAT
		{
			get { return FieldGetTS("ETDELDAT"); }
			set { FieldPut("ETDELDAT", value); }
		}

		public string LOCATIE
		{
			get { return FieldGetC("LOCATIE"); }
			set { FieldPut("LOCATIE", value); }
		}

		public int INHPLAAT
		{
			get { return FieldGetI("INHPLAAT"); }
			set { FieldPut("INHPLAAT", value); }
		}

		public int INHKAR
		{
			get { return FieldGetI("INHKAR"); }
			set { FieldPut("INHKAR", value); }
		}

		public int INHBOS
		{
			get { return FieldGetI("INHBOS"); }
			set { FieldPut("INHBOS", value); }
		}

		public int VE
		{
			get { return FieldGetI("VE"); }
			set { FieldPut("VE", value); }
		}

		public string OPMERKING
		{
			// Memo fields are read with the memo accessor, but they are written with the same
			// string FieldPut as character fields. OPMERKING, EXFOTOURL and Opmerking2 follow this
			// pattern.
			get { return FieldGetMemo("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		public string PAKLIJSTNR
		{
			get { return FieldGetC("PAKLIJSTNR"); }
			set { FieldPut("PAKLIJSTNR", value); }
		}

		public double PRIJSGRP_1
		{
			get { return FieldGetF("PRIJSGRP_1"); }
			set { FieldPut("PRIJSGRP_1", value); }
		}

		public double PRIJSGRP_2
		{
			get { return FieldGetF("PRIJSGRP_2"); }
			set { FieldPut("PRIJSGRP_2", value); }
		}

		public double PRIJSGRP_3
		{
			get { return FieldGetF("PRIJSGRP_3"); }
			set { FieldPut("PRIJSGRP_3", value); }
		}

		public double PRIJSGRP_4
		{
			get { return FieldGetF("PRIJSGRP_4"); }
			set { FieldPut("PRIJSGRP_4", value); }
		}

		public double PRIJSGRP_5
		{
			get { return FieldGetF("PRIJSGRP_5"); }
			set { FieldPut("PRIJSGRP_5", value); }
		}

		public double INKPRIJS1
		{
			get { return FieldGetF("INKPRIJS1"); }
			set { FieldPut("INKPRIJS1", value); }
		}

		public short S1
		{
			get { return FieldGetSI("S1"); }
			set { FieldPut("S1", (int)value); }
		}

		public short S2
		{
			get { return FieldGetSI("S2"); }
			set { FieldPut("S2", (int)value); }
		}

		public short S3
		{
			get { return FieldGetSI("S3"); }
			set { FieldPut("S3", (int)value); }
		}

		public short S4
		{
			get { return FieldGetSI("S4"); }
			set { FieldPut("S4", (int)value); }
		}

		public short S5
		{
			get { return FieldGetSI("S5"); }
			set { FieldPut("S5", (int)value); }
		}

		public short S6
		{
			get { return FieldGetSI("S6"); }
			set { FieldPut("S6", (int)value); }
		}

		public short S7
		{
			get { return FieldGetSI("S7"); }
			set { FieldPut("S7", (int)value); }
		}

		public short SCODE1
		{
			get { return FieldGetSI("SCODE1"); }
			set { FieldPut("SCODE1", (int)value); }
		}

		public short SCODE2
		{
			get { return FieldGetSI("SCODE2"); }
			set { FieldPut("SCODE2", (int)value); }
		}

		public short SCODE3
		{
			get { return FieldGetSI("SCODE3"); }
			set { FieldPut("SCODE3", (int)value); }
		}

		public short SCODE4
		{
			get { return FieldGetSI("SCODE4"); }
			set { FieldPut("SCODE4", (int)value); }
		}

		public short SCODE5
		{
			get { return FieldGetSI("SCODE5"); }
			set { FieldPut("SCODE5", (int)value); }
		}

		public short SCODE6
		{
			get { return FieldGetSI("SCODE6"); }
			set { FieldPut("SCODE6", (int)value); }
		}

		public short SCODE7
		{
			get { return FieldGetSI("SCODE7"); }
			set { FieldPut("SCODE7", (int)value); }
		}

		public int KLEUR
		{
			get { return FieldGetI("KLEUR"); }
			set { FieldPut("KLEUR", value); }
		}

		public double PRIJSGRP_6
		{
			get { return FieldGetF("PRIJSGRP_6"); }
			set { FieldPut("PRIJSGRP_6", value); }
		}

		public double PRIJSGRP_7
		{
			get { return FieldGetF("PRIJSGRP_7"); }
			set { FieldPut("PRIJSGRP_7", value); }
		}

		public double PRIJSGRP_8
		{
			get { return FieldGetF("PRIJSGRP_8"); }
			set { FieldPut("PRIJSGRP_8", value); }
		}

		public double PRIJSGRP_9
		{
			get { return FieldGetF("PRIJSGRP_9"); }
			set { FieldPut("PRIJSGRP_9", value); }
		}

		public double PRIJSGRP10
		{
			get { return FieldGetF("PRIJSGRP10"); }
			set { FieldPut("PRIJSGRP10", value); }
		}

		public double PRIJSGRP11
		{
			get { return FieldGetF("PRIJSGRP11"); }
			set { FieldPut("PRIJSGRP11", value); }
		}

		public double PRIJSGRP12
		{
			get { return FieldGetF("PRIJSGRP12"); }
			set { FieldPut("PRIJSGRP12", value); }
		}

		public double PRIJSGRP13
		{
			get { return FieldGetF("PRIJSGRP13"); }
			set { FieldPut("PRIJSGRP13", value); }
		}

		public double PRIJSGRP14
		{
			get { return FieldGetF("PRIJSGRP14"); }
			set { FieldPut("PRIJSGRP14", value); }
		}

		public double PRIJSGRP15
		{
			get { return FieldGetF("PRIJSGRP15"); }
			set { FieldPut("PRIJSGRP15", value); }
		}

		public double PRIJSGRP16
		{
			get { return FieldGetF("PRIJSGRP16"); }
			set { FieldPut("PRIJSGRP16", value); }
		}

		public double PRIJSGRP17
		{
			get { return FieldGetF("PRIJSGRP17"); }
			set { FieldPut("PRIJSGRP17", value); }
		}

		public double PRIJSGRP18
		{
			get { return FieldGetF("PRIJSGRP18"); }
			set { FieldPut("PRIJSGRP18", value); }
		}

		public double PRIJSGRP19
		{
			get { return FieldGetF("PRIJSGRP19"); }
			set { FieldPut("PRIJSGRP19", value); }
		}

		public double PRIJSGRP20
		{
			get { return FieldGetF("PRIJSGRP20"); }
			set { FieldPut("PRIJSGRP20", value); }
		}

		public string ZETELNR
		{
			get { return FieldGetC("ZETELNR"); }
			set { FieldPut("ZETELNR", value); }
		}

		public DateTime PARTIJDAT
		{
			get { return FieldGetTS("PARTIJDAT"); }
			set { FieldPut("PARTIJDAT", value); }
		}

		public string EXPARTYNR2
		{
			get { return FieldGetC("EXPARTYNR2"); }
			set { FieldPut("EXPARTYNR2", value); }
		}

		public DateTime CREATED
		{
			get { return FieldGetTS("CREATED"); }
			set { FieldPut("CREATED", value); }
		}

		public DateTime MODIFIED
		{
			get { return FieldGetTS("MODIFIED"); }
			set { FieldPut("MODIFIED", value); }
		}

		public string CREATEDBY
		{
			get { return FieldGetC("CREATEDBY"); }
			set { FieldPut("CREATEDBY", value); }
		}

		public string MODIFIEDBY
		{
			get { return FieldGetC("MODIFIEDBY"); }
			set { FieldPut("MODIFIEDBY", value); }
		}

		public string CELCOD
		{
			get { return FieldGetC("CELCOD"); }
			set { FieldPut("CELCOD", value); }
		}

		public int CREATAANT
		{
			get { return FieldGetI("CREATAANT"); }
			set { FieldPut("CREATAANT", value); }
		}

		public string EXFOTOURL
		{
			get { return FieldGetMemo("EXFOTOURL"); }
			set { FieldPut("EXFOTOURL", value); }
		}

		public string FOTOID
		{
			get { return FieldGetC("FOTOID"); }
			set { FieldPut("FOTOID", value); }
		}

		public string FOTONAAM
		{
			get { return FieldGetC("FOTONAAM"); }
			set { FieldPut("FOTONAAM", value); }
		}

		public int LASTPRINT
		{
			get { return FieldGetI("LASTPRINT"); }
			set { FieldPut("LASTPRINT", value); }
		}

		public short MUTATIE
		{
			get { return FieldGetSI("MUTATIE"); }
			set { FieldPut("MUTATIE", (int)value); }
		}

		public DateTime EERSTEPRNT
		{
			get { return FieldGetTS("EERSTEPRNT"); }
			set { FieldPut("EERSTEPRNT", value); }
		}

		public string SHIPMNTNO
		{
			get { return FieldGetC("SHIPMNTNO"); }
			set { FieldPut("SHIPMNTNO", value); }
		}

		public string SCANCODE
		{
			get { return FieldGetC("SCANCODE"); }
			set { FieldPut("SCANCODE", value); }
		}

		public DateTime DEADLINE
		{
			get { return FieldGetTS("DEADLINE"); }
			set { FieldPut("DEADLINE", value); }
		}

		public int BPRIO
		{
			get { return FieldGetI("BPRIO"); }
			set { FieldPut("BPRIO", value); }
		}

		public long BOEKETOPDR
		{
			get { return FieldGetLI("BOEKETOPDR"); }
			set { FieldPut("BOEKETOPDR", (double)value); }
		}

		public string BOEKETDEBNR
		{
			get { return FieldGetC("BOEKETDEBNR"); }
			set { FieldPut("BOEKETDEBNR", value); }
		}

		public bool GESPLITST
		{
			get { return FieldGetL("GESPLITST"); }
			set { FieldPut("GESPLITST", value); }
		}

		public string EXPICKTIJD
		{
			get { return FieldGetC("EXPICKTIJD"); }
			set { FieldPut("EXPICKTIJD", value); }
		}

		public long VERSCHEPID
		{
			get { return FieldGetLI("VERSCHEPID"); }
			set { FieldPut("VERSCHEPID", (double)value); }
		}

		public int CONTRPOG
		{
			get { return FieldGetI("CONTRPOG"); }
			set { FieldPut("CONTRPOG", value); }
		}

		public long VSINKORDID
		{
			get { return FieldGetLI("VSINKORDID"); }
			set { FieldPut("VSINKORDID", (double)value); }
		}

		public string BVFOTONAAM
		{
			get { return FieldGetC("BVFOTONAAM"); }
			set { FieldPut("BVFOTONAAM", value); }
		}

		public string KWEKARTNR
		{
			get { return FieldGetC("KWEKARTNR"); }
			set { FieldPut("KWEKARTNR", value); }
		}

		public string KWEKBARC
		{
			get { return FieldGetC("KWEKBARC"); }
			set { FieldPut("KWEKBARC", value); }
		}

		public bool BOXCELVOOR
		{
			get { return FieldGetL("BOXCELVOOR"); }
			set { FieldPut("BOXCELVOOR", value); }
		}

		public DateTime BINNENMDT
		{
			get { return FieldGetTS("BINNENMDT"); }
			set { FieldPut("BINNENMDT", value); }
		}

		public bool INKOPERKLR
		{
			get { return FieldGetL("INKOPERKLR"); }
			set { FieldPut("INKOPERKLR", value); }
		}

		public bool PRINTEDTMR
		{
			get { return FieldGetL("PRINTEDTMR"); }
			set { FieldPut("PRINTEDTMR", value); }
		}

		public int HERVERDEELTYPE
		{
			get { return FieldGetI("HERVERDEELTYPE"); }
			set { FieldPut("HERVERDEELTYPE", value); }
		}

		public short Printer
		{
			get { return FieldGetSI("Printer"); }
			set { FieldPut("Printer", (int)value); }
		}

		public string KwekerEan
		{
			get { return FieldGetC("KwekerEan"); }
			set { FieldPut("KwekerEan", value); }
		}

		public long WMSPartijNummer
		{
			get { return FieldGetLI("WMSPartijNummer"); }
			set { FieldPut("WMSPartijNummer", (double)value); }
		}

		public long ReservationTextId
		{
			get { return FieldGetLI("ReservationTextId"); }
			set { FieldPut("ReservationTextId", (double)value); }
		}

		public DateTime LosDatum
		{
			// This is the only DateTime field read with FieldGetD; every other DateTime field here
			// uses FieldGetTS. Keep the accessor in step with the column type if either one
			// changes.
			get { return FieldGetD("LosDatum"); }
			set { FieldPut("LosDatum", value); }
		}

		public short FeatureCod
		{
			get { return FieldGetSI("FeatureCod"); }
			set { FieldPut("FeatureCod", (int)value); }
		}

		public string Opmerking2
		{
			get { return FieldGetMemo("Opmerking2"); }
			set { FieldPut("Opmerking2", value); }
		}

		public string POCode
		{
			get { return FieldGetC("POCode"); }
			set { FieldPut("POCode", value); }
		}

		public int InhDoos
		{
			get { return FieldGetI("InhDoos"); }
			set { FieldPut("InhDoos", value); }
		}

		public short PrintStatus
		{
			get { return FieldGetSI("PrintStatus"); }
			set { FieldPut("PrintStatus", (int)value); }
		}

		public int ApartGezetAantal
		{
			get { return FieldGetI("ApartGezetAantal"); }
			set { FieldPut("ApartGezetAantal", value); }
		}

		// Indexes

		public bool SetOrderFast_ALPARTIJ()
		{
			// Each SetOrderFast_ wrapper only selects the index by name and passes back its
			// success flag. A later plain Seek uses whatever order was selected last.
			return SetOrderFast("ALPARTIJ");
		}

		public bool SetOrderFast_MONITOR2()
		{
			return SetOrderFast("MONITOR2");
		}

		public bool SetOrderFast_ARTTXT()
		{
			return SetOrderFast("ARTTXT");
		}

		public bool SetOrderFast_MONLEV()
		{
			return SetOrderFast("MONLEV");
		}

		public bool SetOrderFast_MONKWEK()
		{
			return SetOrderFast("MONKWEK");
		}

		public bool SetOrderFast_MONVEIL()
		{
			return SetOrderFast("MONVEIL");
		}

		public bool SetOrderFast_PAKLIJSTNR()
		{
			return SetOrderFast("PAKLIJSTNR");
		}

		public bool SetOrderFast_MONITOR1()
		{
			return SetOrderFast("MONITOR1");
		}

		public bool SetOrderFast_VOORCOD()
		{
			return SetOrderFast("VOORCOD");
		}

		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		}

		public bool SetOrderFast_VPARTIJNR()
		{
			return SetOrderFast("VPARTIJNR");
		}

		public bool SetOrderFast_SCANCODE()
		{
			return SetOrderFast("SCANCODE");
		}

		public bool SetOrderFast_ARTNRORD()
		{
			return SetOrderFast("ARTNRORD");
		}

		public bool SetOrderFast_ARTTXTZonderVerdeeld()
		{
			return SetOrderFast("ARTTXTZonderVerdeeld");
		}

		public bool SetOrderFast_MONLEVZonderVerdeeld()
		{
			return SetOrderFast("MONLEVZonderVerdeeld");
		}

		public bool SetOrderFast_MONKWEKZonderVerdeeld()
		{
			return SetOrderFast("MONKWEKZonderVerdeeld");
		}

		public bool SetOrderFast_MONVEILZonderVerdeeld()
		{
			return SetOrderFast("MONVEILZonderVerdeeld");
		}

		public bool SetOrderFast_PAKLIJSTNRZonderVerdeeld()
		{
			return SetOrderFast("PAKLIJSTNRZonderVerdeeld");
		}

		public bool SetOrderFast_ALVPARTIJ()
		{
			return SetOrderFast("ALVPARTIJ");
		}

		// Seek Index

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_ALPARTIJ(long partijnr)
		{
			((Pelvirel.DbTable)this).SetOrderFast("ALPARTIJ");
			// The order is selected first so the key values are matched against the ALPARTIJ index
			// rather than the previous order. The cast makes the call go through the DbTable
			// member.
			return SeekIgnoreNullValues("partijnr", partijnr);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONITOR2(SeekString boxcod, SeekString? voorcod = null, long? partijnr = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONITOR2");
			// The keys are passed as name/value pairs in index key order: boxcod, then voorcod,
			// then partijnr. Leaving a trailing key null drops it from the seek, so a call with
			// only boxcod seeks on that prefix. Reordering the parameters would match values
			// against the wrong key parts.
			return SeekIgnoreNullValues("boxcod", boxcod, "voorcod", voorcod, "partijnr", partijnr);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_ARTTXT(SeekString boxcod, int? aantal = null, int? verdeeld = null, SeekString? arttxt = null, SeekString? voorcod = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("ARTTXT");
			// The key order is boxcod, aantal, verdeeld, arttxt, voorcod. The quantities aantal
			// and verdeeld come before the text parts, so searching on arttxt alone needs them
			// supplied.
			return SeekIgnoreNullValues("boxcod", boxcod, "aantal", aantal, "verdeeld", verdeeld, "arttxt", arttxt, "voorcod", voorcod);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONLEV(SeekString boxcod, int? aantal = null, int? verdeeld = null, SeekString? voorcod = null, SeekString? levcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONLEV");
			// MONLEV differs from MONKWEK only in the fifth key part: levcod here, kwekcod there.
			// Both put voorcod before the supplier or grower code.
			return SeekIgnoreNullValues("boxcod", boxcod, "aantal", aantal, "verdeeld", verdeeld, "voorcod", voorcod, "levcod", levcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONKWEK(SeekString boxcod, int? aantal = null, int? verdeeld = null, SeekString? voorcod = null, SeekString? kwekcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONKWEK");
			// The key order is boxcod, aantal, verdeeld, voorcod, kwekcod, arttxt. A null part is
			// skipped rather than matched as an empty value.
			return SeekIgnoreNullValues("boxcod", boxcod, "aantal", aantal, "verdeeld", verdeeld, "voorcod", voorcod, "kwekcod", kwekcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONVEIL(SeekString boxcod, int? aantal = null, int? verdeeld = null, SeekString? veilcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONVEIL");
			// This index has no voorcod part. The auction code follows the two quantities
			// directly.
			return SeekIgnoreNullValues("boxcod", boxcod, "aantal", aantal, "verdeeld", verdeeld, "veilcod", veilcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_PAKLIJSTNR(SeekString boxcod, int? aantal = null, int? verdeeld = null, SeekString? paklijstnr = null, SeekString? voorcod = null, SeekString? arttxt = null, short? artlen = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("PAKLIJSTNR");
			// This is the longest key, with seven parts ending in the short artlen. Every part
			// after the last one supplied must be left null.
			return SeekIgnoreNullValues("boxcod", boxcod, "aantal", aantal, "verdeeld", verdeeld, "paklijstnr", paklijstnr, "voorcod", voorcod, "arttxt", arttxt, "artlen", artlen);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONITOR1(SeekString boxcod, int? aantal = null, int? verdeeld = null, SeekString? voorcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONITOR1");
			// This index has the same parts as MONVEIL's shape but with voorcod in place of
			// veilcod.
			return SeekIgnoreNullValues("boxcod", boxcod, "aantal", aantal, "verdeeld", verdeeld, "voorcod", voorcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_VOORCOD(SeekString boxcod, SeekString? voorcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("VOORCOD");
			// This order has no quantity parts, so the text keys come right after boxcod.
			return SeekIgnoreNullValues("boxcod", boxcod, "voorcod", voorcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_PARTIJNR(SeekString boxcod, long? partijnr = null, SeekString? voorcod = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
			// partijnr sits between boxcod and voorcod. A voorcod is therefore only useful
			// together with a partijnr.
			return SeekIgnoreNullValues("boxcod", boxcod, "partijnr", partijnr, "voorcod", voorcod);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_VPARTIJNR(SeekString boxcod, long? vpartijnr = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("VPARTIJNR");
			// Seeks on the lot number held in VPARTIJNR within a boxcod. Compare Seek_ALVPARTIJ,
			// which uses vpartijnr as its only key.
			return SeekIgnoreNullValues("boxcod", boxcod, "vpartijnr", vpartijnr);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_SCANCODE(SeekString boxcod, SeekString? scancode = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("SCANCODE");
			// The scan code is matched only after boxcod. The same scancode under another boxcod
			// is a different key.
			return SeekIgnoreNullValues("boxcod", boxcod, "scancode", scancode);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_ARTNRORD(SeekString artnr, long? vsinkordid = null, long? verschepid = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("ARTNRORD");
			// This is the only index here that does not start with boxcod. vsinkordid must be
			// given for verschepid to take part in the seek.
			return SeekIgnoreNullValues("artnr", artnr, "vsinkordid", vsinkordid, "verschepid", verschepid);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_ARTTXTZonderVerdeeld(SeekString boxcod, SeekString? arttxt = null, SeekString? voorcod = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("ARTTXTZonderVerdeeld");
			// The ZonderVerdeeld indexes drop the aantal and verdeeld parts of their counterparts.
			// Here arttxt therefore follows boxcod directly, whereas in ARTTXT it follows the two
			// quantities.
			return SeekIgnoreNullValues("boxcod", boxcod, "arttxt", arttxt, "voorcod", voorcod);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONLEVZonderVerdeeld(SeekString boxcod, SeekString? voorcod = null, SeekString? levcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONLEVZonderVerdeeld");
			// This is MONLEV without the two quantity parts; the order is boxcod, voorcod, levcod,
			// arttxt.
			return SeekIgnoreNullValues("boxcod", boxcod, "voorcod", voorcod, "levcod", levcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONKWEKZonderVerdeeld(SeekString boxcod, SeekString? voorcod = null, SeekString? kwekcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONKWEKZonderVerdeeld");
			// This is MONKWEK without the two quantity parts; the order is boxcod, voorcod,
			// kwekcod, arttxt.
			return SeekIgnoreNullValues("boxcod", boxcod, "voorcod", voorcod, "kwekcod", kwekcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_MONVEILZonderVerdeeld(SeekString boxcod, SeekString? veilcod = null, SeekString? arttxt = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("MONVEILZonderVerdeeld");
			// This is MONVEIL without the two quantity parts; the order is boxcod, veilcod,
			// arttxt.
			return SeekIgnoreNullValues("boxcod", boxcod, "veilcod", veilcod, "arttxt", arttxt);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_PAKLIJSTNRZonderVerdeeld(SeekString boxcod, SeekString? paklijstnr = null, SeekString? voorcod = null, SeekString? arttxt = null, short? artlen = null)
		{
			((Pelvirel.DbTable)this).SetOrderFast("PAKLIJSTNRZonderVerdeeld");
			// This is PAKLIJSTNR without the two quantity parts; artlen is still the last key
			// part.
			return SeekIgnoreNullValues("boxcod", boxcod, "paklijstnr", paklijstnr, "voorcod", voorcod, "arttxt", arttxt, "artlen", artlen);
		}

		// SetOrderFast needed for seek, because integration Tests may not always determine what SetOrder method may have been called prior to Seek_ call
		public bool Seek_ALVPARTIJ(long vpartijnr)
		{
			((Pelvirel.DbTable)this).SetOrderFast("ALVPARTIJ");
			// The single key is not nullable, so a value is always passed. Whether a zero
			// vpartijnr counts as empty depends on SeekIgnoreNullValues.
			return SeekIgnoreNullValues("vpartijnr", vpartijnr);
		}
	}
}
