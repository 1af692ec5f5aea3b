namespace Pelvirel.Data.Tables
{
	using System;
	using Pelvirel;
	using Pelvirel.Data;
	using Pelvirel.AdsServer;
	using Pelvirel.Data.Common;

	/// <summary>
	/// Wrapper class for the PARTIJ table.
	/// </summary>
	/// <remarks>Do not modify this class.</remarks>
	public abstract class PARTIJ_BASE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Empty initialization (non-operational instance; used for nondatabinding purposes)
		/// </summary>
		public PARTIJ_BASE() : base(null) {}
		
		/// <summary>
		/// Initializes a dynamically generated instance wrapping the specified (operational) decorated instance.
		/// </summary>
		/// <param name="decorated">A instance of a class that is a descendant of DbTable.</param>
		public PARTIJ_BASE(DbTable decorated) : base(decorated) {}
		
		/// <summary>
		/// Wraps the decorated table for a WAE.
		/// </summary>
		/// <param name="decorated">A instance of a class that is a descendant of DbTable.</param>
		public void SetDecorated(DbTable decorated) {
			// First delegate routine to base
			Set(decorated);
		}	// public void SetDecorated(DbTable decorated)

		#region Properties
		/// <summary>
		/// Database column (Text, size 3)
		/// </summary>
		public string BUF {
		    // Each accessor passes its column name as a literal string, so renaming a property is
		    // safe, but the string must keep matching the column in the table exactly. The
		    // getter's suffix (C, I, SI, LI, F, L, D, TS, Memo) has to agree with the C# type the
		    // property declares.
		    get { return FieldGetC("BUF"); }
		    // The setter always uses the FieldPut overload chosen by the type of value, so the C#
		    // type of each property decides how the value is handed to the table.
		    set { FieldPut("BUF", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string DEVISIE {
		    // Text columns are read with FieldGetC and returned as string. The declared size, 10
		    // here, is the column width in the table, not a limit enforced by this property.
		    get { return FieldGetC("DEVISIE"); }
		    set { FieldPut("DEVISIE", value); }
		}
		/// <summary>
		/// Database column (Text, size 6)
		/// </summary>
		public string KWEKCOD {
		    get { return FieldGetC("KWEKCOD"); }
		    set { FieldPut("KWEKCOD", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string CELCOD {
		    get { return FieldGetC("CELCOD"); }
		    set { FieldPut("CELCOD", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int CHRONO {
		    // Integer columns of size 4 pair with int and FieldGetI. Keep that pairing when adding
		    // a column of the same kind.
		    get { return FieldGetI("CHRONO"); }
		    set { FieldPut("CHRONO", value); }
		}
		/// <summary>
		/// Database column (Text, size 6)
		/// </summary>
		public string VEILCOD {
		    get { return FieldGetC("VEILCOD"); }
		    set { FieldPut("VEILCOD", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string EXLEVCOD {
		    get { return FieldGetC("EXLEVCOD"); }
		    set { FieldPut("EXLEVCOD", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string LEVCOD {
		    get { return FieldGetC("LEVCOD"); }
		    set { FieldPut("LEVCOD", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime PARTIJDAT {
		    // Date columns are read with FieldGetD, and TimeStamp columns elsewhere in this class
		    // with FieldGetTS. Both return System.DateTime, so the getter suffix is the only place
		    // in this class that keeps the two column kinds apart.
		    get { return FieldGetD("PARTIJDAT"); }
		    set { FieldPut("PARTIJDAT", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string ARTKEY {
		    get { return FieldGetC("ARTKEY"); }
		    set { FieldPut("ARTKEY", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string KWEKARTNR {
		    get { return FieldGetC("KWEKARTNR"); }
		    set { FieldPut("KWEKARTNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long TOPARTNR {
		    // Integer columns of size 8 pair with long and FieldGetLI, so values beyond the int
		    // range come back intact.
		    get { return FieldGetLI("TOPARTNR"); }
		    set { FieldPut("TOPARTNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string EXARTNR {
		    get { return FieldGetC("EXARTNR"); }
		    set { FieldPut("EXARTNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long FROMPARTNR {
		    get { return FieldGetLI("FROMPARTNR"); }
		    set { FieldPut("FROMPARTNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BOEKPARTNR {
		    get { return FieldGetLI("BOEKPARTNR"); }
		    set { FieldPut("BOEKPARTNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string CARTNR {
		    get { return FieldGetC("CARTNR"); }
		    set { FieldPut("CARTNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long CPARTIJNR {
		    get { return FieldGetLI("CPARTIJNR"); }
		    set { FieldPut("CPARTIJNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BRONPARTNR {
		    get { return FieldGetLI("BRONPARTNR"); }
		    set { FieldPut("BRONPARTNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string ARTNR {
		    get { return FieldGetC("ARTNR"); }
		    set { FieldPut("ARTNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long PARTIJNR {
		    get { return FieldGetLI("PARTIJNR"); }
		    set { FieldPut("PARTIJNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 100)
		/// </summary>
		public string PARTIJTXT {
		    get { return FieldGetC("PARTIJTXT"); }
		    set { FieldPut("PARTIJTXT", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool FACTIND {
		    // Logical columns of size 1 pair with bool and FieldGetL.
		    get { return FieldGetL("FACTIND"); }
		    set { FieldPut("FACTIND", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short ARTLEN {
		    // Integer columns of size 2 mostly pair with short and FieldGetSI, as here.
		    get { return FieldGetSI("ARTLEN"); }
		    set { FieldPut("ARTLEN", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short POTMAAT {
		    get { return FieldGetSI("POTMAAT"); }
		    set { FieldPut("POTMAAT", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string FUSTCOD {
		    get { return FieldGetC("FUSTCOD"); }
		    set { FieldPut("FUSTCOD", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string INKOPERNR {
		    get { return FieldGetC("INKOPERNR"); }
		    set { FieldPut("INKOPERNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 3)
		/// </summary>
		public string KWALCOD {
		    get { return FieldGetC("KWALCOD"); }
		    set { FieldPut("KWALCOD", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double INKPRIJS1 {
		    // Floating-point columns of size 10 pair with double and FieldGetF.
		    get { return FieldGetF("INKPRIJS1"); }
		    set { FieldPut("INKPRIJS1", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double INKPRIJS2 {
		    get { return FieldGetF("INKPRIJS2"); }
		    set { FieldPut("INKPRIJS2", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_1 {
		    get { return FieldGetF("PRIJSGRP_1"); }
		    set { FieldPut("PRIJSGRP_1", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_2 {
		    get { return FieldGetF("PRIJSGRP_2"); }
		    set { FieldPut("PRIJSGRP_2", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_3 {
		    get { return FieldGetF("PRIJSGRP_3"); }
		    set { FieldPut("PRIJSGRP_3", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_4 {
		    get { return FieldGetF("PRIJSGRP_4"); }
		    set { FieldPut("PRIJSGRP_4", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_5 {
		    get { return FieldGetF("PRIJSGRP_5"); }
		    set { FieldPut("PRIJSGRP_5", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double MAAKLOON {
		    get { return FieldGetF("MAAKLOON"); }
		    set { FieldPut("MAAKLOON", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHKOLLI {
		    get { return FieldGetI("INHKOLLI"); }
		    set { FieldPut("INHKOLLI", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHRESTANT {
		    get { return FieldGetI("INHRESTANT"); }
		    set { FieldPut("INHRESTANT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int FUSTAANTAL {
		    get { return FieldGetI("FUSTAANTAL"); }
		    set { FieldPut("FUSTAANTAL", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BOSAANTAL {
		    get { return FieldGetI("BOSAANTAL"); }
		    set { FieldPut("BOSAANTAL", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short KLOKNR {
		    get { return FieldGetSI("KLOKNR"); }
		    set { FieldPut("KLOKNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short GEWICHT {
		    get { return FieldGetSI("GEWICHT"); }
		    set { FieldPut("GEWICHT", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool PRIJSINV {
		    get { return FieldGetL("PRIJSINV"); }
		    set { FieldPut("PRIJSINV", value); }
		}
		/// <summary>
		/// Database column (Text, size 3)
		/// </summary>
		public string BRON {
		    get { return FieldGetC("BRON"); }
		    set { FieldPut("BRON", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string KLOKTRANS {
		    get { return FieldGetC("KLOKTRANS"); }
		    set { FieldPut("KLOKTRANS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long VPARTIJNR {
		    get { return FieldGetLI("VPARTIJNR"); }
		    set { FieldPut("VPARTIJNR", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool BOEKET {
		    get { return FieldGetL("BOEKET"); }
		    set { FieldPut("BOEKET", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool PICKCHK {
		    get { return FieldGetL("PICKCHK"); }
		    set { FieldPut("PICKCHK", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string VEILGRP {
		    get { return FieldGetC("VEILGRP"); }
		    set { FieldPut("VEILGRP", value); }
		}
		/// <summary>
		/// Database column (Text, size 5)
		/// </summary>
		public string INETAANB {
		    get { return FieldGetC("INETAANB"); }
		    set { FieldPut("INETAANB", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool BOXMARKER {
		    get { return FieldGetL("BOXMARKER"); }
		    set { FieldPut("BOXMARKER", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool CALCEMFUST {
		    get { return FieldGetL("CALCEMFUST"); }
		    set { FieldPut("CALCEMFUST", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double VOLUME {
		    get { return FieldGetF("VOLUME"); }
		    set { FieldPut("VOLUME", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int MAXSELL {
		    get { return FieldGetI("MAXSELL"); }
		    set { FieldPut("MAXSELL", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string COLOR {
		    get { return FieldGetC("COLOR"); }
		    set { FieldPut("COLOR", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double KOLPRIJS {
		    get { return FieldGetF("KOLPRIJS"); }
		    set { FieldPut("KOLPRIJS", value); }
		}
		/// <summary>
		/// Database column (Memo, size 255)
		/// </summary>
		public string OPMERKING {
		    // Memo columns are read with FieldGetMemo rather than FieldGetC, even though both come
		    // back as string. Keep the memo getter when touching this property.
		    get { return FieldGetMemo("OPMERKING"); }
		    set { FieldPut("OPMERKING", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int KENMERK {
		    get { return FieldGetI("KENMERK"); }
		    set { FieldPut("KENMERK", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short VE {
		    get { return FieldGetSI("VE"); }
		    set { FieldPut("VE", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime OPLOCATIE {
		    // TimeStamp column read with FieldGetTS. Swapping it for FieldGetD would change which
		    // reader the base class uses for this column.
		    get { return FieldGetTS("OPLOCATIE"); }
		    set { FieldPut("OPLOCATIE", value); }
		}
		/// <summary>
		/// Database column (Text, size 5)
		/// </summary>
		public string LOCATIE {
		    get { return FieldGetC("LOCATIE"); }
		    set { FieldPut("LOCATIE", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double OPRIJS2 {
		    get { return FieldGetF("OPRIJS2"); }
		    set { FieldPut("OPRIJS2", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int ORGIKOL {
		    get { return FieldGetI("ORGIKOL"); }
		    set { FieldPut("ORGIKOL", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double MINAFPRIJS {
		    get { return FieldGetF("MINAFPRIJS"); }
		    set { FieldPut("MINAFPRIJS", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string ZETELNR {
		    get { return FieldGetC("ZETELNR"); }
		    set { FieldPut("ZETELNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string HANDLING {
		    get { return FieldGetC("HANDLING"); }
		    set { FieldPut("HANDLING", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string VRIJETEKST {
		    get { return FieldGetC("VRIJETEKST"); }
		    set { FieldPut("VRIJETEKST", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool ONDERWEG {
		    get { return FieldGetL("ONDERWEG"); }
		    set { FieldPut("ONDERWEG", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BESTELPARTIJNR {
		    get { return FieldGetLI("BESTELPARTIJNR"); }
		    set { FieldPut("BESTELPARTIJNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 5)
		/// </summary>
		public string KEURCODE {
		    get { return FieldGetC("KEURCODE"); }
		    set { FieldPut("KEURCODE", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AANTALMAGAZIJN {
		    get { return FieldGetI("AANTALMAGAZIJN"); }
		    set { FieldPut("AANTALMAGAZIJN", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AANTALBINNEN {
		    get { return FieldGetI("AANTALBINNEN"); }
		    set { FieldPut("AANTALBINNEN", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long EXPARTIJNR {
		    // The 8-byte integer counterpart of the text column EXPARTIJNR2.
		    get { return FieldGetLI("EXPARTIJNR"); }
		    set { FieldPut("EXPARTIJNR", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime MODIFY {
		    get { return FieldGetTS("MODIFY"); }
		    set { FieldPut("MODIFY", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string SCANCODE {
		    get { return FieldGetC("SCANCODE"); }
		    set { FieldPut("SCANCODE", value); }
		}
		/// <summary>
		/// Database column (Memo, size 255)
		/// </summary>
		public string EXFOTOURL {
		    // Memo column, so FieldGetMemo is used here rather than FieldGetC.
		    get { return FieldGetMemo("EXFOTOURL"); }
		    set { FieldPut("EXFOTOURL", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double STPRIJS4 {
		    get { return FieldGetF("STPRIJS4"); }
		    set { FieldPut("STPRIJS4", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double STPRIJS5 {
		    get { return FieldGetF("STPRIJS5"); }
		    set { FieldPut("STPRIJS5", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S4 {
		    get { return FieldGetSI("S4"); }
		    set { FieldPut("S4", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S5 {
		    get { return FieldGetSI("S5"); }
		    set { FieldPut("S5", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AANTALMAGAZIJNBLOK {
		    get { return FieldGetI("AANTALMAGAZIJNBLOK"); }
		    set { FieldPut("AANTALMAGAZIJNBLOK", value); }
		}
		/// <summary>
		/// Database column (Text, size 5)
		/// </summary>
		public string MARKTVORM {
		    get { return FieldGetC("MARKTVORM"); }
		    set { FieldPut("MARKTVORM", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S6 {
		    get { return FieldGetSI("S6"); }
		    set { FieldPut("S6", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S7 {
		    get { return FieldGetSI("S7"); }
		    set { FieldPut("S7", value); }
		}
		/// <summary>
		/// Database column (Text, size 30)
		/// </summary>
		public string AANBIEDER {
		    get { return FieldGetC("AANBIEDER"); }
		    set { FieldPut("AANBIEDER", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int STAANTAL1 {
		    get { return FieldGetI("STAANTAL1"); }
		    set { FieldPut("STAANTAL1", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int STAANTAL2 {
		    get { return FieldGetI("STAANTAL2"); }
		    set { FieldPut("STAANTAL2", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int STAANTAL3 {
		    get { return FieldGetI("STAANTAL3"); }
		    set { FieldPut("STAANTAL3", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int STAANTAL4 {
		    get { return FieldGetI("STAANTAL4"); }
		    set { FieldPut("STAANTAL4", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int STAANTAL5 {
		    get { return FieldGetI("STAANTAL5"); }
		    set { FieldPut("STAANTAL5", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double STPRIJS1 {
		    get { return FieldGetF("STPRIJS1"); }
		    set { FieldPut("STPRIJS1", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double STPRIJS2 {
		    get { return FieldGetF("STPRIJS2"); }
		    set { FieldPut("STPRIJS2", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double STPRIJS3 {
		    get { return FieldGetF("STPRIJS3"); }
		    set { FieldPut("STPRIJS3", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool IBLOCK {
		    get { return FieldGetL("IBLOCK"); }
		    set { FieldPut("IBLOCK", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string EXPARTIJNR2 {
		    // EXPARTIJNR2 is a text column of size 25, unlike EXPARTIJNR, which is a long. Keep
		    // the two accessors distinct.
		    get { return FieldGetC("EXPARTIJNR2"); }
		    set { FieldPut("EXPARTIJNR2", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ETDELDAT {
		    get { return FieldGetTS("ETDELDAT"); }
		    set { FieldPut("ETDELDAT", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ETORDDAT {
		    get { return FieldGetTS("ETORDDAT"); }
		    set { FieldPut("ETORDDAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHBOS {
		    get { return FieldGetI("INHBOS"); }
		    set { FieldPut("INHBOS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long PARENTNR {
		    get { return FieldGetLI("PARENTNR"); }
		    set { FieldPut("PARENTNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHORIG {
		    get { return FieldGetI("INHORIG"); }
		    set { FieldPut("INHORIG", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int ORGIKOL2 {
		    get { return FieldGetI("ORGIKOL2"); }
		    set { FieldPut("ORGIKOL2", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double MINAFPRYS2 {
		    // MINAFPRYS2 is spelled with Y, and the string must match the table as it is, not
		    // MINAFPRIJS.
		    get { return FieldGetF("MINAFPRYS2"); }
		    set { FieldPut("MINAFPRYS2", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHPLAAT {
		    get { return FieldGetI("INHPLAAT"); }
		    set { FieldPut("INHPLAAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHKAR {
		    get { return FieldGetI("INHKAR"); }
		    set { FieldPut("INHKAR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE1 {
		    get { return FieldGetSI("SCODE1"); }
		    set { FieldPut("SCODE1", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE2 {
		    get { return FieldGetSI("SCODE2"); }
		    set { FieldPut("SCODE2", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE3 {
		    get { return FieldGetSI("SCODE3"); }
		    set { FieldPut("SCODE3", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE4 {
		    get { return FieldGetSI("SCODE4"); }
		    set { FieldPut("SCODE4", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE5 {
		    get { return FieldGetSI("SCODE5"); }
		    set { FieldPut("SCODE5", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE6 {
		    get { return FieldGetSI("SCODE6"); }
		    set { FieldPut("SCODE6", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short SCODE7 {
		    get { return FieldGetSI("SCODE7"); }
		    set { FieldPut("SCODE7", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S1 {
		    get { return FieldGetSI("S1"); }
		    set { FieldPut("S1", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S2 {
		    get { return FieldGetSI("S2"); }
		    set { FieldPut("S2", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short S3 {
		    get { return FieldGetSI("S3"); }
		    set { FieldPut("S3", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string BESTELOMS {
		    get { return FieldGetC("BESTELOMS"); }
		    set { FieldPut("BESTELOMS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int VERDTYPE {
		    get { return FieldGetI("VERDTYPE"); }
		    set { FieldPut("VERDTYPE", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int COLORNR {
		    get { return FieldGetI("COLORNR"); }
		    set { FieldPut("COLORNR", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ORGIPRIJS2 {
		    get { return FieldGetF("ORGIPRIJS2"); }
		    set { FieldPut("ORGIPRIJS2", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool ISGEPRIJSD {
		    get { return FieldGetL("ISGEPRIJSD"); }
		    set { FieldPut("ISGEPRIJSD", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool GEPRIJSD {
		    get { return FieldGetL("GEPRIJSD"); }
		    set { FieldPut("GEPRIJSD", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime SAMCREATIE {
		    get { return FieldGetTS("SAMCREATIE"); }
		    set { FieldPut("SAMCREATIE", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime CREATIE {
		    get { return FieldGetTS("CREATIE"); }
		    set { FieldPut("CREATIE", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int MAXINETDAG {
		    // The comment gives this column as Integer size 2, but the property is int and reads
		    // with FieldGetI rather than FieldGetSI. Callers see the int type, while the column
		    // itself holds a two-byte value.
		    get { return FieldGetI("MAXINETDAG"); }
		    set { FieldPut("MAXINETDAG", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime MELDTIJD {
		    get { return FieldGetTS("MELDTIJD"); }
		    set { FieldPut("MELDTIJD", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime LEVERBAAR {
		    get { return FieldGetD("LEVERBAAR"); }
		    set { FieldPut("LEVERBAAR", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool NULVERW {
		    get { return FieldGetL("NULVERW"); }
		    set { FieldPut("NULVERW", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_6 {
		    // PRIJSGRP_6 through PRIJSGRP_9 keep the underscore, as PRIJSGRP_1 through PRIJSGRP_5
		    // do.
		    get { return FieldGetF("PRIJSGRP_6"); }
		    set { FieldPut("PRIJSGRP_6", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_7 {
		    get { return FieldGetF("PRIJSGRP_7"); }
		    set { FieldPut("PRIJSGRP_7", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_8 {
		    get { return FieldGetF("PRIJSGRP_8"); }
		    set { FieldPut("PRIJSGRP_8", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP_9 {
		    get { return FieldGetF("PRIJSGRP_9"); }
		    set { FieldPut("PRIJSGRP_9", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP10 {
		    // From 10 onward the price-group columns drop the underscore (PRIJSGRP10, not
		    // PRIJSGRP_10). The name strings follow the table.
		    get { return FieldGetF("PRIJSGRP10"); }
		    set { FieldPut("PRIJSGRP10", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP11 {
		    get { return FieldGetF("PRIJSGRP11"); }
		    set { FieldPut("PRIJSGRP11", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP12 {
		    get { return FieldGetF("PRIJSGRP12"); }
		    set { FieldPut("PRIJSGRP12", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP13 {
		    get { return FieldGetF("PRIJSGRP13"); }
		    set { FieldPut("PRIJSGRP13", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP14 {
		    get { return FieldGetF("PRIJSGRP14"); }
		    set { FieldPut("PRIJSGRP14", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP15 {
		    get { return FieldGetF("PRIJSGRP15"); }
		    set { FieldPut("PRIJSGRP15", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP16 {
		    get { return FieldGetF("PRIJSGRP16"); }
		    set { FieldPut("PRIJSGRP16", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP17 {
		    get { return FieldGetF("PRIJSGRP17"); }
		    set { FieldPut("PRIJSGRP17", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP18 {
		    get { return FieldGetF("PRIJSGRP18"); }
		    set { FieldPut("PRIJSGRP18", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP19 {
		    get { return FieldGetF("PRIJSGRP19"); }
		    set { FieldPut("PRIJSGRP19", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSGRP20 {
		    get { return FieldGetF("PRIJSGRP20"); }
		    set { FieldPut("PRIJSGRP20", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string VERKCOD {
		    get { return FieldGetC("VERKCOD"); }
		    set { FieldPut("VERKCOD", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool SPECSAMGEV {
		    get { return FieldGetL("SPECSAMGEV"); }
		    set { FieldPut("SPECSAMGEV", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool STCKRPRNT {
		    get { return FieldGetL("STCKRPRNT"); }
		    set { FieldPut("STCKRPRNT", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string TEMPLTCODE {
		    get { return FieldGetC("TEMPLTCODE"); }
		    set { FieldPut("TEMPLTCODE", value); }
		}
		/// <summary>
		/// Database column (Text, size 160)
		/// </summary>
		public string DEFORDER {
		    get { return FieldGetC("DEFORDER"); }
		    set { FieldPut("DEFORDER", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool TELEZICHTB {
		    get { return FieldGetL("TELEZICHTB"); }
		    set { FieldPut("TELEZICHTB", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int VEILAANT {
		    get { return FieldGetI("VEILAANT"); }
		    set { FieldPut("VEILAANT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int SCANAANTAL {
		    get { return FieldGetI("SCANAANTAL"); }
		    set { FieldPut("SCANAANTAL", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int FOTOTYPE {
		    get { return FieldGetI("FOTOTYPE"); }
		    set { FieldPut("FOTOTYPE", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime FOTOLMOD {
		    get { return FieldGetTS("FOTOLMOD"); }
		    set { FieldPut("FOTOLMOD", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string FOTONAAM {
		    get { return FieldGetC("FOTONAAM"); }
		    set { FieldPut("FOTONAAM", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime BINNENTIJD {
		    get { return FieldGetTS("BINNENTIJD"); }
		    set { FieldPut("BINNENTIJD", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool INCOMPLETE {
		    get { return FieldGetL("INCOMPLETE"); }
		    set { FieldPut("INCOMPLETE", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime STICKERTYD {
		    get { return FieldGetTS("STICKERTYD"); }
		    set { FieldPut("STICKERTYD", value); }
		}
		/// <summary>
		/// Database column (Text, size 8)
		/// </summary>
		public string KWEKEREAN {
		    get { return FieldGetC("KWEKEREAN"); }
		    set { FieldPut("KWEKEREAN", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int KLEURKENM {
		    get { return FieldGetI("KLEURKENM"); }
		    set { FieldPut("KLEURKENM", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime EXPARTDAT {
		    get { return FieldGetD("EXPARTDAT"); }
		    set { FieldPut("EXPARTDAT", value); }
		}
		/// <summary>
		/// Database column (Text, size 3)
		/// </summary>
		public string LANDCOD {
		    get { return FieldGetC("LANDCOD"); }
		    set { FieldPut("LANDCOD", value); }
		}
		/// <summary>
		/// Database column (Text, size 13)
		/// </summary>
		public string FOTOID {
		    get { return FieldGetC("FOTOID"); }
		    set { FieldPut("FOTOID", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime CHECKDAT {
		    get { return FieldGetTS("CHECKDAT"); }
		    set { FieldPut("CHECKDAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int FLOSERVCOD {
		    get { return FieldGetI("FLOSERVCOD"); }
		    set { FieldPut("FLOSERVCOD", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ALGSTOPS {
		    get { return FieldGetF("ALGSTOPS"); }
		    set { FieldPut("ALGSTOPS", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ARTGRPOPS {
		    get { return FieldGetF("ARTGRPOPS"); }
		    set { FieldPut("ARTGRPOPS", value); }
		}
		/// <summary>
		/// Database column (Memo, size 255)
		/// </summary>
		public string OPMERKING2 {
		    // Memo column, so FieldGetMemo is used here rather than FieldGetC.
		    get { return FieldGetMemo("OPMERKING2"); }
		    set { FieldPut("OPMERKING2", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double GEBKOLPRYS {
		    get { return FieldGetF("GEBKOLPRYS"); }
		    set { FieldPut("GEBKOLPRYS", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string USERID {
		    get { return FieldGetC("USERID"); }
		    set { FieldPut("USERID", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double GEBKOLOPSL {
		    get { return FieldGetF("GEBKOLOPSL"); }
		    set { FieldPut("GEBKOLOPSL", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool MAAKFOTO {
		    get { return FieldGetL("MAAKFOTO"); }
		    set { FieldPut("MAAKFOTO", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double VOLUMELOS {
		    get { return FieldGetF("VOLUMELOS"); }
		    set { FieldPut("VOLUMELOS", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool CALCHFUST {
		    get { return FieldGetL("CALCHFUST"); }
		    set { FieldPut("CALCHFUST", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ORGMINAFPR {
		    get { return FieldGetF("ORGMINAFPR"); }
		    set { FieldPut("ORGMINAFPR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short INHDOOS {
		    get { return FieldGetSI("INHDOOS"); }
		    set { FieldPut("INHDOOS", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double VOLKILO {
		    get { return FieldGetF("VOLKILO"); }
		    set { FieldPut("VOLKILO", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int MINRESTANT {
		    get { return FieldGetI("MINRESTANT"); }
		    set { FieldPut("MINRESTANT", value); }
		}
		/// <summary>
		/// Database column (Text, size 64)
		/// </summary>
		public string EXTURL {
		    get { return FieldGetC("EXTURL"); }
		    set { FieldPut("EXTURL", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int TRANSROUTE {
		    get { return FieldGetI("TRANSROUTE"); }
		    set { FieldPut("TRANSROUTE", value); }
		}
		/// <summary>
		/// Database column (Text, size 15)
		/// </summary>
		public string PAKNR {
		    get { return FieldGetC("PAKNR"); }
		    set { FieldPut("PAKNR", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool INKPRYSSET {
		    get { return FieldGetL("INKPRYSSET"); }
		    set { FieldPut("INKPRYSSET", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long AANVKOPID {
		    get { return FieldGetLI("AANVKOPID"); }
		    set { FieldPut("AANVKOPID", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double AANBPRIJS {
		    get { return FieldGetF("AANBPRIJS"); }
		    set { FieldPut("AANBPRIJS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BEVESTIGD {
		    get { return FieldGetI("BEVESTIGD"); }
		    set { FieldPut("BEVESTIGD", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double KALEPRIJS {
		    get { return FieldGetF("KALEPRIJS"); }
		    set { FieldPut("KALEPRIJS", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool FUSTPRSGRP {
		    get { return FieldGetL("FUSTPRSGRP"); }
		    set { FieldPut("FUSTPRSGRP", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime EXHPARTDAT {
		    get { return FieldGetD("EXHPARTDAT"); }
		    set { FieldPut("EXHPARTDAT", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string EXHPARTTYD {
		    get { return FieldGetC("EXHPARTTYD"); }
		    set { FieldPut("EXHPARTTYD", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime FOTODAT {
		    get { return FieldGetTS("FOTODAT"); }
		    set { FieldPut("FOTODAT", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime STARTDATE {
		    get { return FieldGetTS("STARTDATE"); }
		    set { FieldPut("STARTDATE", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ENDDATE {
		    get { return FieldGetTS("ENDDATE"); }
		    set { FieldPut("ENDDATE", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime BINNENMARK {
		    get { return FieldGetTS("BINNENMARK"); }
		    set { FieldPut("BINNENMARK", value); }
		}
		/// <summary>
		/// Database column (Text, size 35)
		/// </summary>
		public string SHIPMENTNO {
		    get { return FieldGetC("SHIPMENTNO"); }
		    set { FieldPut("SHIPMENTNO", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BESTELART {
		    get { return FieldGetLI("BESTELART"); }
		    set { FieldPut("BESTELART", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int VEUNITCOD {
		    get { return FieldGetI("VEUNITCOD"); }
		    set { FieldPut("VEUNITCOD", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int KOLUNITCOD {
		    get { return FieldGetI("KOLUNITCOD"); }
		    set { FieldPut("KOLUNITCOD", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AANVKOLLI {
		    get { return FieldGetI("AANVKOLLI"); }
		    set { FieldPut("AANVKOLLI", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AANVDOZEN {
		    get { return FieldGetI("AANVDOZEN"); }
		    set { FieldPut("AANVDOZEN", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short FEATURECOD {
		    get { return FieldGetSI("FEATURECOD"); }
		    set { FieldPut("FEATURECOD", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double KVKPRIJS {
		    get { return FieldGetF("KVKPRIJS"); }
		    set { FieldPut("KVKPRIJS", value); }
		}
		/// <summary>
		/// Database column (Text, size 60)
		/// </summary>
		public string OPNUSER {
		    get { return FieldGetC("OPNUSER"); }
		    set { FieldPut("OPNUSER", value); }
		}
		/// <summary>
		/// Database column (Text, size 60)
		/// </summary>
		public string OPNVERK {
		    get { return FieldGetC("OPNVERK"); }
		    set { FieldPut("OPNVERK", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHBOXBEP {
		    get { return FieldGetI("INHBOXBEP"); }
		    set { FieldPut("INHBOXBEP", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime TEKOOPVAN {
		    get { return FieldGetTS("TEKOOPVAN"); }
		    set { FieldPut("TEKOOPVAN", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BEELDNR {
		    get { return FieldGetI("BEELDNR"); }
		    set { FieldPut("BEELDNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string BESTELCODE {
		    get { return FieldGetC("BESTELCODE"); }
		    set { FieldPut("BESTELCODE", value); }
		}
		/// <summary>
		/// Database column (Text, size 160)
		/// </summary>
		public string UPLOADFOTO {
		    get { return FieldGetC("UPLOADFOTO"); }
		    set { FieldPut("UPLOADFOTO", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int INHBATCH {
		    get { return FieldGetI("INHBATCH"); }
		    set { FieldPut("INHBATCH", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool XREADONLY {
		    // Logical column. The X prefix is part of the column name as it stands.
		    get { return FieldGetL("XREADONLY"); }
		    set { FieldPut("XREADONLY", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime KEURCHECK {
		    get { return FieldGetTS("KEURCHECK"); }
		    set { FieldPut("KEURCHECK", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ETFHSTART {
		    get { return FieldGetTS("ETFHSTART"); }
		    set { FieldPut("ETFHSTART", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ETFHEND {
		    get { return FieldGetTS("ETFHEND"); }
		    set { FieldPut("ETFHEND", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSINVAL {
		    get { return FieldGetF("PRIJSINVAL"); }
		    set { FieldPut("PRIJSINVAL", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime VERDORDDAT {
		    get { return FieldGetD("VERDORDDAT"); }
		    set { FieldPut("VERDORDDAT", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double AANVINKPRIJS {
		    get { return FieldGetF("AANVINKPRIJS"); }
		    set { FieldPut("AANVINKPRIJS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long COMPBESTID {
		    get { return FieldGetLI("COMPBESTID"); }
		    set { FieldPut("COMPBESTID", value); }
		}
		/// <summary>
		/// Database column (Text, size 40)
		/// </summary>
		public string EXLEVNAAM {
		    get { return FieldGetC("EXLEVNAAM"); }
		    set { FieldPut("EXLEVNAAM", value); }
		}
		/// <summary>
		/// Database column (Text, size 6)
		/// </summary>
		public string BOEKETDEBNR {
		    get { return FieldGetC("BOEKETDEBNR"); }
		    set { FieldPut("BOEKETDEBNR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BOEKETOPDR {
		    get { return FieldGetLI("BOEKETOPDR"); }
		    set { FieldPut("BOEKETOPDR", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime DEADLINE {
		    get { return FieldGetTS("DEADLINE"); }
		    set { FieldPut("DEADLINE", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime HOUDBAAR {
		    get { return FieldGetD("HOUDBAAR"); }
		    set { FieldPut("HOUDBAAR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BOEKETSTAT {
		    get { return FieldGetI("BOEKETSTAT"); }
		    set { FieldPut("BOEKETSTAT", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime LOCMODDATE {
		    get { return FieldGetTS("LOCMODDATE"); }
		    set { FieldPut("LOCMODDATE", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string LOCMODUSER {
		    get { return FieldGetC("LOCMODUSER"); }
		    set { FieldPut("LOCMODUSER", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime BOEKPRINT {
		    get { return FieldGetTS("BOEKPRINT"); }
		    set { FieldPut("BOEKPRINT", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string ASSORTINR {
		    get { return FieldGetC("ASSORTINR"); }
		    set { FieldPut("ASSORTINR", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string SCANCODE2 {
		    get { return FieldGetC("SCANCODE2"); }
		    set { FieldPut("SCANCODE2", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool MBARCODE {
		    get { return FieldGetL("MBARCODE"); }
		    set { FieldPut("MBARCODE", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int BDRAGER {
		    // Declared size 2 but exposed as int through FieldGetI. Changing it to short would
		    // change the public type seen by every caller.
		    get { return FieldGetI("BDRAGER"); }
		    set { FieldPut("BDRAGER", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BPRIO {
		    get { return FieldGetI("BPRIO"); }
		    set { FieldPut("BPRIO", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int RESERVED {
		    // RESERVED is a separate column from RESERVE and from ReservedForUserId. Each property
		    // is bound only to its own name string.
		    get { return FieldGetI("RESERVED"); }
		    set { FieldPut("RESERVED", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool ZONDERFOTO {
		    get { return FieldGetL("ZONDERFOTO"); }
		    set { FieldPut("ZONDERFOTO", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool BOEKVRIJ {
		    get { return FieldGetL("BOEKVRIJ"); }
		    set { FieldPut("BOEKVRIJ", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int HBOEKAANT {
		    // Declared size 2 but exposed as int through FieldGetI.
		    get { return FieldGetI("HBOEKAANT"); }
		    set { FieldPut("HBOEKAANT", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double KWALNIVEAU {
		    get { return FieldGetF("KWALNIVEAU"); }
		    set { FieldPut("KWALNIVEAU", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string EKTRFFON {
		    get { return FieldGetC("EKTRFFON"); }
		    set { FieldPut("EKTRFFON", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_D {
		    // The TEXT_D to TEXT_L columns are all text of size 50 and differ only by their
		    // letter.
		    get { return FieldGetC("TEXT_D"); }
		    set { FieldPut("TEXT_D", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_E {
		    get { return FieldGetC("TEXT_E"); }
		    set { FieldPut("TEXT_E", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_F {
		    get { return FieldGetC("TEXT_F"); }
		    set { FieldPut("TEXT_F", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_G {
		    get { return FieldGetC("TEXT_G"); }
		    set { FieldPut("TEXT_G", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_H {
		    get { return FieldGetC("TEXT_H"); }
		    set { FieldPut("TEXT_H", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_I {
		    get { return FieldGetC("TEXT_I"); }
		    set { FieldPut("TEXT_I", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_J {
		    get { return FieldGetC("TEXT_J"); }
		    set { FieldPut("TEXT_J", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_K {
		    get { return FieldGetC("TEXT_K"); }
		    set { FieldPut("TEXT_K", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string TEXT_L {
		    get { return FieldGetC("TEXT_L"); }
		    set { FieldPut("TEXT_L", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool GESPLITST {
		    get { return FieldGetL("GESPLITST"); }
		    set { FieldPut("GESPLITST", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool WSRESERVAT {
		    get { return FieldGetL("WSRESERVAT"); }
		    set { FieldPut("WSRESERVAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public short PARTDATTYP {
		    get { return FieldGetSI("PARTDATTYP"); }
		    set { FieldPut("PARTDATTYP", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ORGPARTPR {
		    get { return FieldGetF("ORGPARTPR"); }
		    set { FieldPut("ORGPARTPR", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string BOEKVERKCD {
		    get { return FieldGetC("BOEKVERKCD"); }
		    set { FieldPut("BOEKVERKCD", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long VERSCHEPID {
		    get { return FieldGetLI("VERSCHEPID"); }
		    set { FieldPut("VERSCHEPID", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long VSINKORDID {
		    get { return FieldGetLI("VSINKORDID"); }
		    set { FieldPut("VSINKORDID", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int MINKOOP {
		    // Declared size 2 but exposed as int through FieldGetI.
		    get { return FieldGetI("MINKOOP"); }
		    set { FieldPut("MINKOOP", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double HANDPRIJS {
		    get { return FieldGetF("HANDPRIJS"); }
		    set { FieldPut("HANDPRIJS", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double STAPOPSLAG {
		    get { return FieldGetF("STAPOPSLAG"); }
		    set { FieldPut("STAPOPSLAG", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRIJSINCL {
		    get { return FieldGetF("PRIJSINCL"); }
		    set { FieldPut("PRIJSINCL", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BOEKETTYPE {
		    get { return FieldGetI("BOEKETTYPE"); }
		    set { FieldPut("BOEKETTYPE", value); }
		}
		/// <summary>
		/// Database column (Text, size 50)
		/// </summary>
		public string DEFOMSCHR {
		    get { return FieldGetC("DEFOMSCHR"); }
		    set { FieldPut("DEFOMSCHR", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string FROMEXVRD {
		    get { return FieldGetC("FROMEXVRD"); }
		    set { FieldPut("FROMEXVRD", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int WEBMAXAANT {
		    get { return FieldGetI("WEBMAXAANT"); }
		    set { FieldPut("WEBMAXAANT", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double WEBFXPRS {
		    get { return FieldGetF("WEBFXPRS"); }
		    set { FieldPut("WEBFXPRS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int TELMAXAANT {
		    get { return FieldGetI("TELMAXAANT"); }
		    set { FieldPut("TELMAXAANT", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double TELFXPRS {
		    get { return FieldGetF("TELFXPRS"); }
		    set { FieldPut("TELFXPRS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int CCMAXAANT {
		    get { return FieldGetI("CCMAXAANT"); }
		    set { FieldPut("CCMAXAANT", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double CCFXPRS {
		    get { return FieldGetF("CCFXPRS"); }
		    set { FieldPut("CCFXPRS", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double DAMPRIJS {
		    get { return FieldGetF("DAMPRIJS"); }
		    set { FieldPut("DAMPRIJS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BOEKWERKID {
		    get { return FieldGetLI("BOEKWERKID"); }
		    set { FieldPut("BOEKWERKID", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime INLEESDAT {
		    get { return FieldGetTS("INLEESDAT"); }
		    set { FieldPut("INLEESDAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int OUDCORR {
		    // Declared size 2 but exposed as int through FieldGetI.
		    get { return FieldGetI("OUDCORR"); }
		    set { FieldPut("OUDCORR", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int RESERVE {
		    // Declared size 2 but exposed as int through FieldGetI. This column is distinct from
		    // RESERVED, which is a size-4 column.
		    get { return FieldGetI("RESERVE"); }
		    set { FieldPut("RESERVE", value); }
		}
		/// <summary>
		/// Database column (Text, size 7)
		/// </summary>
		public string DOORSCHDEB {
		    get { return FieldGetC("DOORSCHDEB"); }
		    set { FieldPut("DOORSCHDEB", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BINNENSTAT {
		    get { return FieldGetI("BINNENSTAT"); }
		    set { FieldPut("BINNENSTAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long BESTID {
		    get { return FieldGetLI("BESTID"); }
		    set { FieldPut("BESTID", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string BVFOTONAAM {
		    get { return FieldGetC("BVFOTONAAM"); }
		    set { FieldPut("BVFOTONAAM", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AANVAANT {
		    get { return FieldGetI("AANVAANT"); }
		    set { FieldPut("AANVAANT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int T01 {
		    get { return FieldGetI("T01"); }
		    set { FieldPut("T01", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int LOGAANTAL {
		    get { return FieldGetI("LOGAANTAL"); }
		    set { FieldPut("LOGAANTAL", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool SPECAANT {
		    get { return FieldGetL("SPECAANT"); }
		    set { FieldPut("SPECAANT", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime PICKCHKTS {
		    get { return FieldGetTS("PICKCHKTS"); }
		    set { FieldPut("PICKCHKTS", value); }
		}
		/// <summary>
		/// Database column (Text, size 8)
		/// </summary>
		public string EIGENCEL {
		    get { return FieldGetC("EIGENCEL"); }
		    set { FieldPut("EIGENCEL", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string KWEKBARC {
		    get { return FieldGetC("KWEKBARC"); }
		    set { FieldPut("KWEKBARC", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int CTRLBPRIO {
		    // Declared size 2 but exposed as int through FieldGetI.
		    get { return FieldGetI("CTRLBPRIO"); }
		    set { FieldPut("CTRLBPRIO", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string BESTOPM {
		    get { return FieldGetC("BESTOPM"); }
		    set { FieldPut("BESTOPM", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime PRINTDATE {
		    get { return FieldGetTS("PRINTDATE"); }
		    set { FieldPut("PRINTDATE", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool VERKLIMIET {
		    get { return FieldGetL("VERKLIMIET"); }
		    set { FieldPut("VERKLIMIET", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime VEILDAT {
		    get { return FieldGetTS("VEILDAT"); }
		    set { FieldPut("VEILDAT", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int BOEKPRINTS {
		    get { return FieldGetI("BOEKPRINTS"); }
		    set { FieldPut("BOEKPRINTS", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double EENMFOPSL {
		    get { return FieldGetF("EENMFOPSL"); }
		    set { FieldPut("EENMFOPSL", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool MOBILEFOTO {
		    get { return FieldGetL("MOBILEFOTO"); }
		    set { FieldPut("MOBILEFOTO", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int WMSAANTAL {
		    get { return FieldGetI("WMSAANTAL"); }
		    set { FieldPut("WMSAANTAL", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime TMRPRSOMLG {
		    get { return FieldGetTS("TMRPRSOMLG"); }
		    set { FieldPut("TMRPRSOMLG", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int DEADLINENR {
		    // Declared size 2 but exposed as int through FieldGetI.
		    get { return FieldGetI("DEADLINENR"); }
		    set { FieldPut("DEADLINENR", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PREINKOOP {
		    get { return FieldGetF("PREINKOOP"); }
		    set { FieldPut("PREINKOOP", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int DOOSNR {
		    get { return FieldGetI("DOOSNR"); }
		    set { FieldPut("DOOSNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 10)
		/// </summary>
		public string WMSLOC {
		    get { return FieldGetC("WMSLOC"); }
		    set { FieldPut("WMSLOC", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int OORSPRONG {
		    get { return FieldGetI("OORSPRONG"); }
		    set { FieldPut("OORSPRONG", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string MARKETEAN {
		    get { return FieldGetC("MARKETEAN"); }
		    set { FieldPut("MARKETEAN", value); }
		}
		/// <summary>
		/// Database column (Text, size 15)
		/// </summary>
		public string FORMCODE {
		    get { return FieldGetC("FORMCODE"); }
		    set { FieldPut("FORMCODE", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool AUTOFPROB {
		    get { return FieldGetL("AUTOFPROB"); }
		    set { FieldPut("AUTOFPROB", value); }
		}
		/// <summary>
		/// Database column (Text, size 6)
		/// </summary>
		public string FOUTOMSFK {
		    get { return FieldGetC("FOUTOMSFK"); }
		    set { FieldPut("FOUTOMSFK", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool VEVAST {
		    get { return FieldGetL("VEVAST"); }
		    set { FieldPut("VEVAST", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool PRIJSBEH {
		    get { return FieldGetL("PRIJSBEH"); }
		    set { FieldPut("PRIJSBEH", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string BOEKVUSER {
		    get { return FieldGetC("BOEKVUSER"); }
		    set { FieldPut("BOEKVUSER", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PRBEHBASPR {
		    get { return FieldGetF("PRBEHBASPR"); }
		    set { FieldPut("PRBEHBASPR", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool INKOPERKLR {
		    get { return FieldGetL("INKOPERKLR"); }
		    set { FieldPut("INKOPERKLR", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string FDGUIDSUP {
		    get { return FieldGetC("FDGUIDSUP"); }
		    set { FieldPut("FDGUIDSUP", value); }
		}
		/// <summary>
		/// Database column (Text, size 26)
		/// </summary>
		public string FDGUIDBAT {
		    get { return FieldGetC("FDGUIDBAT"); }
		    set { FieldPut("FDGUIDBAT", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double RETAILPRYS {
		    get { return FieldGetF("RETAILPRYS"); }
		    set { FieldPut("RETAILPRYS", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int DAGENKORT {
		    get { return FieldGetI("DAGENKORT"); }
		    set { FieldPut("DAGENKORT", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool PRINTPRSST {
		    get { return FieldGetL("PRINTPRSST"); }
		    set { FieldPut("PRINTPRSST", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int FIXEDCOUNT {
		    get { return FieldGetI("FIXEDCOUNT"); }
		    set { FieldPut("FIXEDCOUNT", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string SUPGUID {
		    get { return FieldGetC("SUPGUID"); }
		    set { FieldPut("SUPGUID", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool VPRSSTICK {
		    get { return FieldGetL("VPRSSTICK"); }
		    set { FieldPut("VPRSSTICK", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int RUNCODE {
		    get { return FieldGetI("RUNCODE"); }
		    set { FieldPut("RUNCODE", value); }
		}
		/// <summary>
		/// Database column (Text, size 30)
		/// </summary>
		public string FDSEQUENCENR {
		    get { return FieldGetC("FDSEQUENCENR"); }
		    set { FieldPut("FDSEQUENCENR", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool KuubOpslagBerekend {
		    // Mixed-case column name. The string is passed exactly as written, so its casing must
		    // stay as it is.
		    get { return FieldGetL("KuubOpslagBerekend"); }
		    set { FieldPut("KuubOpslagBerekend", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool NieuwePrijsstickerPrinten {
		    get { return FieldGetL("NieuwePrijsstickerPrinten"); }
		    set { FieldPut("NieuwePrijsstickerPrinten", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool MagInBandDoos {
		    get { return FieldGetL("MagInBandDoos"); }
		    set { FieldPut("MagInBandDoos", value); }
		}
		/// <summary>
		/// Database column (Integer, size 2)
		/// </summary>
		public int VerkoperGroep {
		    // Declared size 2 but exposed as int through FieldGetI.
		    get { return FieldGetI("VerkoperGroep"); }
		    set { FieldPut("VerkoperGroep", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long VERDEELID {
		    get { return FieldGetLI("VERDEELID"); }
		    set { FieldPut("VERDEELID", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string LevFactuurNummer {
		    get { return FieldGetC("LevFactuurNummer"); }
		    set { FieldPut("LevFactuurNummer", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long FloridayTradeItemSequence {
		    // Size-8 integer read as long through FieldGetLI.
		    get { return FieldGetLI("FloridayTradeItemSequence"); }
		    set { FieldPut("FloridayTradeItemSequence", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string KoopControleLevCod {
		    get { return FieldGetC("KoopControleLevCod"); }
		    set { FieldPut("KoopControleLevCod", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double HoesWerkKosten {
		    get { return FieldGetF("HoesWerkKosten"); }
		    set { FieldPut("HoesWerkKosten", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string FloridayTradeItemGuid {
		    get { return FieldGetC("FloridayTradeItemGuid"); }
		    set { FieldPut("FloridayTradeItemGuid", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string PLAATNR {
		    get { return FieldGetC("PLAATNR"); }
		    set { FieldPut("PLAATNR", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string FloridayRegionGln {
		    get { return FieldGetC("FloridayRegionGln"); }
		    set { FieldPut("FloridayRegionGln", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string FloridayAfleverGln {
		    get { return FieldGetC("FloridayAfleverGln"); }
		    set { FieldPut("FloridayAfleverGln", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int L12_AantalBossenInEenBundel {
		    // The column name includes the L12_ prefix and must be kept verbatim.
		    get { return FieldGetI("L12_AantalBossenInEenBundel"); }
		    set { FieldPut("L12_AantalBossenInEenBundel", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime PartijPrijsbeheerAfgevinktOp {
		    get { return FieldGetTS("PartijPrijsbeheerAfgevinktOp"); }
		    set { FieldPut("PartijPrijsbeheerAfgevinktOp", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ToekomstigeInkPrijs2 {
		    get { return FieldGetF("ToekomstigeInkPrijs2"); }
		    set { FieldPut("ToekomstigeInkPrijs2", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double ToekomstigeMinAfPrijs {
		    get { return FieldGetF("ToekomstigeMinAfPrijs"); }
		    set { FieldPut("ToekomstigeMinAfPrijs", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool VEHandmatigGewijzigd {
		    get { return FieldGetL("VEHandmatigGewijzigd"); }
		    set { FieldPut("VEHandmatigGewijzigd", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string BoxCodeVoorBinnenMelden {
		    get { return FieldGetC("BoxCodeVoorBinnenMelden"); }
		    set { FieldPut("BoxCodeVoorBinnenMelden", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string VeilingFactuurBarcode {
		    get { return FieldGetC("VeilingFactuurBarcode"); }
		    set { FieldPut("VeilingFactuurBarcode", value); }
		}
		/// <summary>
		/// Database column (Text, size 5)
		/// </summary>
		public string WSKoppelingsBeheerder {
		    get { return FieldGetC("WSKoppelingsBeheerder"); }
		    set { FieldPut("WSKoppelingsBeheerder", value); }
		}
		/// <summary>
		/// Database column (Text, size 5)
		/// </summary>
		public string VoorkeursLocatie {
		    get { return FieldGetC("VoorkeursLocatie"); }
		    set { FieldPut("VoorkeursLocatie", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool InhBosGezetMetBinnenMelden {
		    get { return FieldGetL("InhBosGezetMetBinnenMelden"); }
		    set { FieldPut("InhBosGezetMetBinnenMelden", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long ExternBestellingId {
		    get { return FieldGetLI("ExternBestellingId"); }
		    set { FieldPut("ExternBestellingId", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double WSLinearDimensionLength {
		    get { return FieldGetF("WSLinearDimensionLength"); }
		    set { FieldPut("WSLinearDimensionLength", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double WSLinearDimensionWidth {
		    get { return FieldGetF("WSLinearDimensionWidth"); }
		    set { FieldPut("WSLinearDimensionWidth", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double WSLinearDimensionHeight {
		    get { return FieldGetF("WSLinearDimensionHeight"); }
		    set { FieldPut("WSLinearDimensionHeight", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime PartijPrijsGeactualiseerd {
		    get { return FieldGetTS("PartijPrijsGeactualiseerd"); }
		    set { FieldPut("PartijPrijsGeactualiseerd", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime GeldigeOrderDatumVan {
		    get { return FieldGetTS("GeldigeOrderDatumVan"); }
		    set { FieldPut("GeldigeOrderDatumVan", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime GeldigeOrderDatumTM {
		    get { return FieldGetTS("GeldigeOrderDatumTM"); }
		    set { FieldPut("GeldigeOrderDatumTM", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime GeldigeLeverDatumVan {
		    get { return FieldGetTS("GeldigeLeverDatumVan"); }
		    set { FieldPut("GeldigeLeverDatumVan", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime GeldigeLeverDatumTM {
		    get { return FieldGetTS("GeldigeLeverDatumTM"); }
		    set { FieldPut("GeldigeLeverDatumTM", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ExportDatum {
		    get { return FieldGetTS("ExportDatum"); }
		    set { FieldPut("ExportDatum", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime LockedVoorHandmatigVerwijderen {
		    get { return FieldGetTS("LockedVoorHandmatigVerwijderen"); }
		    set { FieldPut("LockedVoorHandmatigVerwijderen", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string ARTTXT2 {
		    get { return FieldGetC("ARTTXT2"); }
		    set { FieldPut("ARTTXT2", value); }
		}
		/// <summary>
		/// Database column (Text, size 25)
		/// </summary>
		public string ARTTXT3 {
		    get { return FieldGetC("ARTTXT3"); }
		    set { FieldPut("ARTTXT3", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int VeilGroepExternCode {
		    get { return FieldGetI("VeilGroepExternCode"); }
		    set { FieldPut("VeilGroepExternCode", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long VeilGroepExternID {
		    get { return FieldGetLI("VeilGroepExternID"); }
		    set { FieldPut("VeilGroepExternID", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double EindPrijs {
		    get { return FieldGetF("EindPrijs"); }
		    set { FieldPut("EindPrijs", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string DefaultBoeketDragerCode {
		    get { return FieldGetC("DefaultBoeketDragerCode"); }
		    set { FieldPut("DefaultBoeketDragerCode", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long FustConversieID {
		    get { return FieldGetLI("FustConversieID"); }
		    set { FieldPut("FustConversieID", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long ReservationTextId {
		    get { return FieldGetLI("ReservationTextId"); }
		    set { FieldPut("ReservationTextId", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long FloridayOrderParcelId {
		    get { return FieldGetLI("FloridayOrderParcelId"); }
		    set { FieldPut("FloridayOrderParcelId", value); }
		}
		/// <summary>
		/// Database column (Text, size 32)
		/// </summary>
		public string FloridaySupplyLineType {
		    get { return FieldGetC("FloridaySupplyLineType"); }
		    set { FieldPut("FloridaySupplyLineType", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string ReservedForUserId {
		    get { return FieldGetC("ReservedForUserId"); }
		    set { FieldPut("ReservedForUserId", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string EanCode {
		    get { return FieldGetC("EanCode"); }
		    set { FieldPut("EanCode", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int AantalOnderweg {
		    get { return FieldGetI("AantalOnderweg"); }
		    set { FieldPut("AantalOnderweg", value); }
		}
		/// <summary>
		/// Database column (Date, size 8)
		/// </summary>
		public System.DateTime LosDatum {
		    get { return FieldGetD("LosDatum"); }
		    set { FieldPut("LosDatum", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime ProductExpirationDate {
		    get { return FieldGetTS("ProductExpirationDate"); }
		    set { FieldPut("ProductExpirationDate", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long ExternPartijId {
		    get { return FieldGetLI("ExternPartijId"); }
		    set { FieldPut("ExternPartijId", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool FloridayIsCustomerSpecific {
		    get { return FieldGetL("FloridayIsCustomerSpecific"); }
		    set { FieldPut("FloridayIsCustomerSpecific", value); }
		}
		/// <summary>
		/// Database column (TimeStamp, size 8)
		/// </summary>
		public System.DateTime InitialEstimatedDelivery {
		    get { return FieldGetTS("InitialEstimatedDelivery"); }
		    set { FieldPut("InitialEstimatedDelivery", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double HandlingCosts {
		    get { return FieldGetF("HandlingCosts"); }
		    set { FieldPut("HandlingCosts", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool VEExcludeFromUpdate {
		    get { return FieldGetL("VEExcludeFromUpdate"); }
		    set { FieldPut("VEExcludeFromUpdate", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool AanvoerKopVastStatus {
		    get { return FieldGetL("AanvoerKopVastStatus"); }
		    set { FieldPut("AanvoerKopVastStatus", value); }
		}
		/// <summary>
		/// Database column (Text, size 30)
		/// </summary>
		public string AgreementReferenceCode {
		    get { return FieldGetC("AgreementReferenceCode"); }
		    set { FieldPut("AgreementReferenceCode", value); }
		}
		/// <summary>
		/// Database column (Text, size 255)
		/// </summary>
		public string AgreementReferenceDescription {
		    get { return FieldGetC("AgreementReferenceDescription"); }
		    set { FieldPut("AgreementReferenceDescription", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double EersteOrgiPrijs2 {
		    get { return FieldGetF("EersteOrgiPrijs2"); }
		    set { FieldPut("EersteOrgiPrijs2", value); }
		}
		/// <summary>
		/// Database column (Logical, size 1)
		/// </summary>
		public bool AssortmentCreationOverride {
		    get { return FieldGetL("AssortmentCreationOverride"); }
		    set { FieldPut("AssortmentCreationOverride", value); }
		}
		/// <summary>
		/// Database column (Text, size 100)
		/// </summary>
		public string POCode {
		    get { return FieldGetC("POCode"); }
		    set { FieldPut("POCode", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double KalePrijsInValuta {
		    get { return FieldGetF("KalePrijsInValuta"); }
		    set { FieldPut("KalePrijsInValuta", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int ParcelLocationCode {
		    get { return FieldGetI("ParcelLocationCode"); }
		    set { FieldPut("ParcelLocationCode", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int OrderListBouquetVersion {
		    get { return FieldGetI("OrderListBouquetVersion"); }
		    set { FieldPut("OrderListBouquetVersion", value); }
		}
		/// <summary>
		/// Database column (Floating-point, size 10)
		/// </summary>
		public double PurchasePrice2FromFirstStock {
		    get { return FieldGetF("PurchasePrice2FromFirstStock"); }
		    set { FieldPut("PurchasePrice2FromFirstStock", value); }
		}
		/// <summary>
		/// Database column (Text, size 30)
		/// </summary>
		public string ExternalVisibilityCategory {
		    get { return FieldGetC("ExternalVisibilityCategory"); }
		    set { FieldPut("ExternalVisibilityCategory", value); }
		}
		/// <summary>
		/// Database column (Integer, size 4)
		/// </summary>
		public int CompositieType {
		    get { return FieldGetI("CompositieType"); }
		    set { FieldPut("CompositieType", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string Scancode3 {
		    // Scancode3 uses different casing from SCANCODE and SCANCODE2. Each property must keep
		    // the exact string of its own column.
		    get { return FieldGetC("Scancode3"); }
		    set { FieldPut("Scancode3", value); }
		}
		/// <summary>
		/// Database column (Integer, size 8)
		/// </summary>
		public long KortingsPercentage {
		    // Exposed as long through FieldGetLI because the column is an 8-byte integer, even
		    // though the name suggests a small number.
		    get { return FieldGetLI("KortingsPercentage"); }
		    set { FieldPut("KortingsPercentage", value); }
		}
		/// <summary>
		/// Database column (Text, size 16)
		/// </summary>
		public string FromDebNr {
		    get { return FieldGetC("FromDebNr"); }
		    set { FieldPut("FromDebNr", value); }
		}
		/// <summary>
		/// Database column (Text, size 20)
		/// </summary>
		public string FromOrdNr {
		    get { return FieldGetC("FromOrdNr"); }
		    // The last column in this class. A new column is added as another property in the same
		    // pattern, with the getter chosen to match its column kind.
		    set { FieldPut("FromOrdNr", value); }
		}

		#endregion Properties
	}
}
