/*
 * Exposes the columns of one table as typed C# properties on top of the DecoratedDbTable base,
 * which holds the wrapped Pelvirel.DbTable given at construction or later through SetDecorated. A
 * getter passes its column name as a string literal to a base reader chosen by the column's type:
 * FieldGetC or FieldGetMemo for strings, FieldGetSI, FieldGetI and FieldGetLI for whole numbers,
 * FieldGetF for doubles, FieldGetL for booleans, FieldGetD or FieldGetTS for dates, and FieldGetG
 * for Guids. Setters pass the same literal and the value to FieldPut, first widening short to int
 * and converting long to double. The class keeps no state of its own, so every access goes
 * straight to the base.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Declared abstract, so instances come from derived types. It adds no fields. Each property is
	/// a get/set pair that differs from the others only in three things: the column literal, the
	/// reader method, and, for short and long, the conversion done before FieldPut.
	/// </summary>
	public abstract class ORDERREG_BASE: Pelvirel.Data.Common.DecoratedDbTable, IStronglyTypedDbTable
	{ 
		/// <summary>
		/// Passes null to the base as the wrapped table, so an instance built this way starts
		/// without one. SetDecorated is the member in this class that supplies a table afterwards,
		/// and it should be called before the properties are used.
		/// </summary>
		public ORDERREG_BASE():base(null)
		{
		}
		/// <summary>
		/// Hands the table straight to the base with no check of its own. Passing null here gives
		/// the same starting point as the parameterless constructor, since both reach the base with
		/// the same argument.
		/// </summary>
		public ORDERREG_BASE(Pelvirel.DbTable decorated):base(decorated)
		{
		}
	
		/// <summary>
		/// Attaches or replaces the wrapped table after construction by forwarding it to the base's
		/// Set. No property caches a value, so nothing in this class needs refreshing after a
		/// switch; the next read or write simply goes through the base again.
		/// </summary>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
				Set(decorated);
		}
		
		/// <summary>
		/// Plain text columns pair FieldGetC with FieldPut for a string. The literal is the only
		/// link to the column, and the compiler cannot check it. It must be spelled the same in
		/// both accessors, or the getter and setter would address different names.
		/// </summary>
		public string FROMDEBNR
		{
			get { return FieldGetC("FROMDEBNR"); }
			set { FieldPut("FROMDEBNR", value); }
		}
		public string FROMORDNR
		{
			get { return FieldGetC("FROMORDNR"); }
			set { FieldPut("FROMORDNR", value); }
		}
		public string BOEKETDEBNR
		{
			get { return FieldGetC("BOEKETDEBNR"); }
			set { FieldPut("BOEKETDEBNR", value); }
		}
		public string ORIGDEBNR
		{
			get { return FieldGetC("ORIGDEBNR"); }
			set { FieldPut("ORIGDEBNR", value); }
		}
		/// <summary>
		/// DEBNR sits among several similarly named string columns: FROMDEBNR, BOEKETDEBNR,
		/// ORIGDEBNR and, further down, SUBDEBNR and MANTDEBNR. Each property passes only its own
		/// literal, so setting one never touches the name another uses.
		/// </summary>
		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}
		public string BESTORDNR
		{
			get { return FieldGetC("BESTORDNR"); }
			set { FieldPut("BESTORDNR", value); }
		}
		public string ORDNR
		{
			get { return FieldGetC("ORDNR"); }
			set { FieldPut("ORDNR", value); }
		}
		public string AFDELING
		{
			get { return FieldGetC("AFDELING"); }
			set { FieldPut("AFDELING", value); }
		}
		/// <summary>
		/// Short columns are read with FieldGetSI and widened to int for the write. Widening is
		/// exact across the whole short range of -32768 to 32767, so setting 12 hands FieldPut the
		/// int 12.
		/// </summary>
		public short FACTREGEL
		{
			get { return FieldGetSI("FACTREGEL"); }
			// The cast makes the argument an int, so the FieldPut call is resolved as for an int
			// value rather than a short one; no precision is lost.
			set { FieldPut("FACTREGEL", (int)value); }
		}
		public string EXARTNR
		{
			get { return FieldGetC("EXARTNR"); }
			set { FieldPut("EXARTNR", value); }
		}
		/// <summary>
		/// Long columns read through FieldGetLI but write a double. Alongside the short columns,
		/// this is the one case in the class where the write type differs from the property type.
		/// </summary>
		public long EXBKPARTNR
		{
			get { return FieldGetLI("EXBKPARTNR"); }
			// C# would convert long to double implicitly; the explicit cast only makes plain that
			// the value travels as a double. The getter above returns it as a long again through
			// FieldGetLI.
			set { FieldPut("EXBKPARTNR", (double)value); }
		}
		public string ARTNR
		{
			get { return FieldGetC("ARTNR"); }
			set { FieldPut("ARTNR", value); }
		}
		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}
		public string ARTGRPCOD
		{
			get { return FieldGetC("ARTGRPCOD"); }
			set { FieldPut("ARTGRPCOD", value); }
		}
		/// <summary>
		/// This date column reads through FieldGetD, while other DateTime properties such as
		/// SAMCREATIE use FieldGetTS. Both kinds write through the same FieldPut call, so the
		/// reader is the only place they differ and it has to match the column.
		/// </summary>
		public DateTime PARTIJDAT
		{
			get { return FieldGetD("PARTIJDAT"); }
			set { FieldPut("PARTIJDAT", value); }
		}
		/// <summary>
		/// Setting PARTIJNR to 4500123 passes 4500123.0 to FieldPut. Any long with a magnitude of
		/// at most 2^53, that is 9007199254740992, converts to double exactly.
		/// </summary>
		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", (double)value); }
		}
		/// <summary>
		/// Int columns need no conversion either way: FieldGetI supplies the value, and the int
		/// goes to FieldPut unchanged.
		/// </summary>
		public int TOTBESTELD
		{
			get { return FieldGetI("TOTBESTELD"); }
			set { FieldPut("TOTBESTELD", value); }
		}
		public int INGEPAKT
		{
			get { return FieldGetI("INGEPAKT"); }
			set { FieldPut("INGEPAKT", value); }
		}
		public string KOLLITXT
		{
			get { return FieldGetC("KOLLITXT"); }
			set { FieldPut("KOLLITXT", value); }
		}
		public int TOTKOLLI
		{
			get { return FieldGetI("TOTKOLLI"); }
			set { FieldPut("TOTKOLLI", value); }
		}
		public int INHKOLLI
		{
			get { return FieldGetI("INHKOLLI"); }
			set { FieldPut("INHKOLLI", value); }
		}
		public int BOSAANTAL
		{
			get { return FieldGetI("BOSAANTAL"); }
			set { FieldPut("BOSAANTAL", value); }
		}
		public short POTMAAT
		{
			get { return FieldGetSI("POTMAAT"); }
			set { FieldPut("POTMAAT", (int)value); }
		}
		/// <summary>
		/// Double columns read with FieldGetF and pass the value straight to FieldPut. Double is
		/// also the type long properties are converted to before their own writes.
		/// </summary>
		public double PART1PRIJS
		{
			get { return FieldGetF("PART1PRIJS"); }
			set { FieldPut("PART1PRIJS", value); }
		}
		public double PART2PRIJS
		{
			get { return FieldGetF("PART2PRIJS"); }
			set { FieldPut("PART2PRIJS", value); }
		}
		public double PART3PRIJS
		{
			get { return FieldGetF("PART3PRIJS"); }
			set { FieldPut("PART3PRIJS", value); }
		}
		public double VERKBEDRAG
		{
			get { return FieldGetF("VERKBEDRAG"); }
			set { FieldPut("VERKBEDRAG", value); }
		}
		public double MAAKLOON
		{
			get { return FieldGetF("MAAKLOON"); }
			set { FieldPut("MAAKLOON", value); }
		}
		public double TERMPRIJS
		{
			get { return FieldGetF("TERMPRIJS"); }
			set { FieldPut("TERMPRIJS", value); }
		}
		public string FUSTCOD
		{
			get { return FieldGetC("FUSTCOD"); }
			set { FieldPut("FUSTCOD", value); }
		}
		public int FUSTAANTAL
		{
			get { return FieldGetI("FUSTAANTAL"); }
			set { FieldPut("FUSTAANTAL", value); }
		}
		public double KOSTKORT
		{
			get { return FieldGetF("KOSTKORT"); }
			set { FieldPut("KOSTKORT", value); }
		}
		/// <summary>
		/// Boolean columns pair with FieldGetL rather than FieldGetC or FieldGetI. The setter
		/// passes the bool as is.
		/// </summary>
		public bool STICKERIND
		{
			get { return FieldGetL("STICKERIND"); }
			set { FieldPut("STICKERIND", value); }
		}
		public string SPECCOMIND
		{
			get { return FieldGetC("SPECCOMIND"); }
			set { FieldPut("SPECCOMIND", value); }
		}
		public int LEVTOTAAL
		{
			get { return FieldGetI("LEVTOTAAL"); }
			set { FieldPut("LEVTOTAAL", value); }
		}
		public string VERKCOD
		{
			get { return FieldGetC("VERKCOD"); }
			set { FieldPut("VERKCOD", value); }
		}
		public bool INKLISTIND
		{
			get { return FieldGetL("INKLISTIND"); }
			set { FieldPut("INKLISTIND", value); }
		}
		public bool INKLISTLOC
		{
			get { return FieldGetL("INKLISTLOC"); }
			set { FieldPut("INKLISTLOC", value); }
		}
		/// <summary>
		/// A caller holding an int must cast to short before assigning here. In the default
		/// unchecked context, (short)40000 becomes -25536, and that wrapped value is what the
		/// setter widens and writes.
		/// </summary>
		public short KLOKNR
		{
			get { return FieldGetSI("KLOKNR"); }
			set { FieldPut("KLOKNR", (int)value); }
		}
		public string DEVISIE
		{
			get { return FieldGetC("DEVISIE"); }
			set { FieldPut("DEVISIE", value); }
		}
		public string CELCOD
		{
			get { return FieldGetC("CELCOD"); }
			set { FieldPut("CELCOD", value); }
		}
		public string KWEKCOD
		{
			get { return FieldGetC("KWEKCOD"); }
			set { FieldPut("KWEKCOD", value); }
		}
		public string KWALCOD
		{
			get { return FieldGetC("KWALCOD"); }
			set { FieldPut("KWALCOD", value); }
		}
		/// <summary>
		/// Like PARTIJDAT, REGDAT reads through FieldGetD. The setter does not strip the time of
		/// day before calling FieldPut, so any trimming to a bare date has to happen before the
		/// value is assigned.
		/// </summary>
		public DateTime REGDAT
		{
			get { return FieldGetD("REGDAT"); }
			set { FieldPut("REGDAT", value); }
		}
		public double KG1000
		{
			get { return FieldGetF("KG1000"); }
			set { FieldPut("KG1000", value); }
		}
		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}
		public int INVTIJD
		{
			get { return FieldGetI("INVTIJD"); }
			set { FieldPut("INVTIJD", value); }
		}
		/// <summary>
		/// ARTLEN, and GEWICHT right after it, are short, so values above 32767 cannot be assigned
		/// without a cast by the caller. The setter itself only widens and cannot overflow.
		/// </summary>
		public short ARTLEN
		{
			get { return FieldGetSI("ARTLEN"); }
			set { FieldPut("ARTLEN", (int)value); }
		}
		public short GEWICHT
		{
			get { return FieldGetSI("GEWICHT"); }
			set { FieldPut("GEWICHT", (int)value); }
		}
		public long VPARTIJNR
		{
			get { return FieldGetLI("VPARTIJNR"); }
			set { FieldPut("VPARTIJNR", (double)value); }
		}
		public long PAKLIJSTNR
		{
			get { return FieldGetLI("PAKLIJSTNR"); }
			set { FieldPut("PAKLIJSTNR", (double)value); }
		}
		/// <summary>
		/// EXBARCODE is a long column, while EXBARCODE2 further down is a string column read with
		/// FieldGetC. The two pass different literals and different types and share no code.
		/// </summary>
		public long EXBARCODE
		{
			get { return FieldGetLI("EXBARCODE"); }
			set { FieldPut("EXBARCODE", (double)value); }
		}
		/// <summary>
		/// A 13-digit value such as 1234567890123 is below 2^53, so it converts to the double
		/// 1234567890123.0 with no change in its digits.
		/// </summary>
		public long BARCODE
		{
			get { return FieldGetLI("BARCODE"); }
			set { FieldPut("BARCODE", (double)value); }
		}
		public long BESTELART
		{
			get { return FieldGetLI("BESTELART"); }
			set { FieldPut("BESTELART", (double)value); }
		}
		public bool BOEKET
		{
			get { return FieldGetL("BOEKET"); }
			set { FieldPut("BOEKET", value); }
		}
		public string HANDLING
		{
			get { return FieldGetC("HANDLING"); }
			set { FieldPut("HANDLING", value); }
		}
		public string SCAN_USER
		{
			get { return FieldGetC("SCAN_USER"); }
			set { FieldPut("SCAN_USER", value); }
		}
		public DateTime SCAN_DATE
		{
			get { return FieldGetD("SCAN_DATE"); }
			set { FieldPut("SCAN_DATE", value); }
		}
		/// <summary>
		/// SCAN_TIME is read as a string through FieldGetC, although SCAN_DATE just above is a
		/// DateTime read through FieldGetD. Any combining of the two is left to callers.
		/// </summary>
		public string SCAN_TIME
		{
			get { return FieldGetC("SCAN_TIME"); }
			set { FieldPut("SCAN_TIME", value); }
		}
		public string LANDSTAT
		{
			get { return FieldGetC("LANDSTAT"); }
			set { FieldPut("LANDSTAT", value); }
		}
		public string LEVCOD
		{
			get { return FieldGetC("LEVCOD"); }
			set { FieldPut("LEVCOD", value); }
		}
		public bool CALCEMFUST
		{
			get { return FieldGetL("CALCEMFUST"); }
			set { FieldPut("CALCEMFUST", value); }
		}
		public string BESTSUB
		{
			get { return FieldGetC("BESTSUB"); }
			set { FieldPut("BESTSUB", value); }
		}
		public int EINDCHECK
		{
			get { return FieldGetI("EINDCHECK"); }
			set { FieldPut("EINDCHECK", value); }
		}
		public long FACTIDENT
		{
			get { return FieldGetLI("FACTIDENT"); }
			set { FieldPut("FACTIDENT", (double)value); }
		}
		public int LIJNSCAN
		{
			get { return FieldGetI("LIJNSCAN"); }
			set { FieldPut("LIJNSCAN", value); }
		}
		public bool ISINGEPAKT
		{
			get { return FieldGetL("ISINGEPAKT"); }
			set { FieldPut("ISINGEPAKT", value); }
		}
		public bool ISDOOS
		{
			get { return FieldGetL("ISDOOS"); }
			set { FieldPut("ISDOOS", value); }
		}
		public double BESTPRIJS
		{
			get { return FieldGetF("BESTPRIJS"); }
			set { FieldPut("BESTPRIJS", value); }
		}
		public string KLNTBESTID
		{
			get { return FieldGetC("KLNTBESTID"); }
			set { FieldPut("KLNTBESTID", value); }
		}
		public string AANBIED
		{
			get { return FieldGetC("AANBIED"); }
			set { FieldPut("AANBIED", value); }
		}
		public string BESTARTNR
		{
			get { return FieldGetC("BESTARTNR"); }
			set { FieldPut("BESTARTNR", value); }
		}
		public double VOLUME
		{
			get { return FieldGetF("VOLUME"); }
			set { FieldPut("VOLUME", value); }
		}
		/// <summary>
		/// The literal keeps the mixed casing of the property name exactly. Changing its casing
		/// changes the string the base receives, so it has to be edited with care.
		/// </summary>
		public double OrderRegelVolumeM3
		{
			get { return FieldGetF("OrderRegelVolumeM3"); }
			set { FieldPut("OrderRegelVolumeM3", value); }
		}
		public int KARINPAK
		{
			get { return FieldGetI("KARINPAK"); }
			set { FieldPut("KARINPAK", value); }
		}
		public int ORGIKOLLI
		{
			get { return FieldGetI("ORGIKOLLI"); }
			set { FieldPut("ORGIKOLLI", value); }
		}
		public double MINAFPRIJS
		{
			get { return FieldGetF("MINAFPRIJS"); }
			set { FieldPut("MINAFPRIJS", value); }
		}
		public double ORGPRIJS2
		{
			get { return FieldGetF("ORGPRIJS2"); }
			set { FieldPut("ORGPRIJS2", value); }
		}
		/// <summary>
		/// Memo columns are read with FieldGetMemo instead of FieldGetC, yet written through the
		/// same string FieldPut as ordinary text columns. The reader is the only place the two
		/// kinds differ.
		/// </summary>
		public string BESTOPM
		{
			get { return FieldGetMemo("BESTOPM"); }
			set { FieldPut("BESTOPM", value); }
		}
		public bool PTYVWD
		{
			get { return FieldGetL("PTYVWD"); }
			set { FieldPut("PTYVWD", value); }
		}
		/// <summary>
		/// SAMCREATIE and CREATIE after it read through FieldGetTS instead of FieldGetD. Swapping
		/// the reader would change how the stored value is obtained, even though the setter would
		/// stay the same.
		/// </summary>
		public DateTime SAMCREATIE
		{
			get { return FieldGetTS("SAMCREATIE"); }
			set { FieldPut("SAMCREATIE", value); }
		}
		public DateTime CREATIE
		{
			get { return FieldGetTS("CREATIE"); }
			set { FieldPut("CREATIE", value); }
		}
		/// <summary>
		/// OPMERKING is a memo column, whereas LIJNOPMERK and DETAILOPM further down are read
		/// through FieldGetC. The reader has to follow the column's storage kind, not how alike the
		/// names look.
		/// </summary>
		public string OPMERKING
		{
			get { return FieldGetMemo("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}
		public int VSTICKERS
		{
			get { return FieldGetI("VSTICKERS"); }
			set { FieldPut("VSTICKERS", value); }
		}
		public double ADVIESB
		{
			get { return FieldGetF("ADVIESB"); }
			set { FieldPut("ADVIESB", value); }
		}
		public double APB
		{
			get { return FieldGetF("APB"); }
			set { FieldPut("APB", value); }
		}
		public bool MOBSTICKER
		{
			get { return FieldGetL("MOBSTICKER"); }
			set { FieldPut("MOBSTICKER", value); }
		}
		public double KG1000B
		{
			get { return FieldGetF("KG1000B"); }
			set { FieldPut("KG1000B", value); }
		}
		public bool GEPRIJSD
		{
			get { return FieldGetL("GEPRIJSD"); }
			set { FieldPut("GEPRIJSD", value); }
		}
		/// <summary>
		/// K01 to K07 are seven int columns of identical shape. Each passes its own literal, so
		/// renaming one means changing the string in both of its accessors.
		/// </summary>
		public int K01
		{
			get { return FieldGetI("K01"); }
			set { FieldPut("K01", value); }
		}
		public int K02
		{
			get { return FieldGetI("K02"); }
			set { FieldPut("K02", value); }
		}
		public int K03
		{
			get { return FieldGetI("K03"); }
			set { FieldPut("K03", value); }
		}
		public int K04
		{
			get { return FieldGetI("K04"); }
			set { FieldPut("K04", value); }
		}
		public int K05
		{
			get { return FieldGetI("K05"); }
			set { FieldPut("K05", value); }
		}
		public int K06
		{
			get { return FieldGetI("K06"); }
			set { FieldPut("K06", value); }
		}
		public int K07
		{
			get { return FieldGetI("K07"); }
			set { FieldPut("K07", value); }
		}
		/// <summary>
		/// BKWALCOD is a separate text column from KWALCOD above. It sits between the K and P int
		/// runs but has no link to them in code.
		/// </summary>
		public string BKWALCOD
		{
			get { return FieldGetC("BKWALCOD"); }
			set { FieldPut("BKWALCOD", value); }
		}
		/// <summary>
		/// P01 to P03 repeat the int pattern of the K columns: FieldGetI to read, and the int
		/// passed unchanged to FieldPut.
		/// </summary>
		public int P01
		{
			get { return FieldGetI("P01"); }
			set { FieldPut("P01", value); }
		}
		public int P02
		{
			get { return FieldGetI("P02"); }
			set { FieldPut("P02", value); }
		}
		public int P03
		{
			get { return FieldGetI("P03"); }
			set { FieldPut("P03", value); }
		}
		public int SERVICEC
		{
			get { return FieldGetI("SERVICEC"); }
			set { FieldPut("SERVICEC", value); }
		}
		/// <summary>
		/// S4 and S5 sit here, while S1 to S3 and S6 to S10 appear further down. All are short
		/// columns read through FieldGetSI and widened to int for FieldPut; member order in a C#
		/// class has no effect on behavior.
		/// </summary>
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
		public int APERAK
		{
			get { return FieldGetI("APERAK"); }
			set { FieldPut("APERAK", value); }
		}
		public int INHBOS
		{
			get { return FieldGetI("INHBOS"); }
			set { FieldPut("INHBOS", value); }
		}
		public string SCANCODE
		{
			get { return FieldGetC("SCANCODE"); }
			set { FieldPut("SCANCODE", value); }
		}
		public bool FUSTCREDIT
		{
			get { return FieldGetL("FUSTCREDIT"); }
			set { FieldPut("FUSTCREDIT", value); }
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
		/// <summary>
		/// PRIJSGRP_1 to PRIJSGRP_9 carry an underscore, but from PRIJSGRP10 on the literals have
		/// none. The names therefore cannot be built from a number with one fixed pattern and must
		/// be written out as they are.
		/// </summary>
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
		public string BESTELOMS
		{
			get { return FieldGetC("BESTELOMS"); }
			set { FieldPut("BESTELOMS", value); }
		}
		public int VERDTYPE
		{
			get { return FieldGetI("VERDTYPE"); }
			set { FieldPut("VERDTYPE", value); }
		}
		public string SUBDEBNR
		{
			get { return FieldGetC("SUBDEBNR"); }
			set { FieldPut("SUBDEBNR", value); }
		}
		public string DETAILOPM
		{
			get { return FieldGetC("DETAILOPM"); }
			set { FieldPut("DETAILOPM", value); }
		}
		/// <summary>
		/// SCODE1 to SCODE10 are ten short columns with the same pattern. The digit in each literal
		/// matches the property name, and SCODE10 follows SCODE9 without zero padding.
		/// </summary>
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
		public short SCODE8
		{
			get { return FieldGetSI("SCODE8"); }
			set { FieldPut("SCODE8", (int)value); }
		}
		public short SCODE9
		{
			get { return FieldGetSI("SCODE9"); }
			set { FieldPut("SCODE9", (int)value); }
		}
		public short SCODE10
		{
			get { return FieldGetSI("SCODE10"); }
			set { FieldPut("SCODE10", (int)value); }
		}
		/// <summary>
		/// PARTIJPRIJS1, PARTIJPRIJS2 and the later PARTIJPRIJS22 are three independent double
		/// columns. Nothing in this class derives one from another or keeps them in step.
		/// </summary>
		public double PARTIJPRIJS1
		{
			get { return FieldGetF("PARTIJPRIJS1"); }
			set { FieldPut("PARTIJPRIJS1", value); }
		}
		/// <summary>
		/// S1 to S3 and S6 to S10 complete the S series begun by S4 and S5. Being short, each
		/// accepts only -32768 to 32767 from callers; a value of 300, for example, reaches FieldPut
		/// as the int 300.
		/// </summary>
		public short S1
		{
			get { return FieldGetSI("S1"); }
			set { FieldPut("S1", (int)value); }
		}
		public double PART1PRIJS2
		{
			get { return FieldGetF("PART1PRIJS2"); }
			set { FieldPut("PART1PRIJS2", value); }
		}
		public double PARTIJPRIJS2
		{
			get { return FieldGetF("PARTIJPRIJS2"); }
			set { FieldPut("PARTIJPRIJS2", value); }
		}
		public double MINAFPRS2
		{
			get { return FieldGetF("MINAFPRS2"); }
			set { FieldPut("MINAFPRS2", value); }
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
		public short S8
		{
			get { return FieldGetSI("S8"); }
			set { FieldPut("S8", (int)value); }
		}
		public short S9
		{
			get { return FieldGetSI("S9"); }
			set { FieldPut("S9", (int)value); }
		}
		public short S10
		{
			get { return FieldGetSI("S10"); }
			set { FieldPut("S10", (int)value); }
		}
		/// <summary>
		/// VE is a plain int column: FieldGetI reads it, and the int goes to FieldPut as is.
		/// </summary>
		public int VE
		{
			get { return FieldGetI("VE"); }
			set { FieldPut("VE", value); }
		}
		public string LOCATIE
		{
			get { return FieldGetC("LOCATIE"); }
			set { FieldPut("LOCATIE", value); }
		}
		public bool LASTMUT
		{
			get { return FieldGetL("LASTMUT"); }
			set { FieldPut("LASTMUT", value); }
		}
		/// <summary>
		/// EXFOTOURL is read as a memo through FieldGetMemo. Long text assigned here passes to
		/// FieldPut as given, with no trimming or length check in this class.
		/// </summary>
		public string EXFOTOURL
		{
			get { return FieldGetMemo("EXFOTOURL"); }
			set { FieldPut("EXFOTOURL", value); }
		}
		/// <summary>
		/// OPDRACHTNR follows the long pattern. A value such as 70001 reaches FieldPut as 70001.0,
		/// and FieldGetLI turns it back into a long on read.
		/// </summary>
		public long OPDRACHTNR
		{
			get { return FieldGetLI("OPDRACHTNR"); }
			set { FieldPut("OPDRACHTNR", (double)value); }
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
		/// <summary>
		/// From here to PRIJSGRP20, the literals drop the underscore used up to PRIJSGRP_9. All of
		/// these are double columns read through FieldGetF.
		/// </summary>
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
		/// <summary>
		/// PARENTBARC is a long column, like BARCODE and RESTBARC. Values up to 9007199254740992 in
		/// magnitude pass through the double conversion exactly.
		/// </summary>
		public long PARENTBARC
		{
			get { return FieldGetLI("PARENTBARC"); }
			set { FieldPut("PARENTBARC", (double)value); }
		}
		public bool ISCREDIT
		{
			get { return FieldGetL("ISCREDIT"); }
			set { FieldPut("ISCREDIT", value); }
		}
		public double ORGPARTPR
		{
			get { return FieldGetF("ORGPARTPR"); }
			set { FieldPut("ORGPARTPR", value); }
		}
		public string INFOCOD
		{
			get { return FieldGetC("INFOCOD"); }
			set { FieldPut("INFOCOD", value); }
		}
		public double CREDPRIJS
		{
			get { return FieldGetF("CREDPRIJS"); }
			set { FieldPut("CREDPRIJS", value); }
		}
		public bool ISCREDPRYS
		{
			get { return FieldGetL("ISCREDPRYS"); }
			set { FieldPut("ISCREDPRYS", value); }
		}
		/// <summary>
		/// OGHORDERNR is an int, unlike the long columns EXTBESTID and BESTID just after it. It is
		/// therefore read with FieldGetI, written without conversion, and limited to 2147483647.
		/// </summary>
		public int OGHORDERNR
		{
			get { return FieldGetI("OGHORDERNR"); }
			set { FieldPut("OGHORDERNR", value); }
		}
		public long EXTBESTID
		{
			get { return FieldGetLI("EXTBESTID"); }
			set { FieldPut("EXTBESTID", (double)value); }
		}
		/// <summary>
		/// BESTID uses FieldGetLI for reading and converts to double for FieldPut, the same as
		/// EXTBESTID above it.
		/// </summary>
		public long BESTID
		{
			get { return FieldGetLI("BESTID"); }
			set { FieldPut("BESTID", (double)value); }
		}
		/// <summary>
		/// BEVESTTIJD is one of the DateTime columns read through FieldGetTS. Its setter passes the
		/// DateTime unchanged to FieldPut.
		/// </summary>
		public DateTime BEVESTTIJD
		{
			get { return FieldGetTS("BEVESTTIJD"); }
			set { FieldPut("BEVESTTIJD", value); }
		}
		public double KLANTPRIJS
		{
			get { return FieldGetF("KLANTPRIJS"); }
			set { FieldPut("KLANTPRIJS", value); }
		}
		public int CREDAANT
		{
			get { return FieldGetI("CREDAANT"); }
			set { FieldPut("CREDAANT", value); }
		}
		public string TEMPLTCODE
		{
			get { return FieldGetC("TEMPLTCODE"); }
			set { FieldPut("TEMPLTCODE", value); }
		}
		public string DEFORDER
		{
			get { return FieldGetC("DEFORDER"); }
			set { FieldPut("DEFORDER", value); }
		}
		public bool KWDVERZ
		{
			get { return FieldGetL("KWDVERZ"); }
			set { FieldPut("KWDVERZ", value); }
		}
		/// <summary>
		/// PAKPRINT and FACTPRINT are DateTime columns read with FieldGetTS, while STKPRINT below
		/// is a bool read with FieldGetL. Similar names here imply no shared type.
		/// </summary>
		public DateTime PAKPRINT
		{
			get { return FieldGetTS("PAKPRINT"); }
			set { FieldPut("PAKPRINT", value); }
		}
		public DateTime FACTPRINT
		{
			get { return FieldGetTS("FACTPRINT"); }
			set { FieldPut("FACTPRINT", value); }
		}
		/// <summary>
		/// EXPARTIJNR is a long column, while EXPARTIJNR2 just after it is a string column read
		/// through FieldGetC. Code copying one to the other has to convert explicitly.
		/// </summary>
		public long EXPARTIJNR
		{
			get { return FieldGetLI("EXPARTIJNR"); }
			set { FieldPut("EXPARTIJNR", (double)value); }
		}
		public string EXPARTIJNR2
		{
			get { return FieldGetC("EXPARTIJNR2"); }
			set { FieldPut("EXPARTIJNR2", value); }
		}
		public double KLANTPRVAL
		{
			get { return FieldGetF("KLANTPRVAL"); }
			set { FieldPut("KLANTPRVAL", value); }
		}
		public int EKTAANTVER
		{
			get { return FieldGetI("EKTAANTVER"); }
			set { FieldPut("EKTAANTVER", value); }
		}
		public long HORDERBARC
		{
			get { return FieldGetLI("HORDERBARC"); }
			set { FieldPut("HORDERBARC", (double)value); }
		}
		public long BESTPARTNR
		{
			get { return FieldGetLI("BESTPARTNR"); }
			set { FieldPut("BESTPARTNR", (double)value); }
		}
		public string BESTCOD
		{
			get { return FieldGetC("BESTCOD"); }
			set { FieldPut("BESTCOD", value); }
		}
		/// <summary>
		/// ETDELDAT reads through FieldGetTS, unlike LEVERDATUM and ORDDAT further down, which use
		/// FieldGetD.
		/// </summary>
		public DateTime ETDELDAT
		{
			get { return FieldGetTS("ETDELDAT"); }
			set { FieldPut("ETDELDAT", value); }
		}
		public double ADVPRIJS
		{
			get { return FieldGetF("ADVPRIJS"); }
			set { FieldPut("ADVPRIJS", value); }
		}
		public bool STKPRINT
		{
			get { return FieldGetL("STKPRINT"); }
			set { FieldPut("STKPRINT", value); }
		}
		public int FLOSERVCOD
		{
			get { return FieldGetI("FLOSERVCOD"); }
			set { FieldPut("FLOSERVCOD", value); }
		}
		public string SLOTPLT
		{
			get { return FieldGetC("SLOTPLT"); }
			set { FieldPut("SLOTPLT", value); }
		}
		/// <summary>
		/// BESTOPM2 matches BESTOPM in being a memo column. Both use FieldGetMemo to read and the
		/// plain string FieldPut to write.
		/// </summary>
		public string BESTOPM2
		{
			get { return FieldGetMemo("BESTOPM2"); }
			set { FieldPut("BESTOPM2", value); }
		}
		public string PICKER
		{
			get { return FieldGetC("PICKER"); }
			set { FieldPut("PICKER", value); }
		}
		/// <summary>
		/// OPMERKING2, like OPMERKING, reads through FieldGetMemo. Opmerking3 near the end does the
		/// same under a differently cased literal.
		/// </summary>
		public string OPMERKING2
		{
			get { return FieldGetMemo("OPMERKING2"); }
			set { FieldPut("OPMERKING2", value); }
		}
		public string FOTONAAM
		{
			get { return FieldGetC("FOTONAAM"); }
			set { FieldPut("FOTONAAM", value); }
		}
		public string BRIEFNR
		{
			get { return FieldGetC("BRIEFNR"); }
			set { FieldPut("BRIEFNR", value); }
		}
		public string CORREDEN
		{
			get { return FieldGetC("CORREDEN"); }
			set { FieldPut("CORREDEN", value); }
		}
		public double TOTINK2
		{
			get { return FieldGetF("TOTINK2"); }
			set { FieldPut("TOTINK2", value); }
		}
		/// <summary>
		/// VERDEELID is a long column. An id of 123456 is handed to FieldPut as 123456.0.
		/// </summary>
		public long VERDEELID
		{
			get { return FieldGetLI("VERDEELID"); }
			set { FieldPut("VERDEELID", (double)value); }
		}
		public double GEBKOLOPS
		{
			get { return FieldGetF("GEBKOLOPS"); }
			set { FieldPut("GEBKOLOPS", value); }
		}
		public bool EKTOVERRID
		{
			get { return FieldGetL("EKTOVERRID"); }
			set { FieldPut("EKTOVERRID", value); }
		}
		public string CONTROLEUR
		{
			get { return FieldGetC("CONTROLEUR"); }
			set { FieldPut("CONTROLEUR", value); }
		}
		public int BOXPRINTED
		{
			get { return FieldGetI("BOXPRINTED"); }
			set { FieldPut("BOXPRINTED", value); }
		}
		public string VEILGRP
		{
			get { return FieldGetC("VEILGRP"); }
			set { FieldPut("VEILGRP", value); }
		}
		public double BASISPRIJS
		{
			get { return FieldGetF("BASISPRIJS"); }
			set { FieldPut("BASISPRIJS", value); }
		}
		public double VERWKOSTEN
		{
			get { return FieldGetF("VERWKOSTEN"); }
			set { FieldPut("VERWKOSTEN", value); }
		}
		public double VOLUMELOS
		{
			get { return FieldGetF("VOLUMELOS"); }
			set { FieldPut("VOLUMELOS", value); }
		}
		public bool CALCHFUST
		{
			get { return FieldGetL("CALCHFUST"); }
			set { FieldPut("CALCHFUST", value); }
		}
		public long RESTBARC
		{
			get { return FieldGetLI("RESTBARC"); }
			set { FieldPut("RESTBARC", (double)value); }
		}
		public bool ALTBESTEL
		{
			get { return FieldGetL("ALTBESTEL"); }
			set { FieldPut("ALTBESTEL", value); }
		}
		public double GEMVEILPR
		{
			get { return FieldGetF("GEMVEILPR"); }
			set { FieldPut("GEMVEILPR", value); }
		}
		/// <summary>
		/// INHDOOS is short, unlike the int INHKOLLI, INHBOS, INHPLAAT and INHKAR columns above.
		/// Callers holding an int must cast before assigning.
		/// </summary>
		public short INHDOOS
		{
			get { return FieldGetSI("INHDOOS"); }
			set { FieldPut("INHDOOS", (int)value); }
		}
		public double VOLKILO
		{
			get { return FieldGetF("VOLKILO"); }
			set { FieldPut("VOLKILO", value); }
		}
		public string KWEKEREAN
		{
			get { return FieldGetC("KWEKEREAN"); }
			set { FieldPut("KWEKEREAN", value); }
		}
		public double INVOERB
		{
			get { return FieldGetF("INVOERB"); }
			set { FieldPut("INVOERB", value); }
		}
		/// <summary>
		/// MARKERING is a short column, while BestelPartijMarkering further down is a string column
		/// read with FieldGetC. They use different literals and share nothing.
		/// </summary>
		public short MARKERING
		{
			get { return FieldGetSI("MARKERING"); }
			set { FieldPut("MARKERING", (int)value); }
		}
		public string LIJN_GRP
		{
			get { return FieldGetC("LIJN_GRP"); }
			set { FieldPut("LIJN_GRP", value); }
		}
		public string LIJN_TXT
		{
			get { return FieldGetC("LIJN_TXT"); }
			set { FieldPut("LIJN_TXT", value); }
		}
		public double RETPRIJS
		{
			get { return FieldGetF("RETPRIJS"); }
			set { FieldPut("RETPRIJS", value); }
		}
		public string RETPRSUSR
		{
			get { return FieldGetC("RETPRSUSR"); }
			set { FieldPut("RETPRSUSR", value); }
		}
		public bool RETPRNOMOD
		{
			get { return FieldGetL("RETPRNOMOD"); }
			set { FieldPut("RETPRNOMOD", value); }
		}
		public string LOCATIEV
		{
			get { return FieldGetC("LOCATIEV"); }
			set { FieldPut("LOCATIEV", value); }
		}
		public DateTime FLEUREXPTS
		{
			get { return FieldGetTS("FLEUREXPTS"); }
			set { FieldPut("FLEUREXPTS", value); }
		}
		public DateTime EDILEVDAT
		{
			get { return FieldGetTS("EDILEVDAT"); }
			set { FieldPut("EDILEVDAT", value); }
		}
		public DateTime EXPORTFACT
		{
			get { return FieldGetTS("EXPORTFACT"); }
			set { FieldPut("EXPORTFACT", value); }
		}
		public double PRODKOST
		{
			get { return FieldGetF("PRODKOST"); }
			set { FieldPut("PRODKOST", value); }
		}
		public double COMPKOST
		{
			get { return FieldGetF("COMPKOST"); }
			set { FieldPut("COMPKOST", value); }
		}
		public double VERKKOST
		{
			get { return FieldGetF("VERKKOST"); }
			set { FieldPut("VERKKOST", value); }
		}
		public string EXBARCODE2
		{
			get { return FieldGetC("EXBARCODE2"); }
			set { FieldPut("EXBARCODE2", value); }
		}
		public int ARTBARKEY
		{
			get { return FieldGetI("ARTBARKEY"); }
			set { FieldPut("ARTBARKEY", value); }
		}
		public double FUSTVERK
		{
			get { return FieldGetF("FUSTVERK"); }
			set { FieldPut("FUSTVERK", value); }
		}
		public double FUSTINK
		{
			get { return FieldGetF("FUSTINK"); }
			set { FieldPut("FUSTINK", value); }
		}
		public int ORGBESTINH
		{
			get { return FieldGetI("ORGBESTINH"); }
			set { FieldPut("ORGBESTINH", value); }
		}
		/// <summary>
		/// AKKOORD reads with FieldGetTS, and LEVERDATUM right after it reads with FieldGetD.
		/// Neighbouring DateTime properties do not share a reader.
		/// </summary>
		public DateTime AKKOORD
		{
			get { return FieldGetTS("AKKOORD"); }
			set { FieldPut("AKKOORD", value); }
		}
		public DateTime LEVERDATUM
		{
			get { return FieldGetD("LEVERDATUM"); }
			set { FieldPut("LEVERDATUM", value); }
		}
		public short FEATURECOD
		{
			get { return FieldGetSI("FEATURECOD"); }
			set { FieldPut("FEATURECOD", (int)value); }
		}
		/// <summary>
		/// PTYVWDAANT is a short column, while PTYVWDAantal further down is a separate int
		/// property. C# identifiers are case-sensitive, so both names can coexist, and each passes
		/// its own literal.
		/// </summary>
		public short PTYVWDAANT
		{
			get { return FieldGetSI("PTYVWDAANT"); }
			set { FieldPut("PTYVWDAANT", (int)value); }
		}
		public string BESTELCODE
		{
			get { return FieldGetC("BESTELCODE"); }
			set { FieldPut("BESTELCODE", value); }
		}
		public bool OPKPAKPRNT
		{
			get { return FieldGetL("OPKPAKPRNT"); }
			set { FieldPut("OPKPAKPRNT", value); }
		}
		public double CONSPRIJS
		{
			get { return FieldGetF("CONSPRIJS"); }
			set { FieldPut("CONSPRIJS", value); }
		}
		public string LPRMODUSR
		{
			get { return FieldGetC("LPRMODUSR"); }
			set { FieldPut("LPRMODUSR", value); }
		}
		/// <summary>
		/// ORDDAT reads through FieldGetD, as ORGORDDAT and FromOrdDat do later. The setter passes
		/// the full DateTime to FieldPut.
		/// </summary>
		public DateTime ORDDAT
		{
			get { return FieldGetD("ORDDAT"); }
			set { FieldPut("ORDDAT", value); }
		}
		public bool ISLEVBEST
		{
			get { return FieldGetL("ISLEVBEST"); }
			set { FieldPut("ISLEVBEST", value); }
		}
		public string BESTPCODE
		{
			get { return FieldGetC("BESTPCODE"); }
			set { FieldPut("BESTPCODE", value); }
		}
		public string BESTEXCODE
		{
			get { return FieldGetC("BESTEXCODE"); }
			set { FieldPut("BESTEXCODE", value); }
		}
		public string EDIWINKORD
		{
			get { return FieldGetC("EDIWINKORD"); }
			set { FieldPut("EDIWINKORD", value); }
		}
		public bool LIJNXVINK
		{
			get { return FieldGetL("LIJNXVINK"); }
			set { FieldPut("LIJNXVINK", value); }
		}
		public bool INKCREDIT
		{
			get { return FieldGetL("INKCREDIT"); }
			set { FieldPut("INKCREDIT", value); }
		}
		public string EXBVDOMSCH
		{
			get { return FieldGetC("EXBVDOMSCH"); }
			set { FieldPut("EXBVDOMSCH", value); }
		}
		/// <summary>
		/// KOPERNR is an int column, so its setter calls FieldPut with no cast, unlike the short
		/// and long columns.
		/// </summary>
		public int KOPERNR
		{
			get { return FieldGetI("KOPERNR"); }
			set { FieldPut("KOPERNR", value); }
		}
		public double EXPRIJS
		{
			get { return FieldGetF("EXPRIJS"); }
			set { FieldPut("EXPRIJS", value); }
		}
		public string LIJNOPMERK
		{
			get { return FieldGetC("LIJNOPMERK"); }
			set { FieldPut("LIJNOPMERK", value); }
		}
		public string EXVERDID
		{
			get { return FieldGetC("EXVERDID"); }
			set { FieldPut("EXVERDID", value); }
		}
		public string UITPFUST
		{
			get { return FieldGetC("UITPFUST"); }
			set { FieldPut("UITPFUST", value); }
		}
		public int UITPFUSTA
		{
			get { return FieldGetI("UITPFUSTA"); }
			set { FieldPut("UITPFUSTA", value); }
		}
		public bool FUSTCOPY
		{
			get { return FieldGetL("FUSTCOPY"); }
			set { FieldPut("FUSTCOPY", value); }
		}
		public string EXPICKTIJD
		{
			get { return FieldGetC("EXPICKTIJD"); }
			set { FieldPut("EXPICKTIJD", value); }
		}
		public bool CREDMAIL
		{
			get { return FieldGetL("CREDMAIL"); }
			set { FieldPut("CREDMAIL", value); }
		}
		public double PARTIJPRIJS22
		{
			get { return FieldGetF("PARTIJPRIJS22"); }
			set { FieldPut("PARTIJPRIJS22", value); }
		}
		public double HANDPRIJS
		{
			get { return FieldGetF("HANDPRIJS"); }
			set { FieldPut("HANDPRIJS", value); }
		}
		public int MONOBKINH
		{
			get { return FieldGetI("MONOBKINH"); }
			set { FieldPut("MONOBKINH", value); }
		}
		public int BESTCOLOR
		{
			get { return FieldGetI("BESTCOLOR"); }
			set { FieldPut("BESTCOLOR", value); }
		}
		public double INCLPRIJS
		{
			get { return FieldGetF("INCLPRIJS"); }
			set { FieldPut("INCLPRIJS", value); }
		}
		public string EKTRFFON
		{
			get { return FieldGetC("EKTRFFON"); }
			set { FieldPut("EKTRFFON", value); }
		}
		public DateTime KLAARTIME
		{
			get { return FieldGetTS("KLAARTIME"); }
			set { FieldPut("KLAARTIME", value); }
		}
		public string KLAARUSER
		{
			get { return FieldGetC("KLAARUSER"); }
			set { FieldPut("KLAARUSER", value); }
		}
		public bool INHKOL2TER
		{
			get { return FieldGetL("INHKOL2TER"); }
			set { FieldPut("INHKOL2TER", value); }
		}
		public DateTime SEENTIME
		{
			get { return FieldGetTS("SEENTIME"); }
			set { FieldPut("SEENTIME", value); }
		}
		public string SEENUSER
		{
			get { return FieldGetC("SEENUSER"); }
			set { FieldPut("SEENUSER", value); }
		}
		public int BESTELTYPE
		{
			get { return FieldGetI("BESTELTYPE"); }
			set { FieldPut("BESTELTYPE", value); }
		}
		public int ADVPRSTYPE
		{
			get { return FieldGetI("ADVPRSTYPE"); }
			set { FieldPut("ADVPRSTYPE", value); }
		}
		public string ORDERSPD
		{
			get { return FieldGetC("ORDERSPD"); }
			set { FieldPut("ORDERSPD", value); }
		}
		public int HUBCODE
		{
			get { return FieldGetI("HUBCODE"); }
			set { FieldPut("HUBCODE", value); }
		}
		/// <summary>
		/// ORGIKOLLI2 is a second int column next to ORGIKOLLI. Both are read and written
		/// independently, with no link between them here.
		/// </summary>
		public int ORGIKOLLI2
		{
			get { return FieldGetI("ORGIKOLLI2"); }
			set { FieldPut("ORGIKOLLI2", value); }
		}
		public string EFACTBARC
		{
			get { return FieldGetC("EFACTBARC"); }
			set { FieldPut("EFACTBARC", value); }
		}
		public double CONFPRIJS
		{
			get { return FieldGetF("CONFPRIJS"); }
			set { FieldPut("CONFPRIJS", value); }
		}
		public double VOLSYS
		{
			get { return FieldGetF("VOLSYS"); }
			set { FieldPut("VOLSYS", value); }
		}
		public double VOLLOSSYS
		{
			get { return FieldGetF("VOLLOSSYS"); }
			set { FieldPut("VOLLOSSYS", value); }
		}
		public bool ISCOMPART
		{
			get { return FieldGetL("ISCOMPART"); }
			set { FieldPut("ISCOMPART", value); }
		}
		/// <summary>
		/// PARTTYPE is a short column. Setting 5 hands FieldPut the int 5.
		/// </summary>
		public short PARTTYPE
		{
			get { return FieldGetSI("PARTTYPE"); }
			set { FieldPut("PARTTYPE", (int)value); }
		}
		public bool STKOVZPK
		{
			get { return FieldGetL("STKOVZPK"); }
			set { FieldPut("STKOVZPK", value); }
		}
		public bool FIXEDPRICE
		{
			get { return FieldGetL("FIXEDPRICE"); }
			set { FieldPut("FIXEDPRICE", value); }
		}
		/// <summary>
		/// TVSESID is converted to double on write and read back through FieldGetLI as a long.
		/// </summary>
		public long TVSESID
		{
			get { return FieldGetLI("TVSESID"); }
			set { FieldPut("TVSESID", (double)value); }
		}
		public long BRONVERDID
		{
			get { return FieldGetLI("BRONVERDID"); }
			set { FieldPut("BRONVERDID", (double)value); }
		}
		public bool EXTRAELEM
		{
			get { return FieldGetL("EXTRAELEM"); }
			set { FieldPut("EXTRAELEM", value); }
		}
		public long DEBREGNR
		{
			get { return FieldGetLI("DEBREGNR"); }
			set { FieldPut("DEBREGNR", (double)value); }
		}
		public int EXELEMID
		{
			get { return FieldGetI("EXELEMID"); }
			set { FieldPut("EXELEMID", value); }
		}
		public double TRANSPRIJS
		{
			get { return FieldGetF("TRANSPRIJS"); }
			set { FieldPut("TRANSPRIJS", value); }
		}
		public bool BOXBINNEN
		{
			get { return FieldGetL("BOXBINNEN"); }
			set { FieldPut("BOXBINNEN", value); }
		}
		public string FROMEXVRD
		{
			get { return FieldGetC("FROMEXVRD"); }
			set { FieldPut("FROMEXVRD", value); }
		}
		public bool WSBETAALD
		{
			get { return FieldGetL("WSBETAALD"); }
			set { FieldPut("WSBETAALD", value); }
		}
		public string BESTLOC
		{
			get { return FieldGetC("BESTLOC"); }
			set { FieldPut("BESTLOC", value); }
		}
		public long BOEKWERKID
		{
			get { return FieldGetLI("BOEKWERKID"); }
			set { FieldPut("BOEKWERKID", (double)value); }
		}
		public string KOWADIBARC
		{
			get { return FieldGetC("KOWADIBARC"); }
			set { FieldPut("KOWADIBARC", value); }
		}
		public double CREDVERREK
		{
			get { return FieldGetF("CREDVERREK"); }
			set { FieldPut("CREDVERREK", value); }
		}
		public DateTime VERDDAT
		{
			get { return FieldGetTS("VERDDAT"); }
			set { FieldPut("VERDDAT", value); }
		}
		public long CPARTIJNR
		{
			get { return FieldGetLI("CPARTIJNR"); }
			set { FieldPut("CPARTIJNR", (double)value); }
		}
		public string EINDKLANT
		{
			get { return FieldGetC("EINDKLANT"); }
			set { FieldPut("EINDKLANT", value); }
		}
		public bool SCAN_HAND
		{
			get { return FieldGetL("SCAN_HAND"); }
			set { FieldPut("SCAN_HAND", value); }
		}
		public bool ECMAILVRZ
		{
			get { return FieldGetL("ECMAILVRZ"); }
			set { FieldPut("ECMAILVRZ", value); }
		}
		/// <summary>
		/// ORGORDDAT reads through FieldGetD like ORDDAT. Both values are independent columns, and
		/// neither setter touches the other.
		/// </summary>
		public DateTime ORGORDDAT
		{
			get { return FieldGetD("ORGORDDAT"); }
			set { FieldPut("ORGORDDAT", value); }
		}
		/// <summary>
		/// EVENTCODE is a short column. Its write widens the value to int before FieldPut, which is
		/// exact for the whole short range.
		/// </summary>
		public short EVENTCODE
		{
			get { return FieldGetSI("EVENTCODE"); }
			set { FieldPut("EVENTCODE", (int)value); }
		}
		public string REFORDNR
		{
			get { return FieldGetC("REFORDNR"); }
			set { FieldPut("REFORDNR", value); }
		}
		public string SUBORDNR
		{
			get { return FieldGetC("SUBORDNR"); }
			set { FieldPut("SUBORDNR", value); }
		}
		public bool VKONTINK
		{
			get { return FieldGetL("VKONTINK"); }
			set { FieldPut("VKONTINK", value); }
		}
		public int KLANTORDNR
		{
			get { return FieldGetI("KLANTORDNR"); }
			set { FieldPut("KLANTORDNR", value); }
		}
		public bool PTYVWDREAD
		{
			get { return FieldGetL("PTYVWDREAD"); }
			set { FieldPut("PTYVWDREAD", value); }
		}
		public bool PVWEDIREAD
		{
			get { return FieldGetL("PVWEDIREAD"); }
			set { FieldPut("PVWEDIREAD", value); }
		}
		/// <summary>
		/// V22 is read as text through FieldGetC. The name is used only as the column literal.
		/// </summary>
		public string V22
		{
			get { return FieldGetC("V22"); }
			set { FieldPut("V22", value); }
		}
		public double BIMPPRIJS
		{
			get { return FieldGetF("BIMPPRIJS"); }
			set { FieldPut("BIMPPRIJS", value); }
		}
		public long RPARTIJNR
		{
			get { return FieldGetLI("RPARTIJNR"); }
			set { FieldPut("RPARTIJNR", (double)value); }
		}
		public int VEILKOPRNR
		{
			get { return FieldGetI("VEILKOPRNR"); }
			set { FieldPut("VEILKOPRNR", value); }
		}
		public string VEILKOPGLN
		{
			get { return FieldGetC("VEILKOPGLN"); }
			set { FieldPut("VEILKOPGLN", value); }
		}
		public int INPAKTYPE
		{
			get { return FieldGetI("INPAKTYPE"); }
			set { FieldPut("INPAKTYPE", value); }
		}
		public string FROMFACTNR
		{
			get { return FieldGetC("FROMFACTNR"); }
			set { FieldPut("FROMFACTNR", value); }
		}
		public double BTWBEDRAG
		{
			get { return FieldGetF("BTWBEDRAG"); }
			set { FieldPut("BTWBEDRAG", value); }
		}
		public bool BEELDBEXP
		{
			get { return FieldGetL("BEELDBEXP"); }
			set { FieldPut("BEELDBEXP", value); }
		}
		public bool BEELDBUPL
		{
			get { return FieldGetL("BEELDBUPL"); }
			set { FieldPut("BEELDBUPL", value); }
		}
		public int KARNUMMER
		{
			get { return FieldGetI("KARNUMMER"); }
			set { FieldPut("KARNUMMER", value); }
		}
		public string VOLDRAGER
		{
			get { return FieldGetC("VOLDRAGER"); }
			set { FieldPut("VOLDRAGER", value); }
		}
		/// <summary>
		/// TEXT_D to TEXT_L are nine string columns of the same shape. Each reads with FieldGetC
		/// and passes its own letter-suffixed literal.
		/// </summary>
		public string TEXT_D
		{
			get { return FieldGetC("TEXT_D"); }
			set { FieldPut("TEXT_D", value); }
		}
		public string TEXT_E
		{
			get { return FieldGetC("TEXT_E"); }
			set { FieldPut("TEXT_E", value); }
		}
		public string TEXT_F
		{
			get { return FieldGetC("TEXT_F"); }
			set { FieldPut("TEXT_F", value); }
		}
		public string TEXT_G
		{
			get { return FieldGetC("TEXT_G"); }
			set { FieldPut("TEXT_G", value); }
		}
		public string TEXT_H
		{
			get { return FieldGetC("TEXT_H"); }
			set { FieldPut("TEXT_H", value); }
		}
		public string TEXT_I
		{
			get { return FieldGetC("TEXT_I"); }
			set { FieldPut("TEXT_I", value); }
		}
		public string TEXT_J
		{
			get { return FieldGetC("TEXT_J"); }
			set { FieldPut("TEXT_J", value); }
		}
		public string TEXT_K
		{
			get { return FieldGetC("TEXT_K"); }
			set { FieldPut("TEXT_K", value); }
		}
		public string TEXT_L
		{
			get { return FieldGetC("TEXT_L"); }
			set { FieldPut("TEXT_L", value); }
		}
		/// <summary>
		/// VERKVCODE is a short column. The explicit int cast on write makes the FieldPut call
		/// resolve as for an int value.
		/// </summary>
		public short VERKVCODE
		{
			get { return FieldGetSI("VERKVCODE"); }
			set { FieldPut("VERKVCODE", (int)value); }
		}
		public string EXPAKLNR
		{
			get { return FieldGetC("EXPAKLNR"); }
			set { FieldPut("EXPAKLNR", value); }
		}
		public string VEILCOD
		{
			get { return FieldGetC("VEILCOD"); }
			set { FieldPut("VEILCOD", value); }
		}
		public bool NOPRIJSSTK
		{
			get { return FieldGetL("NOPRIJSSTK"); }
			set { FieldPut("NOPRIJSSTK", value); }
		}
		public double DAMPVERD
		{
			get { return FieldGetF("DAMPVERD"); }
			set { FieldPut("DAMPVERD", value); }
		}
		public double DAMPPRINT
		{
			get { return FieldGetF("DAMPPRINT"); }
			set { FieldPut("DAMPPRINT", value); }
		}
		public int BOSEENH
		{
			get { return FieldGetI("BOSEENH"); }
			set { FieldPut("BOSEENH", value); }
		}
		public double KOSTPRIJS
		{
			get { return FieldGetF("KOSTPRIJS"); }
			set { FieldPut("KOSTPRIJS", value); }
		}
		public string ORDERREF
		{
			get { return FieldGetC("ORDERREF"); }
			set { FieldPut("ORDERREF", value); }
		}
		public double WEBTRANS
		{
			get { return FieldGetF("WEBTRANS"); }
			set { FieldPut("WEBTRANS", value); }
		}
		public int BOSINHKLANT
		{
			get { return FieldGetI("BOSINHKLANT"); }
			set { FieldPut("BOSINHKLANT", value); }
		}
		public string IDIMPORT
		{
			get { return FieldGetC("IDIMPORT"); }
			set { FieldPut("IDIMPORT", value); }
		}
		public string KWEKNRIMP
		{
			get { return FieldGetC("KWEKNRIMP"); }
			set { FieldPut("KWEKNRIMP", value); }
		}
		public string WINKNRIMP
		{
			get { return FieldGetC("WINKNRIMP"); }
			set { FieldPut("WINKNRIMP", value); }
		}
		public long FROMVERPID
		{
			get { return FieldGetLI("FROMVERPID"); }
			set { FieldPut("FROMVERPID", (double)value); }
		}
		public double PRSPRE1EWZ
		{
			get { return FieldGetF("PRSPRE1EWZ"); }
			set { FieldPut("PRSPRE1EWZ", value); }
		}
		public string PRSWZUSER
		{
			get { return FieldGetC("PRSWZUSER"); }
			set { FieldPut("PRSWZUSER", value); }
		}
		public int AANTALBOSB
		{
			get { return FieldGetI("AANTALBOSB"); }
			set { FieldPut("AANTALBOSB", value); }
		}
		/// <summary>
		/// VOLUMETYPE is short, so a caller's int needs a cast; for example, (short)3 reaches
		/// FieldPut as the int 3.
		/// </summary>
		public short VOLUMETYPE
		{
			get { return FieldGetSI("VOLUMETYPE"); }
			set { FieldPut("VOLUMETYPE", (int)value); }
		}
		public int VRTNR
		{
			get { return FieldGetI("VRTNR"); }
			set { FieldPut("VRTNR", value); }
		}
		/// <summary>
		/// BRONBARC, a long, converts to double for FieldPut. A 13-digit value is well under 2^53
		/// and passes exactly.
		/// </summary>
		public long BRONBARC
		{
			get { return FieldGetLI("BRONBARC"); }
			set { FieldPut("BRONBARC", (double)value); }
		}
		public int ORGAANTAL
		{
			get { return FieldGetI("ORGAANTAL"); }
			set { FieldPut("ORGAANTAL", value); }
		}
		public double GEBKOLOPSL
		{
			get { return FieldGetF("GEBKOLOPSL"); }
			set { FieldPut("GEBKOLOPSL", value); }
		}
		public string BESTEANCOD
		{
			get { return FieldGetC("BESTEANCOD"); }
			set { FieldPut("BESTEANCOD", value); }
		}
		public string MANTDEBNR
		{
			get { return FieldGetC("MANTDEBNR"); }
			set { FieldPut("MANTDEBNR", value); }
		}
		/// <summary>
		/// STKPRTDT reads with FieldGetTS, while STKPRINT above is a bool read with FieldGetL.
		/// </summary>
		public DateTime STKPRTDT
		{
			get { return FieldGetTS("STKPRTDT"); }
			set { FieldPut("STKPRTDT", value); }
		}
		public string LOGCODE
		{
			get { return FieldGetC("LOGCODE"); }
			set { FieldPut("LOGCODE", value); }
		}
		public double KALEPRIJS
		{
			get { return FieldGetF("KALEPRIJS"); }
			set { FieldPut("KALEPRIJS", value); }
		}
		public double BESTBASPRS
		{
			get { return FieldGetF("BESTBASPRS"); }
			set { FieldPut("BESTBASPRS", value); }
		}
		public double BESTKOSPRS
		{
			get { return FieldGetF("BESTKOSPRS"); }
			set { FieldPut("BESTKOSPRS", value); }
		}
		public string FDGUIDSUP
		{
			get { return FieldGetC("FDGUIDSUP"); }
			set { FieldPut("FDGUIDSUP", value); }
		}
		public string FDGUIDSALE
		{
			get { return FieldGetC("FDGUIDSALE"); }
			set { FieldPut("FDGUIDSALE", value); }
		}
		public long VERPID
		{
			get { return FieldGetLI("VERPID"); }
			set { FieldPut("VERPID", (double)value); }
		}
		public string VEREXARTNR
		{
			get { return FieldGetC("VEREXARTNR"); }
			set { FieldPut("VEREXARTNR", value); }
		}
		public string KEURCODE
		{
			get { return FieldGetC("KEURCODE"); }
			set { FieldPut("KEURCODE", value); }
		}
		public long COMMID
		{
			get { return FieldGetLI("COMMID"); }
			set { FieldPut("COMMID", (double)value); }
		}
		/// <summary>
		/// The Oorsprongs properties use mixed-case literals, unlike the upper-case columns at the
		/// start of the class. The base receives each string exactly as written here.
		/// </summary>
		public string OorsprongsDebNr
		{
			get { return FieldGetC("OorsprongsDebNr"); }
			set { FieldPut("OorsprongsDebNr", value); }
		}
		public string OorsprongsOrdNr
		{
			get { return FieldGetC("OorsprongsOrdNr"); }
			set { FieldPut("OorsprongsOrdNr", value); }
		}
		public string OorsprongsFactNr
		{
			get { return FieldGetC("OorsprongsFactNr"); }
			set { FieldPut("OorsprongsFactNr", value); }
		}
		public bool AfTuin
		{
			get { return FieldGetL("AfTuin"); }
			set { FieldPut("AfTuin", value); }
		}
		public bool OpLaan
		{
			get { return FieldGetL("OpLaan"); }
			set { FieldPut("OpLaan", value); }
		}
		public int ColorNrPartij
		{
			get { return FieldGetI("ColorNrPartij"); }
			set { FieldPut("ColorNrPartij", value); }
		}
		public double BoeketStappenTotaalOpslag
		{
			get { return FieldGetF("BoeketStappenTotaalOpslag"); }
			set { FieldPut("BoeketStappenTotaalOpslag", value); }
		}
		/// <summary>
		/// PTYVWDAantal is an int, while PTYVWDAANT above is a short. The two differ only in
		/// casing, so an autocomplete slip picks the wrong type and column.
		/// </summary>
		public int PTYVWDAantal
		{
			get { return FieldGetI("PTYVWDAantal"); }
			set { FieldPut("PTYVWDAantal", value); }
		}
		public string KwekerArtikelnummer
		{
			get { return FieldGetC("KwekerArtikelnummer"); }
			set { FieldPut("KwekerArtikelnummer", value); }
		}
		/// <summary>
		/// AantalInDouaneVerzamelfactuur is a plain int column that reads with FieldGetI and writes
		/// without conversion.
		/// </summary>
		public int AantalInDouaneVerzamelfactuur
		{
			get { return FieldGetI("AantalInDouaneVerzamelfactuur"); }
			set { FieldPut("AantalInDouaneVerzamelfactuur", value); }
		}
		/// <summary>
		/// Free is a bool column read with FieldGetL. The property name is an ordinary identifier
		/// and passes as the literal Free.
		/// </summary>
		public bool Free
		{
			get { return FieldGetL("Free"); }
			set { FieldPut("Free", value); }
		}
		public long FromBarcode
		{
			get { return FieldGetLI("FromBarcode"); }
			set { FieldPut("FromBarcode", (double)value); }
		}
		public string VoertuigNrPDA
		{
			get { return FieldGetC("VoertuigNrPDA"); }
			set { FieldPut("VoertuigNrPDA", value); }
		}
		public string EktFoto
		{
			get { return FieldGetC("EktFoto"); }
			set { FieldPut("EktFoto", value); }
		}
		public double HoesWerkKosten
		{
			get { return FieldGetF("HoesWerkKosten"); }
			set { FieldPut("HoesWerkKosten", value); }
		}
		public string FloridaySalesOrderId
		{
			get { return FieldGetC("FloridaySalesOrderId"); }
			set { FieldPut("FloridaySalesOrderId", value); }
		}
		public string DeliveryOrderId
		{
			get { return FieldGetC("DeliveryOrderId"); }
			set { FieldPut("DeliveryOrderId", value); }
		}
		public string FulfillmentRequestId
		{
			get { return FieldGetC("FulfillmentRequestId"); }
			set { FieldPut("FulfillmentRequestId", value); }
		}
		/// <summary>
		/// DeliveryDateTime reads through FieldGetTS. A full DateTime, including time of day, goes
		/// to FieldPut unchanged.
		/// </summary>
		public DateTime DeliveryDateTime
		{
			get { return FieldGetTS("DeliveryDateTime"); }
			set { FieldPut("DeliveryDateTime", value); }
		}
		public int L12_AantalBossenInEenBundel
		{
			get { return FieldGetI("L12_AantalBossenInEenBundel"); }
			set { FieldPut("L12_AantalBossenInEenBundel", value); }
		}
		public bool IsDouaneRegel
		{
			get { return FieldGetL("IsDouaneRegel"); }
			set { FieldPut("IsDouaneRegel", value); }
		}
		public long CCBarcode
		{
			get { return FieldGetLI("CCBarcode"); }
			set { FieldPut("CCBarcode", (double)value); }
		}
		/// <summary>
		/// SCANCODE2 and Scancode3 further down are separate string columns from SCANCODE. Their
		/// literals differ in casing as well as in suffix.
		/// </summary>
		public string SCANCODE2
		{
			get { return FieldGetC("SCANCODE2"); }
			set { FieldPut("SCANCODE2", value); }
		}
		/// <summary>
		/// BoeketId is long, not int like EXELEMID or ARTBARKEY. Writes go through the double
		/// conversion, exact up to 2^53.
		/// </summary>
		public long BoeketId
		{
			get { return FieldGetLI("BoeketId"); }
			set { FieldPut("BoeketId", (double)value); }
		}
		public long FustConversieID
		{
			get { return FieldGetLI("FustConversieID"); }
			set { FieldPut("FustConversieID", (double)value); }
		}
		public bool PrijsstickerExport
		{
			get { return FieldGetL("PrijsstickerExport"); }
			set { FieldPut("PrijsstickerExport", value); }
		}
		public string BronDevisie
		{
			get { return FieldGetC("BronDevisie"); }
			set { FieldPut("BronDevisie", value); }
		}
		public long TrackTraceId
		{
			get { return FieldGetLI("TrackTraceId"); }
			set { FieldPut("TrackTraceId", (double)value); }
		}
		public long VerpakFustId
		{
			get { return FieldGetLI("VerpakFustId"); }
			set { FieldPut("VerpakFustId", (double)value); }
		}
		public double BestellijstKostprijsOriginal
		{
			get { return FieldGetF("BestellijstKostprijsOriginal"); }
			set { FieldPut("BestellijstKostprijsOriginal", value); }
		}
		public bool AllesGecrediteerd
		{
			get { return FieldGetL("AllesGecrediteerd"); }
			set { FieldPut("AllesGecrediteerd", value); }
		}
		public double GecalculeerdTransport
		{
			get { return FieldGetF("GecalculeerdTransport"); }
			set { FieldPut("GecalculeerdTransport", value); }
		}
		public bool HandmatigGeprijst
		{
			get { return FieldGetL("HandmatigGeprijst"); }
			set { FieldPut("HandmatigGeprijst", value); }
		}
		public string HandmatigGeprijstDoor
		{
			get { return FieldGetC("HandmatigGeprijstDoor"); }
			set { FieldPut("HandmatigGeprijstDoor", value); }
		}
		public DateTime HandmatigGeprijstDatum
		{
			get { return FieldGetTS("HandmatigGeprijstDatum"); }
			set { FieldPut("HandmatigGeprijstDatum", value); }
		}
		public string BestelPartijMarkering
		{
			get { return FieldGetC("BestelPartijMarkering"); }
			set { FieldPut("BestelPartijMarkering", value); }
		}
		public double ORGRETPRIJS
		{
			get { return FieldGetF("ORGRETPRIJS"); }
			set { FieldPut("ORGRETPRIJS", value); }
		}
		/// <summary>
		/// BronFactuurNotitie reads through FieldGetMemo. Its setter uses the same string FieldPut
		/// as non-memo text columns.
		/// </summary>
		public string BronFactuurNotitie
		{
			get { return FieldGetMemo("BronFactuurNotitie"); }
			set { FieldPut("BronFactuurNotitie", value); }
		}
		/// <summary>
		/// Opmerking3 is a memo column, continuing OPMERKING and OPMERKING2 under a different
		/// casing of the literal.
		/// </summary>
		public string Opmerking3
		{
			get { return FieldGetMemo("Opmerking3"); }
			set { FieldPut("Opmerking3", value); }
		}
		public int StickersGeprint
		{
			get { return FieldGetI("StickersGeprint"); }
			set { FieldPut("StickersGeprint", value); }
		}
		public int DouaneFactuurVolgorde
		{
			get { return FieldGetI("DouaneFactuurVolgorde"); }
			set { FieldPut("DouaneFactuurVolgorde", value); }
		}
		public int DeadlineNr
		{
			get { return FieldGetI("DeadlineNr"); }
			set { FieldPut("DeadlineNr", value); }
		}
		/// <summary>
		/// EktDatum uses FieldGetD, the date reader, rather than FieldGetTS.
		/// </summary>
		public DateTime EktDatum
		{
			get { return FieldGetD("EktDatum"); }
			set { FieldPut("EktDatum", value); }
		}
		/// <summary>
		/// ColliTrackerTransactionId is a long column. For example, 987654321 is written as
		/// 987654321.0 and read back as 987654321 through FieldGetLI.
		/// </summary>
		public long ColliTrackerTransactionId
		{
			get { return FieldGetLI("ColliTrackerTransactionId"); }
			set { FieldPut("ColliTrackerTransactionId", (double)value); }
		}
		public DateTime ProductExpirationDate
		{
			get { return FieldGetTS("ProductExpirationDate"); }
			set { FieldPut("ProductExpirationDate", value); }
		}
		public int CreditAangemaaktIn
		{
			get { return FieldGetI("CreditAangemaaktIn"); }
			set { FieldPut("CreditAangemaaktIn", value); }
		}
		public string BRType20Barcode
		{
			get { return FieldGetC("BRType20Barcode"); }
			set { FieldPut("BRType20Barcode", value); }
		}
		public double GecalculeerdeImportheffing
		{
			get { return FieldGetF("GecalculeerdeImportheffing"); }
			set { FieldPut("GecalculeerdeImportheffing", value); }
		}
		public DateTime CashCarryProcessed
		{
			get { return FieldGetTS("CashCarryProcessed"); }
			set { FieldPut("CashCarryProcessed", value); }
		}
		public string ECertReExportNaamAutoriteitISO
		{
			get { return FieldGetC("ECertReExportNaamAutoriteitISO"); }
			set { FieldPut("ECertReExportNaamAutoriteitISO", value); }
		}
		public string ECertReExportFytoReferentieNr
		{
			get { return FieldGetC("ECertReExportFytoReferentieNr"); }
			set { FieldPut("ECertReExportFytoReferentieNr", value); }
		}
		public double InkoopPrijsVlucht
		{
			get { return FieldGetF("InkoopPrijsVlucht"); }
			set { FieldPut("InkoopPrijsVlucht", value); }
		}
		public long AanvoerKopID
		{
			get { return FieldGetLI("AanvoerKopID"); }
			set { FieldPut("AanvoerKopID", (double)value); }
		}
		/// <summary>
		/// FromOrdDat reads through FieldGetD, and FromOrdNm after it is a string read through
		/// FieldGetC.
		/// </summary>
		public DateTime FromOrdDat
		{
			get { return FieldGetD("FromOrdDat"); }
			set { FieldPut("FromOrdDat", value); }
		}
		public string FromOrdNm
		{
			get { return FieldGetC("FromOrdNm"); }
			set { FieldPut("FromOrdNm", value); }
		}
		/// <summary>
		/// Guid columns use FieldGetG. The setter passes the Guid to FieldPut with no conversion,
		/// unlike the double used for long columns.
		/// </summary>
		public Guid EKTGuid
		{
			get { return FieldGetG("EKTGuid"); }
			set { FieldPut("EKTGuid", value); }
		}
		public double PreInkoop
		{
			get { return FieldGetF("PreInkoop"); }
			set { FieldPut("PreInkoop", value); }
		}
		public bool AssetApprovalCredit
		{
			get { return FieldGetL("AssetApprovalCredit"); }
			set { FieldPut("AssetApprovalCredit", value); }
		}
		/// <summary>
		/// KortingsPercentage is declared long, so it holds whole numbers only. A value of 15 is
		/// written as 15.0, and a fraction like 12.5 cannot be assigned.
		/// </summary>
		public long KortingsPercentage
		{
			get { return FieldGetLI("KortingsPercentage"); }
			set { FieldPut("KortingsPercentage", (double)value); }
		}
		public int PartijMark
		{
			get { return FieldGetI("PartijMark"); }
			set { FieldPut("PartijMark", value); }
		}
		public double ClockPreSalesPrice
		{
			get { return FieldGetF("ClockPreSalesPrice"); }
			set { FieldPut("ClockPreSalesPrice", value); }
		}
		public string POCode
		{
			get { return FieldGetC("POCode"); }
			set { FieldPut("POCode", value); }
		}
		/// <summary>
		/// This literal and the next differ in the casing of Bestverd against BestVerd. Each is
		/// passed exactly as written, so they are not interchangeable.
		/// </summary>
		public double AccLevBestverdAfwijkendeKalePrijs
		{
			get { return FieldGetF("AccLevBestverdAfwijkendeKalePrijs"); }
			set { FieldPut("AccLevBestverdAfwijkendeKalePrijs", value); }
		}
		public double AccLevBestVerdAfwijkendeKalePrijsInValuta
		{
			get { return FieldGetF("AccLevBestVerdAfwijkendeKalePrijsInValuta"); }
			set { FieldPut("AccLevBestVerdAfwijkendeKalePrijsInValuta", value); }
		}
		/// <summary>
		/// PrijsBepalingType is a short column. Its setter widens to int, for example 2 to the int
		/// 2, before calling FieldPut.
		/// </summary>
		public short PrijsBepalingType
		{
			get { return FieldGetSI("PrijsBepalingType"); }
			set { FieldPut("PrijsBepalingType", (int)value); }
		}
		public string RetailOmschrijving
		{
			get { return FieldGetC("RetailOmschrijving"); }
			set { FieldPut("RetailOmschrijving", value); }
		}
		public int RetailInhoudBos
		{
			get { return FieldGetI("RetailInhoudBos"); }
			set { FieldPut("RetailInhoudBos", value); }
		}
		/// <summary>
		/// RetailVerkoopEenheid is short, while RetailInhoudBos above it is int. Assigning from one
		/// to the other needs a cast in the short direction.
		/// </summary>
		public short RetailVerkoopEenheid
		{
			get { return FieldGetSI("RetailVerkoopEenheid"); }
			set { FieldPut("RetailVerkoopEenheid", (int)value); }
		}
		public string RetailScanCode
		{
			get { return FieldGetC("RetailScanCode"); }
			set { FieldPut("RetailScanCode", value); }
		}
		public bool PrefixOrder
		{
			get { return FieldGetL("PrefixOrder"); }
			set { FieldPut("PrefixOrder", value); }
		}
		public int OrderListBouquetVersion
		{
			get { return FieldGetI("OrderListBouquetVersion"); }
			set { FieldPut("OrderListBouquetVersion", value); }
		}
		public int RetailContBox
		{
			get { return FieldGetI("RetailContBox"); }
			set { FieldPut("RetailContBox", value); }
		}
		public long RetailPartijNr
		{
			get { return FieldGetLI("RetailPartijNr"); }
			set { FieldPut("RetailPartijNr", (double)value); }
		}
		public bool BlockedForGrowerInvoice
		{
			get { return FieldGetL("BlockedForGrowerInvoice"); }
			set { FieldPut("BlockedForGrowerInvoice", value); }
		}
		/// <summary>
		/// FloridaySupplierAuctionBatchId is the second Guid column after EKTGuid. Both read with
		/// FieldGetG and write the Guid as is.
		/// </summary>
		public Guid FloridaySupplierAuctionBatchId
		{
			get { return FieldGetG("FloridaySupplierAuctionBatchId"); }
			set { FieldPut("FloridaySupplierAuctionBatchId", value); }
		}
		/// <summary>
		/// FloridaySupplierOrderParcelId is a long column. Its write converts to double, exact for
		/// magnitudes up to 9007199254740992.
		/// </summary>
		public long FloridaySupplierOrderParcelId
		{
			get { return FieldGetLI("FloridaySupplierOrderParcelId"); }
			set { FieldPut("FloridaySupplierOrderParcelId", (double)value); }
		}
		public bool ManualPick
		{
			get { return FieldGetL("ManualPick"); }
			set { FieldPut("ManualPick", value); }
		}
		public bool ManualTrolleyLoading
		{
			get { return FieldGetL("ManualTrolleyLoading"); }
			set { FieldPut("ManualTrolleyLoading", value); }
		}
		public long BronPartijNr
		{
			get { return FieldGetLI("BronPartijNr"); }
			set { FieldPut("BronPartijNr", (double)value); }
		}
		public double RetailKostPrijs
		{
			get { return FieldGetF("RetailKostPrijs"); }
			set { FieldPut("RetailKostPrijs", value); }
		}
		public double PriceOnPromo
		{
			get { return FieldGetF("PriceOnPromo"); }
			set { FieldPut("PriceOnPromo", value); }
		}
		public double PriceOnStart
		{
			get { return FieldGetF("PriceOnStart"); }
			set { FieldPut("PriceOnStart", value); }
		}
		public double StandaardKosten
		{
			get { return FieldGetF("StandaardKosten"); }
			set { FieldPut("StandaardKosten", value); }
		}
		/// <summary>
		/// StandaardKostenPrijsLogEventId is long, read with FieldGetLI. An id such as 42 reaches
		/// FieldPut as 42.0.
		/// </summary>
		public long StandaardKostenPrijsLogEventId
		{
			get { return FieldGetLI("StandaardKostenPrijsLogEventId"); }
			set { FieldPut("StandaardKostenPrijsLogEventId", (double)value); }
		}
		public string LogInCustomerNo
		{
			get { return FieldGetC("LogInCustomerNo"); }
			set { FieldPut("LogInCustomerNo", value); }
		}
		/// <summary>
		/// EindcontroleBerichtVerstuurdOp is a DateTime read with FieldGetTS, like the other
		/// timestamp-style columns in this class.
		/// </summary>
		public DateTime EindcontroleBerichtVerstuurdOp
		{
			get { return FieldGetTS("EindcontroleBerichtVerstuurdOp"); }
			set { FieldPut("EindcontroleBerichtVerstuurdOp", value); }
		}
		public string AfBarcode
		{
			get { return FieldGetC("AfBarcode"); }
			set { FieldPut("AfBarcode", value); }
		}
		public long RetailVPartijNr
		{
			get { return FieldGetLI("RetailVPartijNr"); }
			set { FieldPut("RetailVPartijNr", (double)value); }
		}
		public string RetailVoorraadCode
		{
			get { return FieldGetC("RetailVoorraadCode"); }
			set { FieldPut("RetailVoorraadCode", value); }
		}
		public double PrijsConfigPrijs1
		{
			get { return FieldGetF("PrijsConfigPrijs1"); }
			set { FieldPut("PrijsConfigPrijs1", value); }
		}
		public double PrijsConfigPrijs2
		{
			get { return FieldGetF("PrijsConfigPrijs2"); }
			set { FieldPut("PrijsConfigPrijs2", value); }
		}
		public double PrijsConfigPrijs3
		{
			get { return FieldGetF("PrijsConfigPrijs3"); }
			set { FieldPut("PrijsConfigPrijs3", value); }
		}
		public string FloridaySupplierAuctionBatchReference
		{
			get { return FieldGetC("FloridaySupplierAuctionBatchReference"); }
			set { FieldPut("FloridaySupplierAuctionBatchReference", value); }
		}
		public string FromUserID
		{
			get { return FieldGetC("FromUserID"); }
			set { FieldPut("FromUserID", value); }
		}
		public int CompositieType
		{
			get { return FieldGetI("CompositieType"); }
			set { FieldPut("CompositieType", value); }
		}
		/// <summary>
		/// Scancode3 passes a mixed-case literal, while SCANCODE and SCANCODE2 are upper case. All
		/// three are separate string columns.
		/// </summary>
		public string Scancode3
		{
			get { return FieldGetC("Scancode3"); }
			set { FieldPut("Scancode3", value); }
		}
		public long SessionId
		{
			get { return FieldGetLI("SessionId"); }
			set { FieldPut("SessionId", (double)value); }
		}
		/// <summary>
		/// SessionPackingListNumber is long, like SessionId above it. Both go through the double
		/// conversion on write.
		/// </summary>
		public long SessionPackingListNumber
		{
			get { return FieldGetLI("SessionPackingListNumber"); }
			set { FieldPut("SessionPackingListNumber", (double)value); }
		}
		public int RetailInhKolli
		{
			get { return FieldGetI("RetailInhKolli"); }
			set { FieldPut("RetailInhKolli", value); }
		}
		public string ReceivedBoxBarcode
		{
			get { return FieldGetC("ReceivedBoxBarcode"); }
			set { FieldPut("ReceivedBoxBarcode", value); }
		}
		public int HandlingsProcessed
		{
			get { return FieldGetI("HandlingsProcessed"); }
			set { FieldPut("HandlingsProcessed", value); }
		}
		public int RetailVoorraadVerpakVoorkeur
		{
			get { return FieldGetI("RetailVoorraadVerpakVoorkeur"); }
			set { FieldPut("RetailVoorraadVerpakVoorkeur", value); }
		}
		/// <summary>
		/// FactuurBotanischeNaamId is an int column, read with FieldGetI and written without
		/// conversion, limited to the int range up to 2147483647.
		/// </summary>
		public int FactuurBotanischeNaamId
		{
			get { return FieldGetI("FactuurBotanischeNaamId"); }
			set { FieldPut("FactuurBotanischeNaamId", value); }
		}
	}
}
