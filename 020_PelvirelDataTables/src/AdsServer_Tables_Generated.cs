/*
 * Wraps database tables in strongly typed classes, each a DecoratedDbTable that forwards to an
 * underlying DbTable it decorates. Every property reads its column by name through a type-specific
 * base getter and writes it back through FieldPut. The getters are FieldGetC for character
 * columns, FieldGetTS for DateTime, FieldGetF for decimals, FieldGetL for logicals, and
 * FieldGetSI, FieldGetI and FieldGetLI for integers. Every Seek method first switches the active
 * order with SetOrderFast and then calls SeekIgnoreNullValues with alternating key-name and value
 * arguments, so the table stays on that order after the seek. An instance built with the
 * parameterless constructor has no decorated table until SetDecorated is called.
 */
using System;
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables {
/// <summary>
/// ExcludeFromCodeCoverage keeps coverage tools from counting these pass-through members. The
/// column names here start with an underscore, so the generated method names carry a double
/// underscore, as in SetOrderFast__ARTNR.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTINFO : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	_ARTNR C 20
2.	_CREATE DateTime  
3.	_MODIFY DateTime 
*/
public ARTINFO() : base(null) {
}
/// <summary>
/// Wraps an existing DbTable. The parameterless constructor passes null instead and leaves the
/// wrapper empty until SetDecorated supplies a table.
/// </summary>
public ARTINFO(DbTable decorated) : base(decorated) {
}
/// <summary>
/// The new modifier hides an inherited SetDecorated. This version only forwards to base.Set, so it
/// swaps the table this wrapper reads and writes.
/// </summary>
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string _ARTNR {
			get {
				// Character column C 20, returned as a string through FieldGetC.
				return base.FieldGetC("_ARTNR");
			}
			set {
				base.FieldPut("_ARTNR",value);
			}
		}
		
		public DateTime _CREATE {
			get {
				// DateTime column read through FieldGetTS. Writing goes through the DateTime
				// overload of FieldPut.
				return base.FieldGetTS("_CREATE");
			}
			set {
				base.FieldPut("_CREATE",value);
			}
		}
		
		public DateTime _MODIFY {
			get {
				return base.FieldGetTS("_MODIFY");
			}
			set {
				base.FieldPut("_MODIFY",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast__ARTNR() {
		// Returns the bool result of SetOrderFast to the caller. The Seek methods below discard
		// this result.
		return SetOrderFast("_ARTNR");
	}

	// seek
	public bool Seek__ARTNR(SeekString _artnr) {
		// The order is switched before seeking so that the key value is matched against this
		// index. The table keeps this order after the call returns.
		SetOrderFast("_ARTNR");
		// The key name is passed in lower case as "_artnr", the column name with its underscore,
		// followed by its value.
		return SeekIgnoreNullValues("_artnr", _artnr);
	}
}
/// <summary>
/// Article and LEVCOD rows carrying a VANDAT/TOTDAT pair, a price and a flag. The class offers
/// three orders: by article, by LEVCOD, and the compound ARTNRLEV.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTLEV : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ARTNR C 20
2.	LEVCOD C 20
3.	VANDAT DateTime  
4.	TOTDAT DateTime 
5.	PRIJS N 10.2
6.	XVINK L 1
*/
public ARTLEV() : base(null) {
}
public ARTLEV(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string LEVCOD {
			get {
				return base.FieldGetC("LEVCOD");
			}
			set {
				base.FieldPut("LEVCOD",value);
			}
		}
		
		public DateTime VANDAT {
			get {
				return base.FieldGetTS("VANDAT");
			}
			set {
				base.FieldPut("VANDAT",value);
			}
		}
		
		public DateTime TOTDAT {
			get {
				return base.FieldGetTS("TOTDAT");
			}
			set {
				base.FieldPut("TOTDAT",value);
			}
		}
		
		/// <summary>
		/// PRIJS is declared N 10.2, so it has two decimals and is read as a double through
		/// FieldGetF.
		/// </summary>
		public double PRIJS {
			get {
				return base.FieldGetF("PRIJS");
			}
			set {
				base.FieldPut("PRIJS",value);
			}
		}
		
		/// <summary>
		/// XVINK is a logical column L 1, read as a bool through FieldGetL.
		/// </summary>
		public bool XVINK {
			get {
				return base.FieldGetL("XVINK");
			}
			set {
				base.FieldPut("XVINK",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_ARTNR() {
		return SetOrderFast("ARTNR");
	}
	/// <summary>
	/// ARTNRLEV is an order tag and not a column name. Seek_ARTNRLEV pairs it with artnr followed
	/// by levcod.
	/// </summary>
	public bool SetOrderFast_ARTNRLEV() {
		return SetOrderFast("ARTNRLEV");
	}
	public bool SetOrderFast_LEVCOD() {
		return SetOrderFast("LEVCOD");
	}

	// seek
	public bool Seek_ARTNR(SeekString artnr) {
		SetOrderFast("ARTNR");
		return SeekIgnoreNullValues("artnr", artnr);
	}
	public bool Seek_ARTNRLEV(SeekString artnr, SeekString? levcod = null) {
		// Only artnr is required. For example, Seek_ARTNRLEV(a) passes "artnr", a, "levcod", null,
		// and Seek_ARTNRLEV(a, l) also supplies l for the second key part.
		SetOrderFast("ARTNRLEV");
		return SeekIgnoreNullValues("artnr", artnr, "levcod", levcod);
	}
	public bool Seek_LEVCOD(SeekString levcod) {
		SetOrderFast("LEVCOD");
		return SeekIgnoreNullValues("levcod", levcod);
	}
}
/// <summary>
/// Article rows keyed by ARTNR, with VEILCOD, numeric and string code columns, a CONNECT flag and a
/// FUSTCODE. There is a single ARTNR order, whose seek accepts up to three further key parts.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTNRVEILG : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ARTNR C 20
2.	VEILCOD C 20
3.	S1 N 5.0
4.	KP N 10.0
5.	GP N 10.0
6.	GPPLUS N 10.0
7.	CONNECT L 1
8.	FUSTCODE C 10
9.	KP2 C 10
10.	GP2 C 10
11.	GPPLUS2 C 10
12.	S2 N 10.0
*/
public ARTNRVEILG() : base(null) {
}
public ARTNRVEILG(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string VEILCOD {
			get {
				return base.FieldGetC("VEILCOD");
			}
			set {
				base.FieldPut("VEILCOD",value);
			}
		}
		
		/// <summary>
		/// S1 is declared N 5.0, a five-digit whole number, and is read as a short through
		/// FieldGetSI.
		/// </summary>
		public short S1 {
			get {
				return base.FieldGetSI("S1");
			}
			set {
				base.FieldPut("S1",value);
			}
		}
		
		/// <summary>
		/// KP is declared N 10.0, a ten-digit whole number, and is read as an int through
		/// FieldGetI. GP, GPPLUS and S2 follow the same pattern.
		/// </summary>
		public int KP {
			get {
				return base.FieldGetI("KP");
			}
			set {
				base.FieldPut("KP",value);
			}
		}
		
		public int GP {
			get {
				return base.FieldGetI("GP");
			}
			set {
				base.FieldPut("GP",value);
			}
		}
		
		public int GPPLUS {
			get {
				return base.FieldGetI("GPPLUS");
			}
			set {
				base.FieldPut("GPPLUS",value);
			}
		}
		
		public bool CONNECT {
			get {
				return base.FieldGetL("CONNECT");
			}
			set {
				base.FieldPut("CONNECT",value);
			}
		}
		
		public string FUSTCODE {
			get {
				return base.FieldGetC("FUSTCODE");
			}
			set {
				base.FieldPut("FUSTCODE",value);
			}
		}
		
		/// <summary>
		/// KP2, GP2 and GPPLUS2 are character columns C 10, so they come back as strings, unlike
		/// the numeric KP, GP and GPPLUS.
		/// </summary>
		public string KP2 {
			get {
				return base.FieldGetC("KP2");
			}
			set {
				base.FieldPut("KP2",value);
			}
		}
		
		public string GP2 {
			get {
				return base.FieldGetC("GP2");
			}
			set {
				base.FieldPut("GP2",value);
			}
		}
		
		public string GPPLUS2 {
			get {
				return base.FieldGetC("GPPLUS2");
			}
			set {
				base.FieldPut("GPPLUS2",value);
			}
		}
		
		public int S2 {
			get {
				return base.FieldGetI("S2");
			}
			set {
				base.FieldPut("S2",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_ARTNR() {
		return SetOrderFast("ARTNR");
	}

	// seek
	public bool Seek_ARTNR(SeekString artnr, SeekString? veilcod = null, bool? connect = null, short? s1 = null) {
		SetOrderFast("ARTNR");
		// The arguments are passed in the fixed sequence artnr, veilcod, connect, s1.
		// Seek_ARTNR(a, connect: true) therefore passes "artnr", a, "veilcod", null, "connect",
		// true, "s1", null.
		return SeekIgnoreNullValues("artnr", artnr, "veilcod", veilcod, "connect", connect, "s1", s1);
	}
}
/// <summary>
/// Mark-up rows tied either to an article (ARTNR) or to an article group (ARTGRPCOD), with S1–S7
/// values, percentage and amount fields, a DEBGRPCOD and content counts. The class offers four
/// orders, including primarykey and ID.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTOPSLAG : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ID N 40.0
2.	ARTNR C 20
3.	ARTGRPCOD C 20
4.	S1 N 5.0
5.	S2 N 5.0
6.	S3 N 5.0
7.	S4 N 5.0
8.	S5 N 5.0
9.	S6 N 5.0
10.	S7 N 5.0
11.	OPSLAGPERC N 10.2
12.	OPSLAGCENT N 5.0
13.	DEBGRPCOD N 10.0
14.	OPSLAGBEDR N 10.2
15.	MINAF1PERC N 10.2
16.	MINAF1BEDR N 10.2
17.	MINAF2PERC N 10.2
18.	MINAF2BEDR N 10.2
19.	INHBOS N 10.0
20.	INHKOLLI N 10.0
21.	VOLGNR N 5.0
22.	StaffelKey N 10.0
23.	HandlingCodes C 20
*/
public ARTOPSLAG() : base(null) {
}
public ARTOPSLAG(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		/// <summary>
		/// ID is declared N 40.0, which is wider than an int, so it is read as a long through
		/// FieldGetLI.
		/// </summary>
		public long ID {
			get {
				return base.FieldGetLI("ID");
			}
			set {
				base.FieldPut("ID",value);
			}
		}
		
		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string ARTGRPCOD {
			get {
				return base.FieldGetC("ARTGRPCOD");
			}
			set {
				base.FieldPut("ARTGRPCOD",value);
			}
		}
		
		public short S1 {
			get {
				return base.FieldGetSI("S1");
			}
			set {
				base.FieldPut("S1",value);
			}
		}
		
		public short S2 {
			get {
				return base.FieldGetSI("S2");
			}
			set {
				base.FieldPut("S2",value);
			}
		}
		
		public short S3 {
			get {
				return base.FieldGetSI("S3");
			}
			set {
				base.FieldPut("S3",value);
			}
		}
		
		public short S4 {
			get {
				return base.FieldGetSI("S4");
			}
			set {
				base.FieldPut("S4",value);
			}
		}
		
		public short S5 {
			get {
				return base.FieldGetSI("S5");
			}
			set {
				base.FieldPut("S5",value);
			}
		}
		
		public short S6 {
			get {
				return base.FieldGetSI("S6");
			}
			set {
				base.FieldPut("S6",value);
			}
		}
		
		public short S7 {
			get {
				return base.FieldGetSI("S7");
			}
			set {
				base.FieldPut("S7",value);
			}
		}
		
		public double OPSLAGPERC {
			get {
				return base.FieldGetF("OPSLAGPERC");
			}
			set {
				base.FieldPut("OPSLAGPERC",value);
			}
		}
		
		public short OPSLAGCENT {
			get {
				return base.FieldGetSI("OPSLAGCENT");
			}
			set {
				base.FieldPut("OPSLAGCENT",value);
			}
		}
		
		public int DEBGRPCOD {
			get {
				return base.FieldGetI("DEBGRPCOD");
			}
			set {
				base.FieldPut("DEBGRPCOD",value);
			}
		}
		
		public double OPSLAGBEDR {
			get {
				return base.FieldGetF("OPSLAGBEDR");
			}
			set {
				base.FieldPut("OPSLAGBEDR",value);
			}
		}
		
		public double MINAF1PERC {
			get {
				return base.FieldGetF("MINAF1PERC");
			}
			set {
				base.FieldPut("MINAF1PERC",value);
			}
		}
		
		public double MINAF1BEDR {
			get {
				return base.FieldGetF("MINAF1BEDR");
			}
			set {
				base.FieldPut("MINAF1BEDR",value);
			}
		}
		
		public double MINAF2PERC {
			get {
				return base.FieldGetF("MINAF2PERC");
			}
			set {
				base.FieldPut("MINAF2PERC",value);
			}
		}
		
		public double MINAF2BEDR {
			get {
				return base.FieldGetF("MINAF2BEDR");
			}
			set {
				base.FieldPut("MINAF2BEDR",value);
			}
		}
		
		public int INHBOS {
			get {
				return base.FieldGetI("INHBOS");
			}
			set {
				base.FieldPut("INHBOS",value);
			}
		}
		
		public int INHKOLLI {
			get {
				return base.FieldGetI("INHKOLLI");
			}
			set {
				base.FieldPut("INHKOLLI",value);
			}
		}
		
		public short VOLGNR {
			get {
				return base.FieldGetSI("VOLGNR");
			}
			set {
				base.FieldPut("VOLGNR",value);
			}
		}
		
		public int StaffelKey {
			get {
				return base.FieldGetI("StaffelKey");
			}
			set {
				base.FieldPut("StaffelKey",value);
			}
		}
		
		public string HandlingCodes {
			get {
				return base.FieldGetC("HandlingCodes");
			}
			set {
				base.FieldPut("HandlingCodes",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_primarykey() {
		// primarykey is an order tag name, not a column. Its seek looks up by the "id" key.
		return SetOrderFast("primarykey");
	}
	public bool SetOrderFast_ID() {
		return SetOrderFast("ID");
	}
	public bool SetOrderFast_ARTNR() {
		return SetOrderFast("ARTNR");
	}
	public bool SetOrderFast_ARTGRPCOD() {
		return SetOrderFast("ARTGRPCOD");
	}

	// seek
	public bool Seek_primarykey(object id) {
		// id is typed object, so whatever value the caller gives goes to SeekIgnoreNullValues
		// unconverted. Seek_ID below does the same under the ID order.
		SetOrderFast("primarykey");
		return SeekIgnoreNullValues("id", id);
	}
	public bool Seek_ID(object id) {
		SetOrderFast("ID");
		return SeekIgnoreNullValues("id", id);
	}
	public bool Seek_ARTNR(SeekString artnr, int? debgrpcod = null, short? s1 = null, short? s2 = null, short? s3 = null) {
		// Key parts are passed in the sequence artnr, debgrpcod, s1, s2, s3. For example,
		// Seek_ARTNR(a, 5) passes debgrpcod 5 and null for s1 through s3.
		SetOrderFast("ARTNR");
		return SeekIgnoreNullValues("artnr", artnr, "debgrpcod", debgrpcod, "s1", s1, "s2", s2, "s3", s3);
	}
	public bool Seek_ARTGRPCOD(SeekString artgrpcod, int? debgrpcod = null, short? s1 = null, short? s2 = null, short? s3 = null) {
		// Mirrors Seek_ARTNR but switches to the ARTGRPCOD order and leads with artgrpcod. The
		// trailing parts are the same debgrpcod and s1–s3.
		SetOrderFast("ARTGRPCOD");
		return SeekIgnoreNullValues("artgrpcod", artgrpcod, "debgrpcod", debgrpcod, "s1", s1, "s2", s2, "s3", s3);
	}
}
/// <summary>
/// Volume rows keyed by article or article group, with S1–S7 values, volume figures, content
/// counts, codes and a FIXEDVOL flag. There are four orders: two are keyed with CHRONO and two with
/// the S-values.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTVOLUME : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ARTNR C 20
2.	ARTGRPCOD C 20
3.	VEILCOD C 20
4.	KWEKCOD C 20
5.	S1 N 5.0
6.	S2 N 5.0
7.	S3 N 5.0
8.	S4 N 5.0
9.	S5 N 5.0
10.	S6 N 5.0
11.	S7 N 5.0
12.	VOLUME N 10.2
13.	CHRONO N 10.0
14.	VOLUMELOS N 10.2
15.	INHPLAAT N 10.0
16.	INHKAR N 10.0
17.	FIXEDVOL L 1
18.	FUSTCODE C 10
19.	InhDoos N 10.0
20.	FustenInDoos N 10.0
21.	InhKolli N 10.0
22.	VolumeKilo N 10.2
23.	KwekerEan C 50
24.	FeatureCode N 5.0
25.	VolumeFustCode C 10
*/
public ARTVOLUME() : base(null) {
}
public ARTVOLUME(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string ARTGRPCOD {
			get {
				return base.FieldGetC("ARTGRPCOD");
			}
			set {
				base.FieldPut("ARTGRPCOD",value);
			}
		}
		
		public string VEILCOD {
			get {
				return base.FieldGetC("VEILCOD");
			}
			set {
				base.FieldPut("VEILCOD",value);
			}
		}
		
		public string KWEKCOD {
			get {
				return base.FieldGetC("KWEKCOD");
			}
			set {
				base.FieldPut("KWEKCOD",value);
			}
		}
		
		public short S1 {
			get {
				return base.FieldGetSI("S1");
			}
			set {
				base.FieldPut("S1",value);
			}
		}
		
		public short S2 {
			get {
				return base.FieldGetSI("S2");
			}
			set {
				base.FieldPut("S2",value);
			}
		}
		
		public short S3 {
			get {
				return base.FieldGetSI("S3");
			}
			set {
				base.FieldPut("S3",value);
			}
		}
		
		public short S4 {
			get {
				return base.FieldGetSI("S4");
			}
			set {
				base.FieldPut("S4",value);
			}
		}
		
		public short S5 {
			get {
				return base.FieldGetSI("S5");
			}
			set {
				base.FieldPut("S5",value);
			}
		}
		
		public short S6 {
			get {
				return base.FieldGetSI("S6");
			}
			set {
				base.FieldPut("S6",value);
			}
		}
		
		public short S7 {
			get {
				return base.FieldGetSI("S7");
			}
			set {
				base.FieldPut("S7",value);
			}
		}
		
		public double VOLUME {
			get {
				return base.FieldGetF("VOLUME");
			}
			set {
				base.FieldPut("VOLUME",value);
			}
		}
		
		public int CHRONO {
			get {
				return base.FieldGetI("CHRONO");
			}
			set {
				base.FieldPut("CHRONO",value);
			}
		}
		
		public double VOLUMELOS {
			get {
				return base.FieldGetF("VOLUMELOS");
			}
			set {
				base.FieldPut("VOLUMELOS",value);
			}
		}
		
		public int INHPLAAT {
			get {
				return base.FieldGetI("INHPLAAT");
			}
			set {
				base.FieldPut("INHPLAAT",value);
			}
		}
		
		public int INHKAR {
			get {
				return base.FieldGetI("INHKAR");
			}
			set {
				base.FieldPut("INHKAR",value);
			}
		}
		
		/// <summary>
		/// FIXEDVOL is a logical column L 1, read as a bool.
		/// </summary>
		public bool FIXEDVOL {
			get {
				return base.FieldGetL("FIXEDVOL");
			}
			set {
				base.FieldPut("FIXEDVOL",value);
			}
		}
		
		public string FUSTCODE {
			get {
				return base.FieldGetC("FUSTCODE");
			}
			set {
				base.FieldPut("FUSTCODE",value);
			}
		}
		
		public int InhDoos {
			get {
				return base.FieldGetI("InhDoos");
			}
			set {
				base.FieldPut("InhDoos",value);
			}
		}
		
		public int FustenInDoos {
			get {
				return base.FieldGetI("FustenInDoos");
			}
			set {
				base.FieldPut("FustenInDoos",value);
			}
		}
		
		public int InhKolli {
			get {
				return base.FieldGetI("InhKolli");
			}
			set {
				base.FieldPut("InhKolli",value);
			}
		}
		
		public double VolumeKilo {
			get {
				return base.FieldGetF("VolumeKilo");
			}
			set {
				base.FieldPut("VolumeKilo",value);
			}
		}
		
		public string KwekerEan {
			get {
				return base.FieldGetC("KwekerEan");
			}
			set {
				base.FieldPut("KwekerEan",value);
			}
		}
		
		public short FeatureCode {
			get {
				return base.FieldGetSI("FeatureCode");
			}
			set {
				base.FieldPut("FeatureCode",value);
			}
		}
		
		public string VolumeFustCode {
			get {
				return base.FieldGetC("VolumeFustCode");
			}
			set {
				base.FieldPut("VolumeFustCode",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_ARTGRPCOD() {
		return SetOrderFast("ARTGRPCOD");
	}
	public bool SetOrderFast_ARTNR() {
		return SetOrderFast("ARTNR");
	}
	/// <summary>
	/// ARTNRSORT and ARTGRPSORT are order tag names, not columns. Their seeks take the article or
	/// group followed by s1 to s7.
	/// </summary>
	public bool SetOrderFast_ARTNRSORT() {
		return SetOrderFast("ARTNRSORT");
	}
	public bool SetOrderFast_ARTGRPSORT() {
		return SetOrderFast("ARTGRPSORT");
	}

	// seek
	public bool Seek_ARTGRPCOD(SeekString artgrpcod, int? chrono = null) {
		SetOrderFast("ARTGRPCOD");
		// CHRONO is the optional second key part. Seek_ARTGRPCOD(g) passes "chrono", null after
		// the group code.
		return SeekIgnoreNullValues("artgrpcod", artgrpcod, "chrono", chrono);
	}
	public bool Seek_ARTNR(SeekString artnr, int? chrono = null) {
		SetOrderFast("ARTNR");
		return SeekIgnoreNullValues("artnr", artnr, "chrono", chrono);
	}
	public bool Seek_ARTNRSORT(SeekString artnr, short? s1 = null, short? s2 = null, short? s3 = null, short? s4 = null, short? s5 = null, short? s6 = null, short? s7 = null) {
		// All seven S-values are optional. For example, Seek_ARTNRSORT(a, 2) passes s1 = 2 and
		// null for s2 through s7, each under its own lower-case key name.
		SetOrderFast("ARTNRSORT");
		return SeekIgnoreNullValues("artnr", artnr, "s1", s1, "s2", s2, "s3", s3, "s4", s4, "s5", s5, "s6", s6, "s7", s7);
	}
	public bool Seek_ARTGRPSORT(SeekString artgrpcod, short? s1 = null, short? s2 = null, short? s3 = null, short? s4 = null, short? s5 = null, short? s6 = null, short? s7 = null) {
		SetOrderFast("ARTGRPSORT");
		// Same shape as Seek_ARTNRSORT, but under the ARTGRPSORT order and keyed by artgrpcod.
		return SeekIgnoreNullValues("artgrpcod", artgrpcod, "s1", s1, "s2", s2, "s3", s3, "s4", s4, "s5", s5, "s6", s6, "s7", s7);
	}
}
/// <summary>
/// Rows keyed by CODE, with S1–S3 values, a NONCONVEYABLE flag and a TYPE value. There is a single
/// CODE order.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTWMSSORT : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	CODE C 20
2.	S1 N 5.0
3.	S2 N 5.0
4.	S3 N 5.0
5.	NONCONVEYABLE L 1
6.	TYPE N 5.0
*/
public ARTWMSSORT() : base(null) {
}
public ARTWMSSORT(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string CODE {
			get {
				return base.FieldGetC("CODE");
			}
			set {
				base.FieldPut("CODE",value);
			}
		}
		
		public short S1 {
			get {
				return base.FieldGetSI("S1");
			}
			set {
				base.FieldPut("S1",value);
			}
		}
		
		public short S2 {
			get {
				return base.FieldGetSI("S2");
			}
			set {
				base.FieldPut("S2",value);
			}
		}
		
		public short S3 {
			get {
				return base.FieldGetSI("S3");
			}
			set {
				base.FieldPut("S3",value);
			}
		}
		
		/// <summary>
		/// NONCONVEYABLE is a logical column L 1, read as a bool.
		/// </summary>
		public bool NONCONVEYABLE {
			get {
				return base.FieldGetL("NONCONVEYABLE");
			}
			set {
				base.FieldPut("NONCONVEYABLE",value);
			}
		}
		
		/// <summary>
		/// TYPE is declared N 5.0 and is read as a short through FieldGetSI.
		/// </summary>
		public short TYPE {
			get {
				return base.FieldGetSI("TYPE");
			}
			set {
				base.FieldPut("TYPE",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_CODE() {
		return SetOrderFast("CODE");
	}

	// seek
	public bool Seek_CODE(SeekString code, short? type = null) {
		SetOrderFast("CODE");
		// type is the optional second key part. Seek_CODE(c) passes "type", null.
		return SeekIgnoreNullValues("code", code, "type", type);
	}
}
/// <summary>
/// Rows linking an ARTNR to a SORTCOD and a KENMERK, all three of them character columns.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTXCODE : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ARTNR C 20
2.	SORTCOD C 20
3.	KENMERK C 10
*/
public ARTXCODE() : base(null) {
}
public ARTXCODE(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string SORTCOD {
			get {
				return base.FieldGetC("SORTCOD");
			}
			set {
				base.FieldPut("SORTCOD",value);
			}
		}
		
		public string KENMERK {
			get {
				return base.FieldGetC("KENMERK");
			}
			set {
				base.FieldPut("KENMERK",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_ARTNR() {
		return SetOrderFast("ARTNR");
	}

	// seek
	public bool Seek_ARTNR(SeekString artnr, SeekString? sortcod = null, SeekString? kenmerk = null) {
		SetOrderFast("ARTNR");
		// sortcod and kenmerk default to null. Seek_ARTNR(a, s) passes "artnr", a, "sortcod", s,
		// "kenmerk", null.
		return SeekIgnoreNullValues("artnr", artnr, "sortcod", sortcod, "kenmerk", kenmerk);
	}
}
/// <summary>
/// Mark-up rows with an ID, an ARTNR or ARTGRPCOD, an amount and a percentage. They can be ordered
/// by ID only.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTXOPSLAGKP : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ID N 40.0
2.	ARTNR C 20
3.	ARTGRPCOD C 20
4.	OPSLAGBEDRAG N 10.2
5.	OPSLAGPERC N 10.2
*/
public ARTXOPSLAGKP() : base(null) {
}
public ARTXOPSLAGKP(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		/// <summary>
		/// N 40.0 identifier, read as a long.
		/// </summary>
		public long ID {
			get {
				return base.FieldGetLI("ID");
			}
			set {
				base.FieldPut("ID",value);
			}
		}
		
		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string ARTGRPCOD {
			get {
				return base.FieldGetC("ARTGRPCOD");
			}
			set {
				base.FieldPut("ARTGRPCOD",value);
			}
		}
		
		/// <summary>
		/// OPSLAGBEDRAG and OPSLAGPERC are N 10.2 columns, read as doubles through FieldGetF.
		/// </summary>
		public double OPSLAGBEDRAG {
			get {
				return base.FieldGetF("OPSLAGBEDRAG");
			}
			set {
				base.FieldPut("OPSLAGBEDRAG",value);
			}
		}
		
		public double OPSLAGPERC {
			get {
				return base.FieldGetF("OPSLAGPERC");
			}
			set {
				base.FieldPut("OPSLAGPERC",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_ID() {
		return SetOrderFast("ID");
	}

	// seek
	public bool Seek_ID(long id) {
		SetOrderFast("ID");
		// Here id is a non-nullable long rather than object, so a value is always passed with the
		// "id" key.
		return SeekIgnoreNullValues("id", id);
	}
}
/// <summary>
/// Rows belonging to an ARTXOPSLAGKOPID, each with an XCODE, a SORTWAARDE and an OrderNo. They can
/// be ordered by primary key or by KopIDOrderNo.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTXOPSLAGRELATIE : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ID N 40.0
2.	ARTXOPSLAGKOPID N 10.0
3.	XCODE C 10
4.	SORTWAARDE C 10
5.	OrderNo N 5.0
*/
public ARTXOPSLAGRELATIE() : base(null) {
}
public ARTXOPSLAGRELATIE(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public long ID {
			get {
				return base.FieldGetLI("ID");
			}
			set {
				base.FieldPut("ID",value);
			}
		}
		
		/// <summary>
		/// ARTXOPSLAGKOPID is declared N 10.0 and is read as an int.
		/// </summary>
		public int ARTXOPSLAGKOPID {
			get {
				return base.FieldGetI("ARTXOPSLAGKOPID");
			}
			set {
				base.FieldPut("ARTXOPSLAGKOPID",value);
			}
		}
		
		public string XCODE {
			get {
				return base.FieldGetC("XCODE");
			}
			set {
				base.FieldPut("XCODE",value);
			}
		}
		
		public string SORTWAARDE {
			get {
				return base.FieldGetC("SORTWAARDE");
			}
			set {
				base.FieldPut("SORTWAARDE",value);
			}
		}
		
		public int OrderNo {
			get {
				return base.FieldGetI("OrderNo");
			}
			set {
				base.FieldPut("OrderNo",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_primarykey() {
		return SetOrderFast("primarykey");
	}
	/// <summary>
	/// KopIDOrderNo is an order tag name. Its seek matches artxopslagkopid first and then orderno.
	/// </summary>
	public bool SetOrderFast_KopIDOrderNo() {
		return SetOrderFast("KopIDOrderNo");
	}

	// seek
	public bool Seek_primarykey(object id) {
		SetOrderFast("primarykey");
		return SeekIgnoreNullValues("id", id);
	}
	public bool Seek_KopIDOrderNo(int artxopslagkopid, int? orderno = null) {
		SetOrderFast("KopIDOrderNo");
		// artxopslagkopid is a required int, while orderno is optional. Seek_KopIDOrderNo(7)
		// passes "artxopslagkopid", 7, "orderno", null.
		return SeekIgnoreNullValues("artxopslagkopid", artxopslagkopid, "orderno", orderno);
	}
}
/// <summary>
/// Rows pairing an ARTNR with a ZOEKWOORD of up to 50 characters. There is a single ARTNR order.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ARTZOEK : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	ARTNR C 20
2.	ZOEKWOORD C 50
*/
public ARTZOEK() : base(null) {
}
public ARTZOEK(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public string ARTNR {
			get {
				return base.FieldGetC("ARTNR");
			}
			set {
				base.FieldPut("ARTNR",value);
			}
		}
		
		public string ZOEKWOORD {
			get {
				return base.FieldGetC("ZOEKWOORD");
			}
			set {
				base.FieldPut("ZOEKWOORD",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_ARTNR() {
		return SetOrderFast("ARTNR");
	}

	// seek
	public bool Seek_ARTNR(SeekString artnr) {
		SetOrderFast("ARTNR");
		// Only the article key is passed, so ZOEKWOORD takes no part in the seek.
		return SeekIgnoreNullValues("artnr", artnr);
	}
}
/// <summary>
/// Rows pairing expected KarFustcod, PlaatFustcod and their counts with the Werkelijk counterparts
/// of each. Each row also carries a Briefnummer, Userid, Levcod and a BinnenmeldDatumTijd
/// timestamp, and the rows can be ordered by primary key only.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class AsnVerwachtWerkelijk : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	Id N 40.0
2.	Briefnummer C 20
3.	KarFustcod C 10
4.	KarAantal N 10.0
5.	PlaatFustcod C 10
6.	PlaatAantal N 10.0
7.	WerkelijkKarFustcod C 10
8.	WerkelijkKarAantal N 10.0
9.	WerkelijkPlaatFustcod C 10
10.	WerkelijkPlaatAantal N 10.0
11.	Userid C 10
12.	Levcod C 20
13.	BinnenmeldDatumTijd DateTime  
*/
public AsnVerwachtWerkelijk() : base(null) {
}
public AsnVerwachtWerkelijk(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		/// <summary>
		/// Id is declared N 40.0 and is read as a long through FieldGetLI.
		/// </summary>
		public long Id {
			get {
				return base.FieldGetLI("Id");
			}
			set {
				base.FieldPut("Id",value);
			}
		}
		
		public string Briefnummer {
			get {
				return base.FieldGetC("Briefnummer");
			}
			set {
				base.FieldPut("Briefnummer",value);
			}
		}
		
		public string KarFustcod {
			get {
				return base.FieldGetC("KarFustcod");
			}
			set {
				base.FieldPut("KarFustcod",value);
			}
		}
		
		public int KarAantal {
			get {
				return base.FieldGetI("KarAantal");
			}
			set {
				base.FieldPut("KarAantal",value);
			}
		}
		
		public string PlaatFustcod {
			get {
				return base.FieldGetC("PlaatFustcod");
			}
			set {
				base.FieldPut("PlaatFustcod",value);
			}
		}
		
		public int PlaatAantal {
			get {
				return base.FieldGetI("PlaatAantal");
			}
			set {
				base.FieldPut("PlaatAantal",value);
			}
		}
		
		public string WerkelijkKarFustcod {
			get {
				return base.FieldGetC("WerkelijkKarFustcod");
			}
			set {
				base.FieldPut("WerkelijkKarFustcod",value);
			}
		}
		
		public int WerkelijkKarAantal {
			get {
				return base.FieldGetI("WerkelijkKarAantal");
			}
			set {
				base.FieldPut("WerkelijkKarAantal",value);
			}
		}
		
		public string WerkelijkPlaatFustcod {
			get {
				return base.FieldGetC("WerkelijkPlaatFustcod");
			}
			set {
				base.FieldPut("WerkelijkPlaatFustcod",value);
			}
		}
		
		public int WerkelijkPlaatAantal {
			get {
				return base.FieldGetI("WerkelijkPlaatAantal");
			}
			set {
				base.FieldPut("WerkelijkPlaatAantal",value);
			}
		}
		
		public string Userid {
			get {
				return base.FieldGetC("Userid");
			}
			set {
				base.FieldPut("Userid",value);
			}
		}
		
		public string Levcod {
			get {
				return base.FieldGetC("Levcod");
			}
			set {
				base.FieldPut("Levcod",value);
			}
		}
		
		/// <summary>
		/// DateTime column read through FieldGetTS.
		/// </summary>
		public DateTime BinnenmeldDatumTijd {
			get {
				return base.FieldGetTS("BinnenmeldDatumTijd");
			}
			set {
				base.FieldPut("BinnenmeldDatumTijd",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_primarykey() {
		return SetOrderFast("primarykey");
	}

	// seek
	public bool Seek_primarykey(object id) {
		SetOrderFast("primarykey");
		// Although the column is named Id, the key name is passed in lower case as "id", as in the
		// other primarykey seeks.
		return SeekIgnoreNullValues("id", id);
	}
}
/// <summary>
/// Rows with Id, Sequence, Type, SessionId and TrolleyId. They can be ordered by primary key or by
/// TrolleyId.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class AssetManagementBatch : DecoratedDbTable, IStronglyTypedDbTable {

/*
1.	Id N 40.0
2.	Sequence N 10.0
3.	Type N 5.0
4.	SessionId N 40.0
5.	TrolleyId N 40.0
*/
public AssetManagementBatch() : base(null) {
}
public AssetManagementBatch(DbTable decorated) : base(decorated) {
}
public new void SetDecorated(DbTable decorated) {
base.Set(decorated);
}

		public long Id {
			get {
				return base.FieldGetLI("Id");
			}
			set {
				base.FieldPut("Id",value);
			}
		}
		
		public int Sequence {
			get {
				return base.FieldGetI("Sequence");
			}
			set {
				base.FieldPut("Sequence",value);
			}
		}
		
		public int Type {
			get {
				return base.FieldGetI("Type");
			}
			set {
				base.FieldPut("Type",value);
			}
		}
		
		/// <summary>
		/// SessionId and TrolleyId are N 40.0 columns, read as longs.
		/// </summary>
		public long SessionId {
			get {
				return base.FieldGetLI("SessionId");
			}
			set {
				base.FieldPut("SessionId",value);
			}
		}
		
		public long TrolleyId {
			get {
				return base.FieldGetLI("TrolleyId");
			}
			set {
				base.FieldPut("TrolleyId",value);
			}
		}
		


	// setorderfast
	public bool SetOrderFast_primarykey() {
		return SetOrderFast("primarykey");
	}
	public bool SetOrderFast_TrolleyId() {
		return SetOrderFast("TrolleyId");
	}

	// seek
	public bool Seek_primarykey(object id) {
		SetOrderFast("primarykey");
		return SeekIgnoreNullValues("id", id);
	}
	public bool Seek_TrolleyId(long trolleyid) {
		// trolleyid is a required long. It is the only key part for the TrolleyId order.
		SetOrderFast("TrolleyId");
		return SeekIgnoreNullValues("trolleyid", trolleyid);
	}
}
}
