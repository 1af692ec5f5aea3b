/*
 * Exposes one row of a table as typed C# properties over a wrapped table object, plus shortcuts
 * that pick a named order and seek a record. Each getter reads a field by its literal name through
 * a reader chosen by type: FieldGetC and FieldGetMemo for text, FieldGetL for flags, FieldGetI,
 * FieldGetSI and FieldGetLI for integers of three widths, FieldGetF for doubles, FieldGetT and
 * FieldGetTS for time values. Each setter passes the new value to FieldPut under that same name.
 * The wrapped table comes in through a constructor or later through SetDecorated. Each Seek_
 * method first sets an order by name and then calls SeekIgnoreNullValues with name/value pairs, so
 * the record it finds depends on both steps in that order.
 */
using System;
using Flo = Pelvirel;
using Deb = Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// All field access, ordering and seeking comes from DecoratedDbTable; this class adds only
	/// names and types on top of it. Field names, order names and seek key names are all plain
	/// string literals or nameof results, so the compiler cannot catch a misspelt field or order
	/// name. A mistake shows up only when the call runs.
	/// </summary>
	public class VOORRAAD: Deb.DecoratedDbTable, Deb.IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a instance of <see cref="Pelvirel.Data.Tables.VOORRAAD"/>.
        /// </summary>
		public VOORRAAD() : this(null)
		{
		}

        /// <summary>
        /// Creates a instance of <see cref="Pelvirel.Data.Tables.VOORRAAD"/>.
        /// </summary>
		public VOORRAAD(Flo.DbTable decorated) : base(decorated)
		{
		}

        /// <summary>
        /// Sets decorated filed after construction
        /// </summary>
		public void SetDecorated(Flo.DbTable decorated)
		{
			// Use this together with the parameterless constructor, which passes null to the base
			// constructor; it hands the table to the base class's Set, so an instance built
			// without a table can be given one before fields are read or seeks are run.
			Set(decorated);
		}

		/* --- Tablefields --- */

        public string WEBVOORCOD
		{
			// In every property the getter and the setter name the same field literal, so a value
			// written through the setter is the one read back. When renaming, change both literals
			// or reads and writes will target different fields. FieldGetC is the reader used for
			// the ordinary string fields; the long-text fields further down use FieldGetMemo.
			get => FieldGetC("WEBVOORCOD");
			// The value goes to FieldPut unchanged: this class does no trimming, length check or
			// null check, so a null string assigned here is handed to FieldPut as null.
			set => FieldPut("WEBVOORCOD", value);
		}
        /// <summary>
        /// VOORCOD is also an order name used by Seek_VOORCOD, and the trailing key of
        /// Seek_WSVISIBLE and Seek_COMMVRD. Those seeks pass the key under the lowercase name
        /// 'voorcod' produced by nameof, not under this field literal.
        /// </summary>
        public string VOORCOD
		{
			// Read as text with FieldGetC. No conversion happens between the stored value and what
			// the caller receives beyond what that reader does itself.
			get => FieldGetC("VOORCOD");
			set => FieldPut("VOORCOD", value);
		}
        /// <summary>
        /// Another plain text field; like VOORCOD it is read with FieldGetC and written with
        /// FieldPut under an identical literal.
        /// </summary>
        public string VOORTXT
		{
			get => FieldGetC("VOORTXT");
			set => FieldPut("VOORTXT", value);
		}
        /// <summary>
        /// DEBNR serves as an order name of its own (Seek_DEBNR) and as the optional second key of
        /// Seek_TEMPLATE. In both it is passed under the lowercase name 'debnr' produced by
        /// nameof(debnr).
        /// </summary>
        public string DEBNR
		{
			get => FieldGetC("DEBNR");
			set => FieldPut("DEBNR", value);
		}
        /// <summary>
        /// Flag fields such as this one are read through FieldGetL and typed bool. Only true or
        /// false can reach a caller, and there is no third state at this level.
        /// </summary>
        public bool TOBOX
		{
			get => FieldGetL("TOBOX");
			// The bool is passed straight to FieldPut; the setter carries no logic tying this flag
			// to any other field.
			set => FieldPut("TOBOX", value);
		}
        /// <summary>
        /// Text field read with FieldGetC. This class keeps no relation between BOXCOD and the
        /// other box-related fields such as BOXINMELD or BOXMARKER: each is stored on its own.
        /// </summary>
        public string BOXCOD
		{
			get => FieldGetC("BOXCOD");
			set => FieldPut("BOXCOD", value);
		}
        /// <summary>
        /// CCAFDELING and AFDELING are independent string fields, each with its own literal.
        /// Writing one does not touch the other.
        /// </summary>
        public string CCAFDELING
		{
			get => FieldGetC("CCAFDELING");
			set => FieldPut("CCAFDELING", value);
		}
        public string AFDELING
		{
			get => FieldGetC("AFDELING");
			set => FieldPut("AFDELING", value);
		}
        /// <summary>
        /// Flag field; as with every bool property here, FieldGetL supplies the value and FieldPut
        /// stores it under the same name.
        /// </summary>
        public bool TOREST
		{
			get => FieldGetL("TOREST");
			set => FieldPut("TOREST", value);
		}
        public bool TOTUSVRD
		{
			get => FieldGetL("TOTUSVRD");
			set => FieldPut("TOTUSVRD", value);
		}
        public bool DELNULVRD
		{
			get => FieldGetL("DELNULVRD");
			set => FieldPut("DELNULVRD", value);
		}
        /// <summary>
        /// Flag field read through FieldGetL; the getter returns whatever that reader yields for
        /// the literal 'ARTGRPFUST'.
        /// </summary>
        public bool ARTGRPFUST
		{
			get => FieldGetL("ARTGRPFUST");
			set => FieldPut("ARTGRPFUST", value);
		}
        /// <summary>
        /// Named with a trailing underscore because C# does not allow a member to share the name of
        /// its enclosing type, and this class is VOORRAAD. The field literal in both accessors is
        /// still 'VOORRAAD', without the underscore.
        /// </summary>
        public string VOORRAAD_
		{
			// This is the one property in the class whose name differs from its field literal.
			// Reading VOORRAAD_ calls FieldGetC with 'VOORRAAD', so code that derives field names
			// from property names must treat this case apart.
			get => FieldGetC("VOORRAAD");
			set => FieldPut("VOORRAAD", value);
		}
        /// <summary>
        /// PAKLIJSTNR and PRSGRPREL are the two long properties in the class, and both are read
        /// with FieldGetLI. A long holds values up to 9,223,372,036,854,775,807, so a number such
        /// as 3,000,000,000 fits here but would overflow an int property.
        /// </summary>
        public long PAKLIJSTNR
		{
			get => FieldGetLI("PAKLIJSTNR");
			// The setter takes a long, so an int value widens to long implicitly and needs no
			// cast.
			set => FieldPut("PAKLIJSTNR", value);
		}
        /// <summary>
        /// Flag field; stored and read independently of BOXCOD and BOXINMELD.
        /// </summary>
        public bool BOXMARKER
		{
			get => FieldGetL("BOXMARKER");
			set => FieldPut("BOXMARKER", value);
		}
        /// <summary>
        /// BOXINMELD is also an order name: Seek_BOXINMELD sets it and then searches on the single
        /// string key 'boxinmeld'.
        /// </summary>
        public string BOXINMELD
		{
			get => FieldGetC("BOXINMELD");
			set => FieldPut("BOXINMELD", value);
		}
        /// <summary>
        /// ILOKATIE and IAFDELING are separate string fields read with FieldGetC; nothing here
        /// links either of them to AFDELING.
        /// </summary>
        public string ILOKATIE
		{
			get => FieldGetC("ILOKATIE");
			set => FieldPut("ILOKATIE", value);
		}
        public string IAFDELING
		{
			get => FieldGetC("IAFDELING");
			set => FieldPut("IAFDELING", value);
		}
        /// <summary>
        /// Flag field read through FieldGetL under the literal 'VERDLOCK'.
        /// </summary>
        public bool VERDLOCK
		{
			get => FieldGetL("VERDLOCK");
			set => FieldPut("VERDLOCK", value);
		}
        public bool INHBEPAAL
		{
			get => FieldGetL("INHBEPAAL");
			set => FieldPut("INHBEPAAL", value);
		}
        /// <summary>
        /// Doubles are read with FieldGetF. Binary floating point cannot hold most decimal
        /// fractions exactly: 0.1 + 0.2 gives 0.30000000000000004. Equality tests on these values
        /// should therefore allow a small tolerance.
        /// </summary>
        public double PRIJSGRP_1
		{
			// Example of the naming rule for this series: group 1 reads 'PRIJSGRP_1'. Single-digit
			// groups carry an underscore before the digit.
			get => FieldGetF("PRIJSGRP_1");
			set => FieldPut("PRIJSGRP_1", value);
		}
        public double PRIJSGRP_2
		{
			get => FieldGetF("PRIJSGRP_2");
			set => FieldPut("PRIJSGRP_2", value);
		}
        public double PRIJSGRP_3
		{
			get => FieldGetF("PRIJSGRP_3");
			set => FieldPut("PRIJSGRP_3", value);
		}
        /// <summary>
        /// Groups 1 to 9 are named with an underscore (PRIJSGRP_4 here) and groups 10 to 20 without
        /// one (PRIJSGRP10). Each name is therefore ten characters, and a loop that builds these
        /// literals from a number must switch format at 10.
        /// </summary>
        public double PRIJSGRP_4
		{
			get => FieldGetF("PRIJSGRP_4");
			set => FieldPut("PRIJSGRP_4", value);
		}
        /// <summary>
        /// PRIJSGRP_5 ends the first block of five. Groups 6 to 20 are declared further down, after
        /// the BINNENBOX fields.
        /// </summary>
        public double PRIJSGRP_5
		{
			get => FieldGetF("PRIJSGRP_5");
			set => FieldPut("PRIJSGRP_5", value);
		}
        /// <summary>
        /// TVBEDRAG and TVPERCENTAGE are independent doubles. Neither setter checks range, so a
        /// value such as 150 or -5 goes to FieldPut as given.
        /// </summary>
        public double TVBEDRAG
		{
			get => FieldGetF("TVBEDRAG");
			set => FieldPut("TVBEDRAG", value);
		}
        /// <summary>
        /// Read with FieldGetF like every double property here. The getter returns a double, so it
        /// never returns null.
        /// </summary>
        public double TVPERCENTAGE
		{
			get => FieldGetF("TVPERCENTAGE");
			set => FieldPut("TVPERCENTAGE", value);
		}
        /// <summary>
        /// DEB01 through DEB99 are 99 string fields with a two-digit, zero-padded suffix, each read
        /// with FieldGetC under its own literal. Index 7 maps to 'DEB07' and index 42 to 'DEB42'.
        /// </summary>
        public string DEB01
		{
			// Reads the literal 'DEB01'; the leading zero is part of the field name.
			get => FieldGetC("DEB01");
			set => FieldPut("DEB01", value);
		}
        public string DEB02
		{
			get => FieldGetC("DEB02");
			set => FieldPut("DEB02", value);
		}
        public string DEB03
		{
			get => FieldGetC("DEB03");
			set => FieldPut("DEB03", value);
		}
        public string DEB04
		{
			get => FieldGetC("DEB04");
			set => FieldPut("DEB04", value);
		}
        public string DEB05
		{
			get => FieldGetC("DEB05");
			set => FieldPut("DEB05", value);
		}
        public string DEB06
		{
			get => FieldGetC("DEB06");
			set => FieldPut("DEB06", value);
		}
        public string DEB07
		{
			get => FieldGetC("DEB07");
			set => FieldPut("DEB07", value);
		}
        public string DEB08
		{
			get => FieldGetC("DEB08");
			set => FieldPut("DEB08", value);
		}
        public string DEB09
		{
			get => FieldGetC("DEB09");
			set => FieldPut("DEB09", value);
		}
        /// <summary>
        /// DEB10 is the first of the series without a padding zero. From here up to DEB99 the
        /// suffix is simply the two-digit number.
        /// </summary>
        public string DEB10
		{
			get => FieldGetC("DEB10");
			set => FieldPut("DEB10", value);
		}
        public string DEB11
		{
			get => FieldGetC("DEB11");
			set => FieldPut("DEB11", value);
		}
        public string DEB12
		{
			get => FieldGetC("DEB12");
			set => FieldPut("DEB12", value);
		}
        public string DEB13
		{
			get => FieldGetC("DEB13");
			set => FieldPut("DEB13", value);
		}
        public string DEB14
		{
			get => FieldGetC("DEB14");
			set => FieldPut("DEB14", value);
		}
        public string DEB15
		{
			get => FieldGetC("DEB15");
			set => FieldPut("DEB15", value);
		}
        public string DEB16
		{
			get => FieldGetC("DEB16");
			set => FieldPut("DEB16", value);
		}
        public string DEB17
		{
			get => FieldGetC("DEB17");
			set => FieldPut("DEB17", value);
		}
        public string DEB18
		{
			get => FieldGetC("DEB18");
			set => FieldPut("DEB18", value);
		}
        public string DEB19
		{
			get => FieldGetC("DEB19");
			set => FieldPut("DEB19", value);
		}
        /// <summary>
        /// As with every DEB property, the getter and setter repeat the same literal; here both use
        /// 'DEB20'.
        /// </summary>
        public string DEB20
		{
			get => FieldGetC("DEB20");
			set => FieldPut("DEB20", value);
		}
        public string DEB21
		{
			get => FieldGetC("DEB21");
			set => FieldPut("DEB21", value);
		}
        public string DEB22
		{
			get => FieldGetC("DEB22");
			set => FieldPut("DEB22", value);
		}
        public string DEB23
		{
			get => FieldGetC("DEB23");
			set => FieldPut("DEB23", value);
		}
        public string DEB24
		{
			get => FieldGetC("DEB24");
			set => FieldPut("DEB24", value);
		}
        public string DEB25
		{
			get => FieldGetC("DEB25");
			set => FieldPut("DEB25", value);
		}
        public string DEB26
		{
			get => FieldGetC("DEB26");
			set => FieldPut("DEB26", value);
		}
        public string DEB27
		{
			get => FieldGetC("DEB27");
			set => FieldPut("DEB27", value);
		}
        public string DEB28
		{
			get => FieldGetC("DEB28");
			set => FieldPut("DEB28", value);
		}
        public string DEB29
		{
			get => FieldGetC("DEB29");
			set => FieldPut("DEB29", value);
		}
        public string DEB30
		{
			get => FieldGetC("DEB30");
			set => FieldPut("DEB30", value);
		}
        public string DEB31
		{
			get => FieldGetC("DEB31");
			set => FieldPut("DEB31", value);
		}
        public string DEB32
		{
			get => FieldGetC("DEB32");
			set => FieldPut("DEB32", value);
		}
        public string DEB33
		{
			get => FieldGetC("DEB33");
			set => FieldPut("DEB33", value);
		}
        public string DEB34
		{
			get => FieldGetC("DEB34");
			set => FieldPut("DEB34", value);
		}
        public string DEB35
		{
			get => FieldGetC("DEB35");
			set => FieldPut("DEB35", value);
		}
        public string DEB36
		{
			get => FieldGetC("DEB36");
			set => FieldPut("DEB36", value);
		}
        public string DEB37
		{
			get => FieldGetC("DEB37");
			set => FieldPut("DEB37", value);
		}
        public string DEB38
		{
			get => FieldGetC("DEB38");
			set => FieldPut("DEB38", value);
		}
        public string DEB39
		{
			get => FieldGetC("DEB39");
			set => FieldPut("DEB39", value);
		}
        /// <summary>
        /// Same pattern at index 40: FieldGetC('DEB40') to read and FieldPut('DEB40', value) to
        /// write.
        /// </summary>
        public string DEB40
		{
			get => FieldGetC("DEB40");
			set => FieldPut("DEB40", value);
		}
        public string DEB41
		{
			get => FieldGetC("DEB41");
			set => FieldPut("DEB41", value);
		}
        public string DEB42
		{
			get => FieldGetC("DEB42");
			set => FieldPut("DEB42", value);
		}
        public string DEB43
		{
			get => FieldGetC("DEB43");
			set => FieldPut("DEB43", value);
		}
        public string DEB44
		{
			get => FieldGetC("DEB44");
			set => FieldPut("DEB44", value);
		}
        public string DEB45
		{
			get => FieldGetC("DEB45");
			set => FieldPut("DEB45", value);
		}
        public string DEB46
		{
			get => FieldGetC("DEB46");
			set => FieldPut("DEB46", value);
		}
        public string DEB47
		{
			get => FieldGetC("DEB47");
			set => FieldPut("DEB47", value);
		}
        public string DEB48
		{
			get => FieldGetC("DEB48");
			set => FieldPut("DEB48", value);
		}
        public string DEB49
		{
			get => FieldGetC("DEB49");
			set => FieldPut("DEB49", value);
		}
        public string DEB50
		{
			get => FieldGetC("DEB50");
			set => FieldPut("DEB50", value);
		}
        public string DEB51
		{
			get => FieldGetC("DEB51");
			set => FieldPut("DEB51", value);
		}
        public string DEB52
		{
			get => FieldGetC("DEB52");
			set => FieldPut("DEB52", value);
		}
        public string DEB53
		{
			get => FieldGetC("DEB53");
			set => FieldPut("DEB53", value);
		}
        public string DEB54
		{
			get => FieldGetC("DEB54");
			set => FieldPut("DEB54", value);
		}
        public string DEB55
		{
			get => FieldGetC("DEB55");
			set => FieldPut("DEB55", value);
		}
        public string DEB56
		{
			get => FieldGetC("DEB56");
			set => FieldPut("DEB56", value);
		}
        public string DEB57
		{
			get => FieldGetC("DEB57");
			set => FieldPut("DEB57", value);
		}
        public string DEB58
		{
			get => FieldGetC("DEB58");
			set => FieldPut("DEB58", value);
		}
        public string DEB59
		{
			get => FieldGetC("DEB59");
			set => FieldPut("DEB59", value);
		}
        /// <summary>
        /// Index 60 of the series; the property name and the literal are identical, as they are
        /// throughout the DEB block.
        /// </summary>
        public string DEB60
		{
			get => FieldGetC("DEB60");
			set => FieldPut("DEB60", value);
		}
        public string DEB61
		{
			get => FieldGetC("DEB61");
			set => FieldPut("DEB61", value);
		}
        public string DEB62
		{
			get => FieldGetC("DEB62");
			set => FieldPut("DEB62", value);
		}
        public string DEB63
		{
			get => FieldGetC("DEB63");
			set => FieldPut("DEB63", value);
		}
        public string DEB64
		{
			get => FieldGetC("DEB64");
			set => FieldPut("DEB64", value);
		}
        public string DEB65
		{
			get => FieldGetC("DEB65");
			set => FieldPut("DEB65", value);
		}
        public string DEB66
		{
			get => FieldGetC("DEB66");
			set => FieldPut("DEB66", value);
		}
        public string DEB67
		{
			get => FieldGetC("DEB67");
			set => FieldPut("DEB67", value);
		}
        public string DEB68
		{
			get => FieldGetC("DEB68");
			set => FieldPut("DEB68", value);
		}
        public string DEB69
		{
			get => FieldGetC("DEB69");
			set => FieldPut("DEB69", value);
		}
        public string DEB70
		{
			get => FieldGetC("DEB70");
			set => FieldPut("DEB70", value);
		}
        public string DEB71
		{
			get => FieldGetC("DEB71");
			set => FieldPut("DEB71", value);
		}
        public string DEB72
		{
			get => FieldGetC("DEB72");
			set => FieldPut("DEB72", value);
		}
        public string DEB73
		{
			get => FieldGetC("DEB73");
			set => FieldPut("DEB73", value);
		}
        public string DEB74
		{
			get => FieldGetC("DEB74");
			set => FieldPut("DEB74", value);
		}
        public string DEB75
		{
			get => FieldGetC("DEB75");
			set => FieldPut("DEB75", value);
		}
        public string DEB76
		{
			get => FieldGetC("DEB76");
			set => FieldPut("DEB76", value);
		}
        public string DEB77
		{
			get => FieldGetC("DEB77");
			set => FieldPut("DEB77", value);
		}
        public string DEB78
		{
			get => FieldGetC("DEB78");
			set => FieldPut("DEB78", value);
		}
        public string DEB79
		{
			get => FieldGetC("DEB79");
			set => FieldPut("DEB79", value);
		}
        /// <summary>
        /// DEB80 follows the same two-digit form. Only 99 suffixes fit in it, which is why the
        /// series changes prefix after DEB99.
        /// </summary>
        public string DEB80
		{
			get => FieldGetC("DEB80");
			set => FieldPut("DEB80", value);
		}
        public string DEB81
		{
			get => FieldGetC("DEB81");
			set => FieldPut("DEB81", value);
		}
        public string DEB82
		{
			get => FieldGetC("DEB82");
			set => FieldPut("DEB82", value);
		}
        public string DEB83
		{
			get => FieldGetC("DEB83");
			set => FieldPut("DEB83", value);
		}
        public string DEB84
		{
			get => FieldGetC("DEB84");
			set => FieldPut("DEB84", value);
		}
        public string DEB85
		{
			get => FieldGetC("DEB85");
			set => FieldPut("DEB85", value);
		}
        public string DEB86
		{
			get => FieldGetC("DEB86");
			set => FieldPut("DEB86", value);
		}
        public string DEB87
		{
			get => FieldGetC("DEB87");
			set => FieldPut("DEB87", value);
		}
        public string DEB88
		{
			get => FieldGetC("DEB88");
			set => FieldPut("DEB88", value);
		}
        public string DEB89
		{
			get => FieldGetC("DEB89");
			set => FieldPut("DEB89", value);
		}
        public string DEB90
		{
			get => FieldGetC("DEB90");
			set => FieldPut("DEB90", value);
		}
        public string DEB91
		{
			get => FieldGetC("DEB91");
			set => FieldPut("DEB91", value);
		}
        public string DEB92
		{
			get => FieldGetC("DEB92");
			set => FieldPut("DEB92", value);
		}
        public string DEB93
		{
			get => FieldGetC("DEB93");
			set => FieldPut("DEB93", value);
		}
        public string DEB94
		{
			get => FieldGetC("DEB94");
			set => FieldPut("DEB94", value);
		}
        public string DEB95
		{
			get => FieldGetC("DEB95");
			set => FieldPut("DEB95", value);
		}
        public string DEB96
		{
			get => FieldGetC("DEB96");
			set => FieldPut("DEB96", value);
		}
        public string DEB97
		{
			get => FieldGetC("DEB97");
			set => FieldPut("DEB97", value);
		}
        public string DEB98
		{
			get => FieldGetC("DEB98");
			set => FieldPut("DEB98", value);
		}
        /// <summary>
        /// DEB99 is the last name with the DEB prefix. Index 100 continues as D100 further down, so
        /// index 99 maps to 'DEB99' but index 100 maps to 'D100'.
        /// </summary>
        public string DEB99
		{
			get => FieldGetC("DEB99");
			set => FieldPut("DEB99", value);
		}
        /// <summary>
        /// Single text field read with FieldGetC; it sits between the DEB series and the KASSAID
        /// field.
        /// </summary>
        public string VERKEH
		{
			get => FieldGetC("VERKEH");
			set => FieldPut("VERKEH", value);
		}
        /// <summary>
        /// KASSAID is also an order name. Seek_KASSAID sets that order and searches with the one
        /// string key 'kassaid'.
        /// </summary>
        public string KASSAID
		{
			get => FieldGetC("KASSAID");
			set => FieldPut("KASSAID", value);
		}
        /// <summary>
        /// Flag field read with FieldGetL.
        /// </summary>
        public bool VEBEPAAL
		{
			get => FieldGetL("VEBEPAAL");
			set => FieldPut("VEBEPAAL", value);
		}
        /// <summary>
        /// The ALGTEXT_ fields are read through FieldGetMemo, while the TEXT_ fields with the same
        /// letters use FieldGetC. Both readers return string, so the compiler would not notice if
        /// one were swapped for the other. The chosen reader alone decides how the stored value is
        /// fetched.
        /// </summary>
        public string ALGTEXT_D
		{
			// The memo reader is paired with the same FieldPut used for short strings. The setter
			// does not tell memo and ordinary text apart on its own side.
			get => FieldGetMemo("ALGTEXT_D");
			set => FieldPut("ALGTEXT_D", value);
		}
        public string ALGTEXT_E
		{
			get => FieldGetMemo("ALGTEXT_E");
			set => FieldPut("ALGTEXT_E", value);
		}
        public string ALGTEXT_F
		{
			get => FieldGetMemo("ALGTEXT_F");
			set => FieldPut("ALGTEXT_F", value);
		}
        /// <summary>
        /// TEXT_D is the short-text counterpart of ALGTEXT_D and is read with FieldGetC. The two
        /// are distinct fields, and writing one leaves the other as it was.
        /// </summary>
        public string TEXT_D
		{
			get => FieldGetC("TEXT_D");
			set => FieldPut("TEXT_D", value);
		}
        public string TEXT_E
		{
			get => FieldGetC("TEXT_E");
			set => FieldPut("TEXT_E", value);
		}
        /// <summary>
        /// Last of the first TEXT_ trio. The letters D, E and F here are matched by ALGTEXT_D,
        /// ALGTEXT_E and ALGTEXT_F above.
        /// </summary>
        public string TEXT_F
		{
			get => FieldGetC("TEXT_F");
			set => FieldPut("TEXT_F", value);
		}
        /// <summary>
        /// Flag field read through FieldGetL.
        /// </summary>
        public bool XORDERLOCK
		{
			get => FieldGetL("XORDERLOCK");
			set => FieldPut("XORDERLOCK", value);
		}
        public bool VERWPICK
		{
			get => FieldGetL("VERWPICK");
			set => FieldPut("VERWPICK", value);
		}
        /// <summary>
        /// BESTCOD is the first key of the 'BESTLIST' order used by Seek_BESTLIST, followed by
        /// BESTSUB and then VEILCOD. The three properties sit far apart in this class, but the seek
        /// always passes them in that fixed order.
        /// </summary>
        public string BESTCOD
		{
			get => FieldGetC("BESTCOD");
			set => FieldPut("BESTCOD", value);
		}
        /// <summary>
        /// The PRIJSGRPABS series follows the same numbering rule as PRIJSGRP: PRIJSGRPABS_1 to
        /// PRIJSGRPABS_9 with an underscore, then PRIJSGRPABS10 to PRIJSGRPABS20. Groups 1 to 5 are
        /// declared here and groups 6 to 20 further down.
        /// </summary>
        public double PRIJSGRPABS_1
		{
			// Reads the double stored under 'PRIJSGRPABS_1'. It is independent of PRIJSGRP_1: the
			// two fields do not read or write each other.
			get => FieldGetF("PRIJSGRPABS_1");
			set => FieldPut("PRIJSGRPABS_1", value);
		}
        public double PRIJSGRPABS_2
		{
			get => FieldGetF("PRIJSGRPABS_2");
			set => FieldPut("PRIJSGRPABS_2", value);
		}
        public double PRIJSGRPABS_3
		{
			get => FieldGetF("PRIJSGRPABS_3");
			set => FieldPut("PRIJSGRPABS_3", value);
		}
        public double PRIJSGRPABS_4
		{
			get => FieldGetF("PRIJSGRPABS_4");
			set => FieldPut("PRIJSGRPABS_4", value);
		}
        public double PRIJSGRPABS_5
		{
			get => FieldGetF("PRIJSGRPABS_5");
			set => FieldPut("PRIJSGRPABS_5", value);
		}
        /// <summary>
        /// D100 to D299 are 200 string fields read with FieldGetC. With DEB01 to DEB99 they cover
        /// suffixes 1 through 299, but under two prefixes: the literal is 'D' followed by the
        /// three-digit number.
        /// </summary>
        public string D100
		{
			// Worked mapping: suffix n from 100 to 299 gives the literal 'D' plus n, so n = 100
			// yields 'D100'. There is no zero padding because every suffix already has three
			// digits.
			get => FieldGetC("D100");
			set => FieldPut("D100", value);
		}
        public string D101
		{
			get => FieldGetC("D101");
			set => FieldPut("D101", value);
		}
        public string D102
		{
			get => FieldGetC("D102");
			set => FieldPut("D102", value);
		}
        public string D103
		{
			get => FieldGetC("D103");
			set => FieldPut("D103", value);
		}
        public string D104
		{
			get => FieldGetC("D104");
			set => FieldPut("D104", value);
		}
        public string D105
		{
			get => FieldGetC("D105");
			set => FieldPut("D105", value);
		}
        public string D106
		{
			get => FieldGetC("D106");
			set => FieldPut("D106", value);
		}
        public string D107
		{
			get => FieldGetC("D107");
			set => FieldPut("D107", value);
		}
        public string D108
		{
			get => FieldGetC("D108");
			set => FieldPut("D108", value);
		}
        public string D109
		{
			get => FieldGetC("D109");
			set => FieldPut("D109", value);
		}
        /// <summary>
        /// D110 follows the same rule as the rest of the series; getter and setter share the
        /// literal 'D110'.
        /// </summary>
        public string D110
		{
			get => FieldGetC("D110");
			set => FieldPut("D110", value);
		}
        public string D111
		{
			get => FieldGetC("D111");
			set => FieldPut("D111", value);
		}
        public string D112
		{
			get => FieldGetC("D112");
			set => FieldPut("D112", value);
		}
        public string D113
		{
			get => FieldGetC("D113");
			set => FieldPut("D113", value);
		}
        public string D114
		{
			get => FieldGetC("D114");
			set => FieldPut("D114", value);
		}
        public string D115
		{
			get => FieldGetC("D115");
			set => FieldPut("D115", value);
		}
        public string D116
		{
			get => FieldGetC("D116");
			set => FieldPut("D116", value);
		}
        public string D117
		{
			get => FieldGetC("D117");
			set => FieldPut("D117", value);
		}
        public string D118
		{
			get => FieldGetC("D118");
			set => FieldPut("D118", value);
		}
        public string D119
		{
			get => FieldGetC("D119");
			set => FieldPut("D119", value);
		}
        public string D120
		{
			get => FieldGetC("D120");
			set => FieldPut("D120", value);
		}
        public string D121
		{
			get => FieldGetC("D121");
			set => FieldPut("D121", value);
		}
        public string D122
		{
			get => FieldGetC("D122");
			set => FieldPut("D122", value);
		}
        public string D123
		{
			get => FieldGetC("D123");
			set => FieldPut("D123", value);
		}
        public string D124
		{
			get => FieldGetC("D124");
			set => FieldPut("D124", value);
		}
        public string D125
		{
			get => FieldGetC("D125");
			set => FieldPut("D125", value);
		}
        public string D126
		{
			get => FieldGetC("D126");
			set => FieldPut("D126", value);
		}
        public string D127
		{
			get => FieldGetC("D127");
			set => FieldPut("D127", value);
		}
        public string D128
		{
			get => FieldGetC("D128");
			set => FieldPut("D128", value);
		}
        public string D129
		{
			get => FieldGetC("D129");
			set => FieldPut("D129", value);
		}
        /// <summary>
        /// Index 130 of the D series, read with FieldGetC under 'D130'.
        /// </summary>
        public string D130
		{
			get => FieldGetC("D130");
			set => FieldPut("D130", value);
		}
        public string D131
		{
			get => FieldGetC("D131");
			set => FieldPut("D131", value);
		}
        public string D132
		{
			get => FieldGetC("D132");
			set => FieldPut("D132", value);
		}
        public string D133
		{
			get => FieldGetC("D133");
			set => FieldPut("D133", value);
		}
        public string D134
		{
			get => FieldGetC("D134");
			set => FieldPut("D134", value);
		}
        public string D135
		{
			get => FieldGetC("D135");
			set => FieldPut("D135", value);
		}
        public string D136
		{
			get => FieldGetC("D136");
			set => FieldPut("D136", value);
		}
        public string D137
		{
			get => FieldGetC("D137");
			set => FieldPut("D137", value);
		}
        public string D138
		{
			get => FieldGetC("D138");
			set => FieldPut("D138", value);
		}
        public string D139
		{
			get => FieldGetC("D139");
			set => FieldPut("D139", value);
		}
        public string D140
		{
			get => FieldGetC("D140");
			set => FieldPut("D140", value);
		}
        public string D141
		{
			get => FieldGetC("D141");
			set => FieldPut("D141", value);
		}
        public string D142
		{
			get => FieldGetC("D142");
			set => FieldPut("D142", value);
		}
        public string D143
		{
			get => FieldGetC("D143");
			set => FieldPut("D143", value);
		}
        public string D144
		{
			get => FieldGetC("D144");
			set => FieldPut("D144", value);
		}
        public string D145
		{
			get => FieldGetC("D145");
			set => FieldPut("D145", value);
		}
        public string D146
		{
			get => FieldGetC("D146");
			set => FieldPut("D146", value);
		}
        public string D147
		{
			get => FieldGetC("D147");
			set => FieldPut("D147", value);
		}
        public string D148
		{
			get => FieldGetC("D148");
			set => FieldPut("D148", value);
		}
        public string D149
		{
			get => FieldGetC("D149");
			set => FieldPut("D149", value);
		}
        /// <summary>
        /// D150 sits midway through the D series; like every member of it, it is a plain string
        /// field with no memo reader.
        /// </summary>
        public string D150
		{
			get => FieldGetC("D150");
			set => FieldPut("D150", value);
		}
        public string D151
		{
			get => FieldGetC("D151");
			set => FieldPut("D151", value);
		}
        public string D152
		{
			get => FieldGetC("D152");
			set => FieldPut("D152", value);
		}
        public string D153
		{
			get => FieldGetC("D153");
			set => FieldPut("D153", value);
		}
        public string D154
		{
			get => FieldGetC("D154");
			set => FieldPut("D154", value);
		}
        public string D155
		{
			get => FieldGetC("D155");
			set => FieldPut("D155", value);
		}
        public string D156
		{
			get => FieldGetC("D156");
			set => FieldPut("D156", value);
		}
        public string D157
		{
			get => FieldGetC("D157");
			set => FieldPut("D157", value);
		}
        public string D158
		{
			get => FieldGetC("D158");
			set => FieldPut("D158", value);
		}
        public string D159
		{
			get => FieldGetC("D159");
			set => FieldPut("D159", value);
		}
        public string D160
		{
			get => FieldGetC("D160");
			set => FieldPut("D160", value);
		}
        public string D161
		{
			get => FieldGetC("D161");
			set => FieldPut("D161", value);
		}
        public string D162
		{
			get => FieldGetC("D162");
			set => FieldPut("D162", value);
		}
        public string D163
		{
			get => FieldGetC("D163");
			set => FieldPut("D163", value);
		}
        public string D164
		{
			get => FieldGetC("D164");
			set => FieldPut("D164", value);
		}
        public string D165
		{
			get => FieldGetC("D165");
			set => FieldPut("D165", value);
		}
        public string D166
		{
			get => FieldGetC("D166");
			set => FieldPut("D166", value);
		}
        public string D167
		{
			get => FieldGetC("D167");
			set => FieldPut("D167", value);
		}
        public string D168
		{
			get => FieldGetC("D168");
			set => FieldPut("D168", value);
		}
        public string D169
		{
			get => FieldGetC("D169");
			set => FieldPut("D169", value);
		}
        /// <summary>
        /// D170, another FieldGetC text field; its setter hands the value to FieldPut unchanged.
        /// </summary>
        public string D170
		{
			get => FieldGetC("D170");
			set => FieldPut("D170", value);
		}
        public string D171
		{
			get => FieldGetC("D171");
			set => FieldPut("D171", value);
		}
        public string D172
		{
			get => FieldGetC("D172");
			set => FieldPut("D172", value);
		}
        public string D173
		{
			get => FieldGetC("D173");
			set => FieldPut("D173", value);
		}
        public string D174
		{
			get => FieldGetC("D174");
			set => FieldPut("D174", value);
		}
        public string D175
		{
			get => FieldGetC("D175");
			set => FieldPut("D175", value);
		}
        public string D176
		{
			get => FieldGetC("D176");
			set => FieldPut("D176", value);
		}
        public string D177
		{
			get => FieldGetC("D177");
			set => FieldPut("D177", value);
		}
        public string D178
		{
			get => FieldGetC("D178");
			set => FieldPut("D178", value);
		}
        public string D179
		{
			get => FieldGetC("D179");
			set => FieldPut("D179", value);
		}
        public string D180
		{
			get => FieldGetC("D180");
			set => FieldPut("D180", value);
		}
        public string D181
		{
			get => FieldGetC("D181");
			set => FieldPut("D181", value);
		}
        public string D182
		{
			get => FieldGetC("D182");
			set => FieldPut("D182", value);
		}
        public string D183
		{
			get => FieldGetC("D183");
			set => FieldPut("D183", value);
		}
        public string D184
		{
			get => FieldGetC("D184");
			set => FieldPut("D184", value);
		}
        public string D185
		{
			get => FieldGetC("D185");
			set => FieldPut("D185", value);
		}
        public string D186
		{
			get => FieldGetC("D186");
			set => FieldPut("D186", value);
		}
        public string D187
		{
			get => FieldGetC("D187");
			set => FieldPut("D187", value);
		}
        public string D188
		{
			get => FieldGetC("D188");
			set => FieldPut("D188", value);
		}
        public string D189
		{
			get => FieldGetC("D189");
			set => FieldPut("D189", value);
		}
        public string D190
		{
			get => FieldGetC("D190");
			set => FieldPut("D190", value);
		}
        public string D191
		{
			get => FieldGetC("D191");
			set => FieldPut("D191", value);
		}
        public string D192
		{
			get => FieldGetC("D192");
			set => FieldPut("D192", value);
		}
        public string D193
		{
			get => FieldGetC("D193");
			set => FieldPut("D193", value);
		}
        public string D194
		{
			get => FieldGetC("D194");
			set => FieldPut("D194", value);
		}
        public string D195
		{
			get => FieldGetC("D195");
			set => FieldPut("D195", value);
		}
        public string D196
		{
			get => FieldGetC("D196");
			set => FieldPut("D196", value);
		}
        public string D197
		{
			get => FieldGetC("D197");
			set => FieldPut("D197", value);
		}
        public string D198
		{
			get => FieldGetC("D198");
			set => FieldPut("D198", value);
		}
        public string D199
		{
			get => FieldGetC("D199");
			set => FieldPut("D199", value);
		}
        /// <summary>
        /// Worked mapping at 200: the literal is 'D200'. The prefix is a single D here, not DEB, so
        /// a name built as 'DEB' plus the number would miss this field.
        /// </summary>
        public string D200
		{
			get => FieldGetC("D200");
			set => FieldPut("D200", value);
		}
        public string D201
		{
			get => FieldGetC("D201");
			set => FieldPut("D201", value);
		}
        public string D202
		{
			get => FieldGetC("D202");
			set => FieldPut("D202", value);
		}
        public string D203
		{
			get => FieldGetC("D203");
			set => FieldPut("D203", value);
		}
        public string D204
		{
			get => FieldGetC("D204");
			set => FieldPut("D204", value);
		}
        public string D205
		{
			get => FieldGetC("D205");
			set => FieldPut("D205", value);
		}
        public string D206
		{
			get => FieldGetC("D206");
			set => FieldPut("D206", value);
		}
        public string D207
		{
			get => FieldGetC("D207");
			set => FieldPut("D207", value);
		}
        public string D208
		{
			get => FieldGetC("D208");
			set => FieldPut("D208", value);
		}
        public string D209
		{
			get => FieldGetC("D209");
			set => FieldPut("D209", value);
		}
        public string D210
		{
			get => FieldGetC("D210");
			set => FieldPut("D210", value);
		}
        public string D211
		{
			get => FieldGetC("D211");
			set => FieldPut("D211", value);
		}
        public string D212
		{
			get => FieldGetC("D212");
			set => FieldPut("D212", value);
		}
        public string D213
		{
			get => FieldGetC("D213");
			set => FieldPut("D213", value);
		}
        public string D214
		{
			get => FieldGetC("D214");
			set => FieldPut("D214", value);
		}
        public string D215
		{
			get => FieldGetC("D215");
			set => FieldPut("D215", value);
		}
        public string D216
		{
			get => FieldGetC("D216");
			set => FieldPut("D216", value);
		}
        public string D217
		{
			get => FieldGetC("D217");
			set => FieldPut("D217", value);
		}
        public string D218
		{
			get => FieldGetC("D218");
			set => FieldPut("D218", value);
		}
        public string D219
		{
			get => FieldGetC("D219");
			set => FieldPut("D219", value);
		}
        /// <summary>
        /// D220, same pattern; the getter and setter repeat 'D220'.
        /// </summary>
        public string D220
		{
			get => FieldGetC("D220");
			set => FieldPut("D220", value);
		}
        public string D221
		{
			get => FieldGetC("D221");
			set => FieldPut("D221", value);
		}
        public string D222
		{
			get => FieldGetC("D222");
			set => FieldPut("D222", value);
		}
        public string D223
		{
			get => FieldGetC("D223");
			set => FieldPut("D223", value);
		}
        public string D224
		{
			get => FieldGetC("D224");
			set => FieldPut("D224", value);
		}
        public string D225
		{
			get => FieldGetC("D225");
			set => FieldPut("D225", value);
		}
        public string D226
		{
			get => FieldGetC("D226");
			set => FieldPut("D226", value);
		}
        public string D227
		{
			get => FieldGetC("D227");
			set => FieldPut("D227", value);
		}
        public string D228
		{
			get => FieldGetC("D228");
			set => FieldPut("D228", value);
		}
        public string D229
		{
			get => FieldGetC("D229");
			set => FieldPut("D229", value);
		}
        public string D230
		{
			get => FieldGetC("D230");
			set => FieldPut("D230", value);
		}
        public string D231
		{
			get => FieldGetC("D231");
			set => FieldPut("D231", value);
		}
        public string D232
		{
			get => FieldGetC("D232");
			set => FieldPut("D232", value);
		}
        public string D233
		{
			get => FieldGetC("D233");
			set => FieldPut("D233", value);
		}
        public string D234
		{
			get => FieldGetC("D234");
			set => FieldPut("D234", value);
		}
        public string D235
		{
			get => FieldGetC("D235");
			set => FieldPut("D235", value);
		}
        public string D236
		{
			get => FieldGetC("D236");
			set => FieldPut("D236", value);
		}
        public string D237
		{
			get => FieldGetC("D237");
			set => FieldPut("D237", value);
		}
        public string D238
		{
			get => FieldGetC("D238");
			set => FieldPut("D238", value);
		}
        public string D239
		{
			get => FieldGetC("D239");
			set => FieldPut("D239", value);
		}
        public string D240
		{
			get => FieldGetC("D240");
			set => FieldPut("D240", value);
		}
        public string D241
		{
			get => FieldGetC("D241");
			set => FieldPut("D241", value);
		}
        public string D242
		{
			get => FieldGetC("D242");
			set => FieldPut("D242", value);
		}
        public string D243
		{
			get => FieldGetC("D243");
			set => FieldPut("D243", value);
		}
        public string D244
		{
			get => FieldGetC("D244");
			set => FieldPut("D244", value);
		}
        public string D245
		{
			get => FieldGetC("D245");
			set => FieldPut("D245", value);
		}
        public string D246
		{
			get => FieldGetC("D246");
			set => FieldPut("D246", value);
		}
        public string D247
		{
			get => FieldGetC("D247");
			set => FieldPut("D247", value);
		}
        public string D248
		{
			get => FieldGetC("D248");
			set => FieldPut("D248", value);
		}
        public string D249
		{
			get => FieldGetC("D249");
			set => FieldPut("D249", value);
		}
        /// <summary>
        /// D250 continues the text series read through FieldGetC.
        /// </summary>
        public string D250
		{
			get => FieldGetC("D250");
			set => FieldPut("D250", value);
		}
        public string D251
		{
			get => FieldGetC("D251");
			set => FieldPut("D251", value);
		}
        public string D252
		{
			get => FieldGetC("D252");
			set => FieldPut("D252", value);
		}
        public string D253
		{
			get => FieldGetC("D253");
			set => FieldPut("D253", value);
		}
        public string D254
		{
			get => FieldGetC("D254");
			set => FieldPut("D254", value);
		}
        public string D255
		{
			get => FieldGetC("D255");
			set => FieldPut("D255", value);
		}
        public string D256
		{
			get => FieldGetC("D256");
			set => FieldPut("D256", value);
		}
        public string D257
		{
			get => FieldGetC("D257");
			set => FieldPut("D257", value);
		}
        public string D258
		{
			get => FieldGetC("D258");
			set => FieldPut("D258", value);
		}
        public string D259
		{
			get => FieldGetC("D259");
			set => FieldPut("D259", value);
		}
        public string D260
		{
			get => FieldGetC("D260");
			set => FieldPut("D260", value);
		}
        public string D261
		{
			get => FieldGetC("D261");
			set => FieldPut("D261", value);
		}
        public string D262
		{
			get => FieldGetC("D262");
			set => FieldPut("D262", value);
		}
        public string D263
		{
			get => FieldGetC("D263");
			set => FieldPut("D263", value);
		}
        public string D264
		{
			get => FieldGetC("D264");
			set => FieldPut("D264", value);
		}
        public string D265
		{
			get => FieldGetC("D265");
			set => FieldPut("D265", value);
		}
        public string D266
		{
			get => FieldGetC("D266");
			set => FieldPut("D266", value);
		}
        public string D267
		{
			get => FieldGetC("D267");
			set => FieldPut("D267", value);
		}
        public string D268
		{
			get => FieldGetC("D268");
			set => FieldPut("D268", value);
		}
        public string D269
		{
			get => FieldGetC("D269");
			set => FieldPut("D269", value);
		}
        public string D270
		{
			get => FieldGetC("D270");
			set => FieldPut("D270", value);
		}
        public string D271
		{
			get => FieldGetC("D271");
			set => FieldPut("D271", value);
		}
        public string D272
		{
			get => FieldGetC("D272");
			set => FieldPut("D272", value);
		}
        public string D273
		{
			get => FieldGetC("D273");
			set => FieldPut("D273", value);
		}
        public string D274
		{
			get => FieldGetC("D274");
			set => FieldPut("D274", value);
		}
        public string D275
		{
			get => FieldGetC("D275");
			set => FieldPut("D275", value);
		}
        public string D276
		{
			get => FieldGetC("D276");
			set => FieldPut("D276", value);
		}
        public string D277
		{
			get => FieldGetC("D277");
			set => FieldPut("D277", value);
		}
        public string D278
		{
			get => FieldGetC("D278");
			set => FieldPut("D278", value);
		}
        public string D279
		{
			get => FieldGetC("D279");
			set => FieldPut("D279", value);
		}
        /// <summary>
        /// D280, the same form again: one literal shared by both accessors.
        /// </summary>
        public string D280
		{
			get => FieldGetC("D280");
			set => FieldPut("D280", value);
		}
        public string D281
		{
			get => FieldGetC("D281");
			set => FieldPut("D281", value);
		}
        public string D282
		{
			get => FieldGetC("D282");
			set => FieldPut("D282", value);
		}
        public string D283
		{
			get => FieldGetC("D283");
			set => FieldPut("D283", value);
		}
        public string D284
		{
			get => FieldGetC("D284");
			set => FieldPut("D284", value);
		}
        public string D285
		{
			get => FieldGetC("D285");
			set => FieldPut("D285", value);
		}
        public string D286
		{
			get => FieldGetC("D286");
			set => FieldPut("D286", value);
		}
        public string D287
		{
			get => FieldGetC("D287");
			set => FieldPut("D287", value);
		}
        public string D288
		{
			get => FieldGetC("D288");
			set => FieldPut("D288", value);
		}
        public string D289
		{
			get => FieldGetC("D289");
			set => FieldPut("D289", value);
		}
        public string D290
		{
			get => FieldGetC("D290");
			set => FieldPut("D290", value);
		}
        public string D291
		{
			get => FieldGetC("D291");
			set => FieldPut("D291", value);
		}
        public string D292
		{
			get => FieldGetC("D292");
			set => FieldPut("D292", value);
		}
        public string D293
		{
			get => FieldGetC("D293");
			set => FieldPut("D293", value);
		}
        public string D294
		{
			get => FieldGetC("D294");
			set => FieldPut("D294", value);
		}
        public string D295
		{
			get => FieldGetC("D295");
			set => FieldPut("D295", value);
		}
        public string D296
		{
			get => FieldGetC("D296");
			set => FieldPut("D296", value);
		}
        public string D297
		{
			get => FieldGetC("D297");
			set => FieldPut("D297", value);
		}
        public string D298
		{
			get => FieldGetC("D298");
			set => FieldPut("D298", value);
		}
        /// <summary>
        /// D299 is the last of the numbered D fields. The next property, PICKORDBOX, returns to
        /// individually named fields.
        /// </summary>
        public string D299
		{
			get => FieldGetC("D299");
			set => FieldPut("D299", value);
		}
        /// <summary>
        /// Flag field read with FieldGetL.
        /// </summary>
        public bool PICKORDBOX
		{
			get => FieldGetL("PICKORDBOX");
			set => FieldPut("PICKORDBOX", value);
		}
        /// <summary>
        /// TIJDKEY is an int read with FieldGetI. The setter takes a 32-bit int, so values run from
        /// -2,147,483,648 to 2,147,483,647, and a long must be cast explicitly before assignment.
        /// </summary>
        public int TIJDKEY
		{
			get => FieldGetI("TIJDKEY");
			set => FieldPut("TIJDKEY", value);
		}
        public bool WMS
		{
			get => FieldGetL("WMS");
			set => FieldPut("WMS", value);
		}
        /// <summary>
        /// ALGTEXT_NL has a two-letter suffix where the other ALGTEXT_ fields have one letter. It
        /// is still read through FieldGetMemo like the rest.
        /// </summary>
        public string ALGTEXT_NL
		{
			get => FieldGetMemo("ALGTEXT_NL");
			set => FieldPut("ALGTEXT_NL", value);
		}
        /// <summary>
        /// Flag field read with FieldGetL.
        /// </summary>
        public bool EIGENPICK
		{
			get => FieldGetL("EIGENPICK");
			set => FieldPut("EIGENPICK", value);
		}
        public string CCKOLVERKOOP
		{
			get => FieldGetC("CCKOLVERKOOP");
			set => FieldPut("CCKOLVERKOOP", value);
		}
        public bool NIETEKTEN
		{
			get => FieldGetL("NIETEKTEN");
			set => FieldPut("NIETEKTEN", value);
		}
        /// <summary>
        /// DEFSORT is an int read with FieldGetI. It is a separate field from WEBSORT and
        /// SORTERING, which have different types: WEBSORT is an int and SORTERING a short.
        /// </summary>
        public int DEFSORT
		{
			get => FieldGetI("DEFSORT");
			set => FieldPut("DEFSORT", value);
		}
        public bool PICKVRD
		{
			get => FieldGetL("PICKVRD");
			set => FieldPut("PICKVRD", value);
		}
        public bool MAAKBOXPTY
		{
			get => FieldGetL("MAAKBOXPTY");
			set => FieldPut("MAAKBOXPTY", value);
		}
        public bool PICKEDBOEK
		{
			get => FieldGetL("PICKEDBOEK");
			set => FieldPut("PICKEDBOEK", value);
		}
        public bool BOXVERDEELD
		{
			get => FieldGetL("BOXVERDEELD");
			set => FieldPut("BOXVERDEELD", value);
		}
        /// <summary>
        /// DEFBESTCOD and DEFBESTSUB are text fields separate from BESTCOD and BESTSUB. Only the
        /// latter two take part in the 'BESTLIST' seek.
        /// </summary>
        public string DEFBESTCOD
		{
			get => FieldGetC("DEFBESTCOD");
			set => FieldPut("DEFBESTCOD", value);
		}
        public string DEFBESTSUB
		{
			get => FieldGetC("DEFBESTSUB");
			set => FieldPut("DEFBESTSUB", value);
		}
        public bool NOBOXMARK
		{
			get => FieldGetL("NOBOXMARK");
			set => FieldPut("NOBOXMARK", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string DEFLANDCOD
		{
			get => FieldGetC("DEFLANDCOD");
			set => FieldPut("DEFLANDCOD", value);
		}
        public bool PRGRP5OF0
		{
			get => FieldGetL("PRGRP5OF0");
			set => FieldPut("PRGRP5OF0", value);
		}
        public bool NULVERW
		{
			get => FieldGetL("NULVERW");
			set => FieldPut("NULVERW", value);
		}
        /// <summary>
        /// BINNENBOX1 to BINNENBOX9 are nine string fields with a one-digit suffix and no
        /// underscore, unlike the PRIJSGRP_ series, so index 3 maps to 'BINNENBOX3'.
        /// </summary>
        public string BINNENBOX1
		{
			get => FieldGetC("BINNENBOX1");
			set => FieldPut("BINNENBOX1", value);
		}
        public string BINNENBOX2
		{
			get => FieldGetC("BINNENBOX2");
			set => FieldPut("BINNENBOX2", value);
		}
        public string BINNENBOX3
		{
			get => FieldGetC("BINNENBOX3");
			set => FieldPut("BINNENBOX3", value);
		}
        public string BINNENBOX4
		{
			get => FieldGetC("BINNENBOX4");
			set => FieldPut("BINNENBOX4", value);
		}
        public string BINNENBOX5
		{
			get => FieldGetC("BINNENBOX5");
			set => FieldPut("BINNENBOX5", value);
		}
        public string BINNENBOX6
		{
			get => FieldGetC("BINNENBOX6");
			set => FieldPut("BINNENBOX6", value);
		}
        public string BINNENBOX7
		{
			get => FieldGetC("BINNENBOX7");
			set => FieldPut("BINNENBOX7", value);
		}
        public string BINNENBOX8
		{
			get => FieldGetC("BINNENBOX8");
			set => FieldPut("BINNENBOX8", value);
		}
        /// <summary>
        /// BINNENBOX9 ends this series. No two-digit member follows, so there is no format switch
        /// to handle here.
        /// </summary>
        public string BINNENBOX9
		{
			get => FieldGetC("BINNENBOX9");
			set => FieldPut("BINNENBOX9", value);
		}
        /// <summary>
        /// Continues PRIJSGRP_1 to PRIJSGRP_5 from above. PRIJSGRP_6 to PRIJSGRP_9 keep the
        /// underscore and PRIJSGRP10 onward drops it, so all twenty names are ten characters long.
        /// </summary>
        public double PRIJSGRP_6
		{
			get => FieldGetF("PRIJSGRP_6");
			set => FieldPut("PRIJSGRP_6", value);
		}
        public double PRIJSGRP_7
		{
			get => FieldGetF("PRIJSGRP_7");
			set => FieldPut("PRIJSGRP_7", value);
		}
        public double PRIJSGRP_8
		{
			get => FieldGetF("PRIJSGRP_8");
			set => FieldPut("PRIJSGRP_8", value);
		}
        public double PRIJSGRP_9
		{
			get => FieldGetF("PRIJSGRP_9");
			set => FieldPut("PRIJSGRP_9", value);
		}
        /// <summary>
        /// Worked example of the format switch: group 9 reads 'PRIJSGRP_9' but group 10 reads
        /// 'PRIJSGRP10'. A name built as 'PRIJSGRP_' plus the number would give 'PRIJSGRP_10',
        /// which is not the literal used here.
        /// </summary>
        public double PRIJSGRP10
		{
			get => FieldGetF("PRIJSGRP10");
			set => FieldPut("PRIJSGRP10", value);
		}
        public double PRIJSGRP11
		{
			get => FieldGetF("PRIJSGRP11");
			set => FieldPut("PRIJSGRP11", value);
		}
        public double PRIJSGRP12
		{
			get => FieldGetF("PRIJSGRP12");
			set => FieldPut("PRIJSGRP12", value);
		}
        public double PRIJSGRP13
		{
			get => FieldGetF("PRIJSGRP13");
			set => FieldPut("PRIJSGRP13", value);
		}
        public double PRIJSGRP14
		{
			get => FieldGetF("PRIJSGRP14");
			set => FieldPut("PRIJSGRP14", value);
		}
        public double PRIJSGRP15
		{
			get => FieldGetF("PRIJSGRP15");
			set => FieldPut("PRIJSGRP15", value);
		}
        public double PRIJSGRP16
		{
			get => FieldGetF("PRIJSGRP16");
			set => FieldPut("PRIJSGRP16", value);
		}
        public double PRIJSGRP17
		{
			get => FieldGetF("PRIJSGRP17");
			set => FieldPut("PRIJSGRP17", value);
		}
        public double PRIJSGRP18
		{
			get => FieldGetF("PRIJSGRP18");
			set => FieldPut("PRIJSGRP18", value);
		}
        public double PRIJSGRP19
		{
			get => FieldGetF("PRIJSGRP19");
			set => FieldPut("PRIJSGRP19", value);
		}
        /// <summary>
        /// PRIJSGRP20 is the highest group in this series. The two blocks together give the 20
        /// doubles PRIJSGRP_1 to PRIJSGRP20.
        /// </summary>
        public double PRIJSGRP20
		{
			get => FieldGetF("PRIJSGRP20");
			set => FieldPut("PRIJSGRP20", value);
		}
        /// <summary>
        /// The PRIJSGRPABS names are thirteen characters in both forms: 'PRIJSGRPABS_6' for single
        /// digits and 'PRIJSGRPABS10' for two digits.
        /// </summary>
        public double PRIJSGRPABS_6
		{
			get => FieldGetF("PRIJSGRPABS_6");
			set => FieldPut("PRIJSGRPABS_6", value);
		}
        public double PRIJSGRPABS_7
		{
			get => FieldGetF("PRIJSGRPABS_7");
			set => FieldPut("PRIJSGRPABS_7", value);
		}
        public double PRIJSGRPABS_8
		{
			get => FieldGetF("PRIJSGRPABS_8");
			set => FieldPut("PRIJSGRPABS_8", value);
		}
        public double PRIJSGRPABS_9
		{
			get => FieldGetF("PRIJSGRPABS_9");
			set => FieldPut("PRIJSGRPABS_9", value);
		}
        /// <summary>
        /// Format switch for this series: group 10 is 'PRIJSGRPABS10', with no underscore.
        /// </summary>
        public double PRIJSGRPABS10
		{
			get => FieldGetF("PRIJSGRPABS10");
			set => FieldPut("PRIJSGRPABS10", value);
		}
        public double PRIJSGRPABS11
		{
			get => FieldGetF("PRIJSGRPABS11");
			set => FieldPut("PRIJSGRPABS11", value);
		}
        public double PRIJSGRPABS12
		{
			get => FieldGetF("PRIJSGRPABS12");
			set => FieldPut("PRIJSGRPABS12", value);
		}
        public double PRIJSGRPABS13
		{
			get => FieldGetF("PRIJSGRPABS13");
			set => FieldPut("PRIJSGRPABS13", value);
		}
        public double PRIJSGRPABS14
		{
			get => FieldGetF("PRIJSGRPABS14");
			set => FieldPut("PRIJSGRPABS14", value);
		}
        public double PRIJSGRPABS15
		{
			get => FieldGetF("PRIJSGRPABS15");
			set => FieldPut("PRIJSGRPABS15", value);
		}
        public double PRIJSGRPABS16
		{
			get => FieldGetF("PRIJSGRPABS16");
			set => FieldPut("PRIJSGRPABS16", value);
		}
        public double PRIJSGRPABS17
		{
			get => FieldGetF("PRIJSGRPABS17");
			set => FieldPut("PRIJSGRPABS17", value);
		}
        public double PRIJSGRPABS18
		{
			get => FieldGetF("PRIJSGRPABS18");
			set => FieldPut("PRIJSGRPABS18", value);
		}
        public double PRIJSGRPABS19
		{
			get => FieldGetF("PRIJSGRPABS19");
			set => FieldPut("PRIJSGRPABS19", value);
		}
        /// <summary>
        /// Last member of the PRIJSGRPABS doubles; both blocks together cover groups 1 to 20.
        /// </summary>
        public double PRIJSGRPABS20
		{
			get => FieldGetF("PRIJSGRPABS20");
			set => FieldPut("PRIJSGRPABS20", value);
		}
        /// <summary>
        /// Flag field read with FieldGetL.
        /// </summary>
        public bool CCPICKALW
		{
			get => FieldGetL("CCPICKALW");
			set => FieldPut("CCPICKALW", value);
		}
        public bool BOXPRNTVRG
		{
			get => FieldGetL("BOXPRNTVRG");
			set => FieldPut("BOXPRNTVRG", value);
		}
        /// <summary>
        /// IMPRTKLANT is an int read with FieldGetI, while the neighbouring IMPORTLEV and IMPORTDEB
        /// are strings. Each property's reader matches its declared type.
        /// </summary>
        public int IMPRTKLANT
		{
			get => FieldGetI("IMPRTKLANT");
			set => FieldPut("IMPRTKLANT", value);
		}
        public string IMPORTLEV
		{
			get => FieldGetC("IMPORTLEV");
			set => FieldPut("IMPORTLEV", value);
		}
        /// <summary>
        /// ALGTEXT_G to ALGTEXT_L continue the memo text fields read with FieldGetMemo. Each has a
        /// TEXT_ namesake below that is read with FieldGetC.
        /// </summary>
        public string ALGTEXT_G
		{
			get => FieldGetMemo("ALGTEXT_G");
			set => FieldPut("ALGTEXT_G", value);
		}
        public string ALGTEXT_H
		{
			get => FieldGetMemo("ALGTEXT_H");
			set => FieldPut("ALGTEXT_H", value);
		}
        public string ALGTEXT_I
		{
			get => FieldGetMemo("ALGTEXT_I");
			set => FieldPut("ALGTEXT_I", value);
		}
        public string ALGTEXT_J
		{
			get => FieldGetMemo("ALGTEXT_J");
			set => FieldPut("ALGTEXT_J", value);
		}
        public string ALGTEXT_K
		{
			get => FieldGetMemo("ALGTEXT_K");
			set => FieldPut("ALGTEXT_K", value);
		}
        public string ALGTEXT_L
		{
			get => FieldGetMemo("ALGTEXT_L");
			set => FieldPut("ALGTEXT_L", value);
		}
        /// <summary>
        /// TEXT_G to TEXT_L mirror the letters of the ALGTEXT_ fields just above, but as ordinary
        /// text fields.
        /// </summary>
        public string TEXT_G
		{
			get => FieldGetC("TEXT_G");
			set => FieldPut("TEXT_G", value);
		}
        public string TEXT_H
		{
			get => FieldGetC("TEXT_H");
			set => FieldPut("TEXT_H", value);
		}
        public string TEXT_I
		{
			get => FieldGetC("TEXT_I");
			set => FieldPut("TEXT_I", value);
		}
        public string TEXT_J
		{
			get => FieldGetC("TEXT_J");
			set => FieldPut("TEXT_J", value);
		}
        public string TEXT_K
		{
			get => FieldGetC("TEXT_K");
			set => FieldPut("TEXT_K", value);
		}
        public string TEXT_L
		{
			get => FieldGetC("TEXT_L");
			set => FieldPut("TEXT_L", value);
		}
        public bool BINNENOVER
		{
			get => FieldGetL("BINNENOVER");
			set => FieldPut("BINNENOVER", value);
		}
        /// <summary>
        /// WSVISIBLE is also the first key of the 'WSVISIBLE' order. Seek_WSVISIBLE takes it as a
        /// required bool and can add VOORCOD as a second key.
        /// </summary>
        public bool WSVISIBLE
		{
			get => FieldGetL("WSVISIBLE");
			set => FieldPut("WSVISIBLE", value);
		}
        /// <summary>
        /// TEXT_N is read with FieldGetC like the other TEXT_ fields.
        /// </summary>
        public string TEXT_N
		{
			get => FieldGetC("TEXT_N");
			set => FieldPut("TEXT_N", value);
		}
        public string CELVRRD
		{
			get => FieldGetC("CELVRRD");
			set => FieldPut("CELVRRD", value);
		}
        /// <summary>
        /// DELNULDAG is an int, while DELNULVRD further up is a bool flag. They are separate fields
        /// with separate readers.
        /// </summary>
        public int DELNULDAG
		{
			get => FieldGetI("DELNULDAG");
			set => FieldPut("DELNULDAG", value);
		}
        public bool ZICHTB3
		{
			get => FieldGetL("ZICHTB3");
			set => FieldPut("ZICHTB3", value);
		}
        /// <summary>
        /// Flag field read with FieldGetL.
        /// </summary>
        public bool GEENCRED
		{
			get => FieldGetL("GEENCRED");
			set => FieldPut("GEENCRED", value);
		}
        public string FINADMIN
		{
			get => FieldGetC("FINADMIN");
			set => FieldPut("FINADMIN", value);
		}
        /// <summary>
        /// Text field read with FieldGetC; the setter passes the value unchanged.
        /// </summary>
        public string STYLESHEET
		{
			get => FieldGetC("STYLESHEET");
			set => FieldPut("STYLESHEET", value);
		}
        public string DEBDBVRD
		{
			get => FieldGetC("DEBDBVRD");
			set => FieldPut("DEBDBVRD", value);
		}
        public bool VERDCOPY
		{
			get => FieldGetL("VERDCOPY");
			set => FieldPut("VERDCOPY", value);
		}
        public string WEBSERVAFD
		{
			get => FieldGetC("WEBSERVAFD");
			set => FieldPut("WEBSERVAFD", value);
		}
        public bool TVSTUKSVE
		{
			get => FieldGetL("TVSTUKSVE");
			set => FieldPut("TVSTUKSVE", value);
		}
        public string WSCELCOD
		{
			get => FieldGetC("WSCELCOD");
			set => FieldPut("WSCELCOD", value);
		}
        public bool CHRONO
		{
			get => FieldGetL("CHRONO");
			set => FieldPut("CHRONO", value);
		}
        /// <summary>
        /// First of several short fields read with FieldGetSI. The setter takes a short, so an int
        /// variable needs an explicit cast; in an unchecked context (short)40000 wraps to -25536
        /// before FieldPut ever sees it.
        /// </summary>
        public short ONDERWEGFO
		{
			get => FieldGetSI("ONDERWEGFO");
			set => FieldPut("ONDERWEGFO", value);
		}
        /// <summary>
        /// VOLGORDE is also a short. Its range is -32,768 to 32,767, and any wider value must be
        /// narrowed by the caller.
        /// </summary>
        public short VOLGORDE
		{
			get => FieldGetSI("VOLGORDE");
			set => FieldPut("VOLGORDE", value);
		}
        public bool HIDEONDERW
		{
			get => FieldGetL("HIDEONDERW");
			set => FieldPut("HIDEONDERW", value);
		}
        public string WBVRDGRPCD
		{
			get => FieldGetC("WBVRDGRPCD");
			set => FieldPut("WBVRDGRPCD", value);
		}
        /// <summary>
        /// Flag field read with FieldGetL.
        /// </summary>
        public bool ISVIRTUAL
		{
			get => FieldGetL("ISVIRTUAL");
			set => FieldPut("ISVIRTUAL", value);
		}
        /// <summary>
        /// ORDDAGEN is an int read with FieldGetI.
        /// </summary>
        public int ORDDAGEN
		{
			get => FieldGetI("ORDDAGEN");
			set => FieldPut("ORDDAGEN", value);
		}
        public bool NOPRSGRP
		{
			get => FieldGetL("NOPRSGRP");
			set => FieldPut("NOPRSGRP", value);
		}
        /// <summary>
        /// DOORBOPSPC is a double read with FieldGetF; the class puts no range limit on it.
        /// </summary>
        public double DOORBOPSPC
		{
			get => FieldGetF("DOORBOPSPC");
			set => FieldPut("DOORBOPSPC", value);
		}
        public bool VRDSTUKSVE
		{
			get => FieldGetL("VRDSTUKSVE");
			set => FieldPut("VRDSTUKSVE", value);
		}
        public bool RESTINFUST
		{
			get => FieldGetL("RESTINFUST");
			set => FieldPut("RESTINFUST", value);
		}
        /// <summary>
        /// The PRIJSGRPIO series pads with a leading zero instead of switching format. Group 7 is
        /// 'PRIJSGRPIO07' and group 12 is 'PRIJSGRPIO12', unlike the PRIJSGRP_7 and PRIJSGRP12
        /// pattern of the doubles. These twenty fields are ints read with FieldGetI.
        /// </summary>
        public int PRIJSGRPIO01
		{
			// Reads 'PRIJSGRPIO01'; the zero is part of the literal, so 'PRIJSGRPIO1' would name a
			// different field.
			get => FieldGetI("PRIJSGRPIO01");
			set => FieldPut("PRIJSGRPIO01", value);
		}
        public int PRIJSGRPIO02
		{
			get => FieldGetI("PRIJSGRPIO02");
			set => FieldPut("PRIJSGRPIO02", value);
		}
        public int PRIJSGRPIO03
		{
			get => FieldGetI("PRIJSGRPIO03");
			set => FieldPut("PRIJSGRPIO03", value);
		}
        public int PRIJSGRPIO04
		{
			get => FieldGetI("PRIJSGRPIO04");
			set => FieldPut("PRIJSGRPIO04", value);
		}
        public int PRIJSGRPIO05
		{
			get => FieldGetI("PRIJSGRPIO05");
			set => FieldPut("PRIJSGRPIO05", value);
		}
        public int PRIJSGRPIO06
		{
			get => FieldGetI("PRIJSGRPIO06");
			set => FieldPut("PRIJSGRPIO06", value);
		}
        public int PRIJSGRPIO07
		{
			get => FieldGetI("PRIJSGRPIO07");
			set => FieldPut("PRIJSGRPIO07", value);
		}
        public int PRIJSGRPIO08
		{
			get => FieldGetI("PRIJSGRPIO08");
			set => FieldPut("PRIJSGRPIO08", value);
		}
        public int PRIJSGRPIO09
		{
			get => FieldGetI("PRIJSGRPIO09");
			set => FieldPut("PRIJSGRPIO09", value);
		}
        /// <summary>
        /// At group 10 the padding simply stops being needed. The name stays twelve characters, as
        /// it is from 'PRIJSGRPIO01' to 'PRIJSGRPIO20'.
        /// </summary>
        public int PRIJSGRPIO10
		{
			get => FieldGetI("PRIJSGRPIO10");
			set => FieldPut("PRIJSGRPIO10", value);
		}
        public int PRIJSGRPIO11
		{
			get => FieldGetI("PRIJSGRPIO11");
			set => FieldPut("PRIJSGRPIO11", value);
		}
        public int PRIJSGRPIO12
		{
			get => FieldGetI("PRIJSGRPIO12");
			set => FieldPut("PRIJSGRPIO12", value);
		}
        public int PRIJSGRPIO13
		{
			get => FieldGetI("PRIJSGRPIO13");
			set => FieldPut("PRIJSGRPIO13", value);
		}
        public int PRIJSGRPIO14
		{
			get => FieldGetI("PRIJSGRPIO14");
			set => FieldPut("PRIJSGRPIO14", value);
		}
        public int PRIJSGRPIO15
		{
			get => FieldGetI("PRIJSGRPIO15");
			set => FieldPut("PRIJSGRPIO15", value);
		}
        public int PRIJSGRPIO16
		{
			get => FieldGetI("PRIJSGRPIO16");
			set => FieldPut("PRIJSGRPIO16", value);
		}
        public int PRIJSGRPIO17
		{
			get => FieldGetI("PRIJSGRPIO17");
			set => FieldPut("PRIJSGRPIO17", value);
		}
        public int PRIJSGRPIO18
		{
			get => FieldGetI("PRIJSGRPIO18");
			set => FieldPut("PRIJSGRPIO18", value);
		}
        public int PRIJSGRPIO19
		{
			get => FieldGetI("PRIJSGRPIO19");
			set => FieldPut("PRIJSGRPIO19", value);
		}
        /// <summary>
        /// PRIJSGRPIO20 is the last of the int series, matching the twenty groups of the double
        /// series.
        /// </summary>
        public int PRIJSGRPIO20
		{
			get => FieldGetI("PRIJSGRPIO20");
			set => FieldPut("PRIJSGRPIO20", value);
		}
        public bool NOTSNVRD
		{
			get => FieldGetL("NOTSNVRD");
			set => FieldPut("NOTSNVRD", value);
		}
        /// <summary>
        /// WEBSORT is an int read with FieldGetI.
        /// </summary>
        public int WEBSORT
		{
			get => FieldGetI("WEBSORT");
			set => FieldPut("WEBSORT", value);
		}
        /// <summary>
        /// VOLGAANB is a short read with FieldGetSI.
        /// </summary>
        public short VOLGAANB
		{
			get => FieldGetSI("VOLGAANB");
			set => FieldPut("VOLGAANB", value);
		}
        public string FACTUURDEB
		{
			get => FieldGetC("FACTUURDEB");
			set => FieldPut("FACTUURDEB", value);
		}
        /// <summary>
        /// SORTERING is a short, unlike DEFSORT and WEBSORT, which are ints. The setter accepts
        /// only short values without a cast.
        /// </summary>
        public short SORTERING
		{
			get => FieldGetSI("SORTERING");
			set => FieldPut("SORTERING", value);
		}
        /// <summary>
        /// Second key of the 'BESTLIST' order. It is optional in Seek_BESTLIST, and when left out
        /// its default null is still handed on under the name 'bestsub'.
        /// </summary>
        public string BESTSUB
		{
			get => FieldGetC("BESTSUB");
			set => FieldPut("BESTSUB", value);
		}
        public bool ALSBESTEL
		{
			get => FieldGetL("ALSBESTEL");
			set => FieldPut("ALSBESTEL", value);
		}
        /// <summary>
        /// INFOCOLOR and COLOR are separate int fields read with FieldGetI; the class gives the int
        /// values no further meaning.
        /// </summary>
        public int INFOCOLOR
		{
			get => FieldGetI("INFOCOLOR");
			set => FieldPut("INFOCOLOR", value);
		}
        public int COLOR
		{
			get => FieldGetI("COLOR");
			set => FieldPut("COLOR", value);
		}
        /// <summary>
        /// MAXLEVDAG and MINLEVDAG are int fields stored independently; the LEVMINDAG flag between
        /// them is a separate bool.
        /// </summary>
        public int MAXLEVDAG
		{
			get => FieldGetI("MAXLEVDAG");
			set => FieldPut("MAXLEVDAG", value);
		}
        public bool LEVMINDAG
		{
			get => FieldGetL("LEVMINDAG");
			set => FieldPut("LEVMINDAG", value);
		}
        public int MINLEVDAG
		{
			get => FieldGetI("MINLEVDAG");
			set => FieldPut("MINLEVDAG", value);
		}
        public string CELVOORRD
		{
			get => FieldGetC("CELVOORRD");
			set => FieldPut("CELVOORRD", value);
		}
        public bool TUSDATNEW
		{
			get => FieldGetL("TUSDATNEW");
			set => FieldPut("TUSDATNEW", value);
		}
        public bool AANTWIJZIG
		{
			get => FieldGetL("AANTWIJZIG");
			set => FieldPut("AANTWIJZIG", value);
		}
        public bool MAGCREDIT
		{
			get => FieldGetL("MAGCREDIT");
			set => FieldPut("MAGCREDIT", value);
		}
        /// <summary>
        /// EINDTIJD is a TimeSpan read with FieldGetT. Assigning TimeSpan.FromHours(17.5) passes
        /// 17:30:00 to FieldPut. A TimeSpan can also exceed 24 hours or be negative, and nothing in
        /// this class limits it to a time of day.
        /// </summary>
        public TimeSpan EINDTIJD
		{
			// Reads through FieldGetT, the same reader used for ORDVANAF and TransportTijd.
			get => FieldGetT("EINDTIJD");
			set => FieldPut("EINDTIJD", value);
		}
        /// <summary>
        /// MINAFPRC and MINAFPRC2 are shorts, while MINAFPRP and MINAFPRP2 just below are doubles.
        /// The pairs differ only in their last letter, so check the type when using them.
        /// </summary>
        public short MINAFPRC
		{
			get => FieldGetSI("MINAFPRC");
			set => FieldPut("MINAFPRC", value);
		}
        public short MINAFPRC2
		{
			get => FieldGetSI("MINAFPRC2");
			set => FieldPut("MINAFPRC2", value);
		}
        /// <summary>
        /// Double read with FieldGetF; independent of the short MINAFPRC fields above.
        /// </summary>
        public double MINAFPRP
		{
			get => FieldGetF("MINAFPRP");
			set => FieldPut("MINAFPRP", value);
		}
        public double MINAFPRP2
		{
			get => FieldGetF("MINAFPRP2");
			set => FieldPut("MINAFPRP2", value);
		}
        public bool ISLAAGVERK
		{
			get => FieldGetL("ISLAAGVERK");
			set => FieldPut("ISLAAGVERK", value);
		}
        public bool EXACTVERK
		{
			get => FieldGetL("EXACTVERK");
			set => FieldPut("EXACTVERK", value);
		}
        public bool MINAFVERK
		{
			get => FieldGetL("MINAFVERK");
			set => FieldPut("MINAFVERK", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string PARTIJMARK
		{
			get => FieldGetC("PARTIJMARK");
			set => FieldPut("PARTIJMARK", value);
		}
        /// <summary>
        /// FLAGX is a short, not a bool, despite its name. It holds any value from -32,768 to
        /// 32,767 rather than just true or false.
        /// </summary>
        public short FLAGX
		{
			get => FieldGetSI("FLAGX");
			set => FieldPut("FLAGX", value);
		}
        public bool PICKHER
		{
			get => FieldGetL("PICKHER");
			set => FieldPut("PICKHER", value);
		}
        /// <summary>
        /// Third and last key of the 'BESTLIST' order used by Seek_BESTLIST, where it is passed
        /// under the name 'veilcod'.
        /// </summary>
        public string VEILCOD
		{
			get => FieldGetC("VEILCOD");
			set => FieldPut("VEILCOD", value);
		}
        /// <summary>
        /// MAXSPRDEAL and PICKPRBOX are shorts read with FieldGetSI.
        /// </summary>
        public short MAXSPRDEAL
		{
			get => FieldGetSI("MAXSPRDEAL");
			set => FieldPut("MAXSPRDEAL", value);
		}
        public short PICKPRBOX
		{
			get => FieldGetSI("PICKPRBOX");
			set => FieldPut("PICKPRBOX", value);
		}
        public bool NOCOMPMELD
		{
			get => FieldGetL("NOCOMPMELD");
			set => FieldPut("NOCOMPMELD", value);
		}
        /// <summary>
        /// WEBMEERV is an int read with FieldGetI.
        /// </summary>
        public int WEBMEERV
		{
			get => FieldGetI("WEBMEERV");
			set => FieldPut("WEBMEERV", value);
		}
        /// <summary>
        /// ORDNR is stored as text and read with FieldGetC, so a value such as '007' keeps its
        /// leading zeros.
        /// </summary>
        public string ORDNR
		{
			get => FieldGetC("ORDNR");
			set => FieldPut("ORDNR", value);
		}
        public bool WEBPARTLOC
		{
			get => FieldGetL("WEBPARTLOC");
			set => FieldPut("WEBPARTLOC", value);
		}
        public bool DBKSAMENVP
		{
			get => FieldGetL("DBKSAMENVP");
			set => FieldPut("DBKSAMENVP", value);
		}
        public bool PARTRESULT
		{
			get => FieldGetL("PARTRESULT");
			set => FieldPut("PARTRESULT", value);
		}
        public bool LFOTARTFOT
		{
			get => FieldGetL("LFOTARTFOT");
			set => FieldPut("LFOTARTFOT", value);
		}
        public bool BESTARTVE
		{
			get => FieldGetL("BESTARTVE");
			set => FieldPut("BESTARTVE", value);
		}
        /// <summary>
        /// LEVERDAGEN is an int read with FieldGetI.
        /// </summary>
        public int LEVERDAGEN
		{
			get => FieldGetI("LEVERDAGEN");
			set => FieldPut("LEVERDAGEN", value);
		}
        public bool TVMOETOPEN
		{
			get => FieldGetL("TVMOETOPEN");
			set => FieldPut("TVMOETOPEN", value);
		}
        public bool DOORBREST
		{
			get => FieldGetL("DOORBREST");
			set => FieldPut("DOORBREST", value);
		}
        public bool VERENEW
		{
			get => FieldGetL("VERENEW");
			set => FieldPut("VERENEW", value);
		}
        public string VRDOPNDEB
		{
			get => FieldGetC("VRDOPNDEB");
			set => FieldPut("VRDOPNDEB", value);
		}
        public bool DOORBINNEN
		{
			get => FieldGetL("DOORBINNEN");
			set => FieldPut("DOORBINNEN", value);
		}
        /// <summary>
        /// BESDAGKEY is a short read with FieldGetSI, while TIJDKEY above is an int. The two key
        /// fields have different ranges.
        /// </summary>
        public short BESDAGKEY
		{
			get => FieldGetSI("BESDAGKEY");
			set => FieldPut("BESDAGKEY", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string DETTXT
		{
			get => FieldGetC("DETTXT");
			set => FieldPut("DETTXT", value);
		}
        public bool PARTBOEKET
		{
			get => FieldGetL("PARTBOEKET");
			set => FieldPut("PARTBOEKET", value);
		}
        public bool BOXVANDAAG
		{
			get => FieldGetL("BOXVANDAAG");
			set => FieldPut("BOXVANDAAG", value);
		}
        public bool VBOEKETDEB
		{
			get => FieldGetL("VBOEKETDEB");
			set => FieldPut("VBOEKETDEB", value);
		}
        public bool KPLBESTEL
		{
			get => FieldGetL("KPLBESTEL");
			set => FieldPut("KPLBESTEL", value);
		}
        public bool BOSVERK
		{
			get => FieldGetL("BOSVERK");
			set => FieldPut("BOSVERK", value);
		}
        public bool TIMBESTACT
		{
			get => FieldGetL("TIMBESTACT");
			set => FieldPut("TIMBESTACT", value);
		}
        /// <summary>
        /// MINKOPEN is a double, while MINKOOP further down is an int. Their names differ by
        /// little, but their types and readers do not match.
        /// </summary>
        public double MINKOPEN
		{
			get => FieldGetF("MINKOPEN");
			set => FieldPut("MINKOPEN", value);
		}
        public bool NOFOTOSHOW
		{
			get => FieldGetL("NOFOTOSHOW");
			set => FieldPut("NOFOTOSHOW", value);
		}
        public bool ASBESTNULP
		{
			get => FieldGetL("ASBESTNULP");
			set => FieldPut("ASBESTNULP", value);
		}
        public bool NOCELTKVRD
		{
			get => FieldGetL("NOCELTKVRD");
			set => FieldPut("NOCELTKVRD", value);
		}
        /// <summary>
        /// APPTEXT_1 and APPTEXT_2 are memo fields read with FieldGetMemo, like the ALGTEXT_
        /// fields.
        /// </summary>
        public string APPTEXT_1
		{
			get => FieldGetMemo("APPTEXT_1");
			set => FieldPut("APPTEXT_1", value);
		}
        public string APPTEXT_2
		{
			get => FieldGetMemo("APPTEXT_2");
			set => FieldPut("APPTEXT_2", value);
		}
        public bool NOVOOROPDB
		{
			get => FieldGetL("NOVOOROPDB");
			set => FieldPut("NOVOOROPDB", value);
		}
        /// <summary>
        /// BESTCOD2 is a separate text field from BESTCOD and plays no part in the 'BESTLIST' seek.
        /// </summary>
        public string BESTCOD2
		{
			get => FieldGetC("BESTCOD2");
			set => FieldPut("BESTCOD2", value);
		}
        /// <summary>
        /// LEVERDAT is the only DateTime property here. It is read through FieldGetTS, a different
        /// reader from the FieldGetT used for TimeSpan fields. DateTime is a value type, so the
        /// getter returns a date value and never null.
        /// </summary>
        public DateTime LEVERDAT
		{
			get => FieldGetTS("LEVERDAT");
			set => FieldPut("LEVERDAT", value);
		}
        /// <summary>
        /// DBKXDGN is an int read with FieldGetI.
        /// </summary>
        public int DBKXDGN
		{
			get => FieldGetI("DBKXDGN");
			set => FieldPut("DBKXDGN", value);
		}
        public bool NULNORES
		{
			get => FieldGetL("NULNORES");
			set => FieldPut("NULNORES", value);
		}
        public bool NOINVOERB
		{
			get => FieldGetL("NOINVOERB");
			set => FieldPut("NOINVOERB", value);
		}
        /// <summary>
        /// OHVLVOLUME is a short read with FieldGetSI.
        /// </summary>
        public short OHVLVOLUME
		{
			get => FieldGetSI("OHVLVOLUME");
			set => FieldPut("OHVLVOLUME", value);
		}
        public bool NOKAROPBW
		{
			get => FieldGetL("NOKAROPBW");
			set => FieldPut("NOKAROPBW", value);
		}
        public bool VERDCONT
		{
			get => FieldGetL("VERDCONT");
			set => FieldPut("VERDCONT", value);
		}
        public bool PARTINHSAM
		{
			get => FieldGetL("PARTINHSAM");
			set => FieldPut("PARTINHSAM", value);
		}
        public bool NOVEINHKOL
		{
			get => FieldGetL("NOVEINHKOL");
			set => FieldPut("NOVEINHKOL", value);
		}
        /// <summary>
        /// COMMVRD is also the first key of the 'COMMVRD' order. Seek_COMMVRD takes it as a
        /// required bool with VOORCOD as an optional second key.
        /// </summary>
        public bool COMMVRD
		{
			get => FieldGetL("COMMVRD");
			set => FieldPut("COMMVRD", value);
		}
        public bool NODOOSVUL
		{
			get => FieldGetL("NODOOSVUL");
			set => FieldPut("NODOOSVUL", value);
		}
        /// <summary>
        /// COMVRDCALC has an order of its own, used by Seek_COMVRDCALC with this flag as its only
        /// key.
        /// </summary>
        public bool COMVRDCALC
		{
			get => FieldGetL("COMVRDCALC");
			set => FieldPut("COMVRDCALC", value);
		}
        public bool PARTVERT
		{
			get => FieldGetL("PARTVERT");
			set => FieldPut("PARTVERT", value);
		}
        /// <summary>
        /// WSMINPRIJS is a double read with FieldGetF.
        /// </summary>
        public double WSMINPRIJS
		{
			get => FieldGetF("WSMINPRIJS");
			set => FieldPut("WSMINPRIJS", value);
		}
        public bool VRGVRTKDAG
		{
			get => FieldGetL("VRGVRTKDAG");
			set => FieldPut("VRGVRTKDAG", value);
		}
        public bool PCKPRBXBRN
		{
			get => FieldGetL("PCKPRBXBRN");
			set => FieldPut("PCKPRBXBRN", value);
		}
        public bool ISRETOUR
		{
			get => FieldGetL("ISRETOUR");
			set => FieldPut("ISRETOUR", value);
		}
        public bool TELELNCOD
		{
			get => FieldGetL("TELELNCOD");
			set => FieldPut("TELELNCOD", value);
		}
        public bool SAMOVER
		{
			get => FieldGetL("SAMOVER");
			set => FieldPut("SAMOVER", value);
		}
        public bool COMHPARTIJ
		{
			get => FieldGetL("COMHPARTIJ");
			set => FieldPut("COMHPARTIJ", value);
		}
        /// <summary>
        /// MINKOOP is an int read with FieldGetI; MINKOPEN above is a double.
        /// </summary>
        public int MINKOOP
		{
			get => FieldGetI("MINKOOP");
			set => FieldPut("MINKOOP", value);
		}
        /// <summary>
        /// Despite its PRIJSGRP prefix, PRIJSGRPBK is a string read with FieldGetC and not one of
        /// the numbered doubles.
        /// </summary>
        public string PRIJSGRPBK
		{
			get => FieldGetC("PRIJSGRPBK");
			set => FieldPut("PRIJSGRPBK", value);
		}
        public bool HANDDOORS
		{
			get => FieldGetL("HANDDOORS");
			set => FieldPut("HANDDOORS", value);
		}
        /// <summary>
        /// BOXAANTTYP is an int, while HANDGRPTYP just below is a short. The two type fields accept
        /// different ranges.
        /// </summary>
        public int BOXAANTTYP
		{
			get => FieldGetI("BOXAANTTYP");
			set => FieldPut("BOXAANTTYP", value);
		}
        public bool ONDNAARBOX
		{
			get => FieldGetL("ONDNAARBOX");
			set => FieldPut("ONDNAARBOX", value);
		}
        public short HANDGRPTYP
		{
			get => FieldGetSI("HANDGRPTYP");
			set => FieldPut("HANDGRPTYP", value);
		}
        /// <summary>
        /// WEBVRCOD2 is a text field independent of WEBVOORCOD at the top of the class.
        /// </summary>
        public string WEBVRCOD2
		{
			get => FieldGetC("WEBVRCOD2");
			set => FieldPut("WEBVRCOD2", value);
		}
        public bool VERDVNDG
		{
			get => FieldGetL("VERDVNDG");
			set => FieldPut("VERDVNDG", value);
		}
        public bool AANTSCAN
		{
			get => FieldGetL("AANTSCAN");
			set => FieldPut("AANTSCAN", value);
		}
        /// <summary>
        /// WSVERDXMIN is a short read with FieldGetSI.
        /// </summary>
        public short WSVERDXMIN
		{
			get => FieldGetSI("WSVERDXMIN");
			set => FieldPut("WSVERDXMIN", value);
		}
        public bool DBVERSCHEP
		{
			get => FieldGetL("DBVERSCHEP");
			set => FieldPut("DBVERSCHEP", value);
		}
        public bool FINDBEST
		{
			get => FieldGetL("FINDBEST");
			set => FieldPut("FINDBEST", value);
		}
        public bool NODOORBOEK
		{
			get => FieldGetL("NODOORBOEK");
			set => FieldPut("NODOORBOEK", value);
		}
        public bool VERDBESTOP
		{
			get => FieldGetL("VERDBESTOP");
			set => FieldPut("VERDBESTOP", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string IMPORTDEB
		{
			get => FieldGetC("IMPORTDEB");
			set => FieldPut("IMPORTDEB", value);
		}
        public string LINKVOOR
		{
			get => FieldGetC("LINKVOOR");
			set => FieldPut("LINKVOOR", value);
		}
        public string LINKDEBNR
		{
			get => FieldGetC("LINKDEBNR");
			set => FieldPut("LINKDEBNR", value);
		}
        /// <summary>
        /// EINDTIJDID is an int and is independent of the TimeSpan EINDTIJD. Writing one does not
        /// update the other.
        /// </summary>
        public int EINDTIJDID
		{
			get => FieldGetI("EINDTIJDID");
			set => FieldPut("EINDTIJDID", value);
		}
        /// <summary>
        /// VACTBESTYP is a short read with FieldGetSI.
        /// </summary>
        public short VACTBESTYP
		{
			get => FieldGetSI("VACTBESTYP");
			set => FieldPut("VACTBESTYP", value);
		}
        /// <summary>
        /// ALGTEXT_M to ALGTEXT_R are further memo fields read with FieldGetMemo, each with a TEXT_
        /// namesake below read with FieldGetC.
        /// </summary>
        public string ALGTEXT_M
		{
			get => FieldGetMemo("ALGTEXT_M");
			set => FieldPut("ALGTEXT_M", value);
		}
        public string ALGTEXT_O
		{
			get => FieldGetMemo("ALGTEXT_O");
			set => FieldPut("ALGTEXT_O", value);
		}
        public string ALGTEXT_P
		{
			get => FieldGetMemo("ALGTEXT_P");
			set => FieldPut("ALGTEXT_P", value);
		}
        public string ALGTEXT_Q
		{
			get => FieldGetMemo("ALGTEXT_Q");
			set => FieldPut("ALGTEXT_Q", value);
		}
        public string ALGTEXT_R
		{
			get => FieldGetMemo("ALGTEXT_R");
			set => FieldPut("ALGTEXT_R", value);
		}
        /// <summary>
        /// TEXT_M to TEXT_R are the short-text namesakes of the memo fields just above.
        /// </summary>
        public string TEXT_M
		{
			get => FieldGetC("TEXT_M");
			set => FieldPut("TEXT_M", value);
		}
        public string TEXT_O
		{
			get => FieldGetC("TEXT_O");
			set => FieldPut("TEXT_O", value);
		}
        public string TEXT_P
		{
			get => FieldGetC("TEXT_P");
			set => FieldPut("TEXT_P", value);
		}
        public string TEXT_Q
		{
			get => FieldGetC("TEXT_Q");
			set => FieldPut("TEXT_Q", value);
		}
        public string TEXT_R
		{
			get => FieldGetC("TEXT_R");
			set => FieldPut("TEXT_R", value);
		}
        /// <summary>
        /// PICKDBOEK2 is a short, while PICKEDBOEK above is a bool. The similar names hide
        /// different types and readers.
        /// </summary>
        public short PICKDBOEK2
		{
			get => FieldGetSI("PICKDBOEK2");
			set => FieldPut("PICKDBOEK2", value);
		}
        public bool DOORLEVORD
		{
			get => FieldGetL("DOORLEVORD");
			set => FieldPut("DOORLEVORD", value);
		}
        /// <summary>
        /// DAYBESTMIN is a short read with FieldGetSI.
        /// </summary>
        public short DAYBESTMIN
		{
			get => FieldGetSI("DAYBESTMIN");
			set => FieldPut("DAYBESTMIN", value);
		}
        public bool BRARATO
		{
			get => FieldGetL("BRARATO");
			set => FieldPut("BRARATO", value);
		}
        public bool TVBESTHFD
		{
			get => FieldGetL("TVBESTHFD");
			set => FieldPut("TVBESTHFD", value);
		}
        public bool TMBESPRSAC
		{
			get => FieldGetL("TMBESPRSAC");
			set => FieldPut("TMBESPRSAC", value);
		}
        public string DEFPARTLOC
		{
			get => FieldGetC("DEFPARTLOC");
			set => FieldPut("DEFPARTLOC", value);
		}
        public string BLKOPPEL
		{
			get => FieldGetC("BLKOPPEL");
			set => FieldPut("BLKOPPEL", value);
		}
        public bool FACTENBEST
		{
			get => FieldGetL("FACTENBEST");
			set => FieldPut("FACTENBEST", value);
		}
        public bool ORDERREGB
		{
			get => FieldGetL("ORDERREGB");
			set => FieldPut("ORDERREGB", value);
		}
        public bool EXACTLEN
		{
			get => FieldGetL("EXACTLEN");
			set => FieldPut("EXACTLEN", value);
		}
        /// <summary>
        /// OMBVOORCOD is also an order name; Seek_OMBVOORCOD sets it and searches on this single
        /// string key.
        /// </summary>
        public string OMBVOORCOD
		{
			get => FieldGetC("OMBVOORCOD");
			set => FieldPut("OMBVOORCOD", value);
		}
        /// <summary>
        /// CHECKFOTO has an order of its own, used by Seek_CHECKFOTO with this flag as the only
        /// key.
        /// </summary>
        public bool CHECKFOTO
		{
			get => FieldGetL("CHECKFOTO");
			set => FieldPut("CHECKFOTO", value);
		}
        public bool SKIPOUDDOM
		{
			get => FieldGetL("SKIPOUDDOM");
			set => FieldPut("SKIPOUDDOM", value);
		}
        public bool NCHECKLOGP
		{
			get => FieldGetL("NCHECKLOGP");
			set => FieldPut("NCHECKLOGP", value);
		}
        public bool NOAANBOD
		{
			get => FieldGetL("NOAANBOD");
			set => FieldPut("NOAANBOD", value);
		}
        public bool BCNOKOLLI
		{
			get => FieldGetL("BCNOKOLLI");
			set => FieldPut("BCNOKOLLI", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string DEFKWALCOD
		{
			get => FieldGetC("DEFKWALCOD");
			set => FieldPut("DEFKWALCOD", value);
		}
        /// <summary>
        /// INKOPER is a short read with FieldGetSI.
        /// </summary>
        public short INKOPER
		{
			get => FieldGetSI("INKOPER");
			set => FieldPut("INKOPER", value);
		}
        public bool LOCLEEG
		{
			get => FieldGetL("LOCLEEG");
			set => FieldPut("LOCLEEG", value);
		}
        /// <summary>
        /// LINKKENM is read with FieldGetMemo although its name does not follow the ALGTEXT_ or
        /// APPTEXT_ pattern. In this class it is the reader, not the name, that marks a memo field.
        /// </summary>
        public string LINKKENM
		{
			get => FieldGetMemo("LINKKENM");
			set => FieldPut("LINKKENM", value);
		}
        public string LEVBOEKET
		{
			get => FieldGetC("LEVBOEKET");
			set => FieldPut("LEVBOEKET", value);
		}
        public bool SAMENTIMER
		{
			get => FieldGetL("SAMENTIMER");
			set => FieldPut("SAMENTIMER", value);
		}
        public bool WEBNULPART
		{
			get => FieldGetL("WEBNULPART");
			set => FieldPut("WEBNULPART", value);
		}
        public string COMVRDCOD
		{
			get => FieldGetC("COMVRDCOD");
			set => FieldPut("COMVRDCOD", value);
		}
        public bool TVTIMER
		{
			get => FieldGetL("TVTIMER");
			set => FieldPut("TVTIMER", value);
		}
        /// <summary>
        /// AUTOPRINT is also an order name, used by Seek_AUTOPRINT with this flag as its only key.
        /// </summary>
        public bool AUTOPRINT
		{
			get => FieldGetL("AUTOPRINT");
			set => FieldPut("AUTOPRINT", value);
		}
        public bool WSVDBVERD
		{
			get => FieldGetL("WSVDBVERD");
			set => FieldPut("WSVDBVERD", value);
		}
        /// <summary>
        /// DAGNR is a short read with FieldGetSI.
        /// </summary>
        public short DAGNR
		{
			get => FieldGetSI("DAGNR");
			set => FieldPut("DAGNR", value);
		}
        public bool NOCOMART
		{
			get => FieldGetL("NOCOMART");
			set => FieldPut("NOCOMART", value);
		}
        public bool ORDNRSES
		{
			get => FieldGetL("ORDNRSES");
			set => FieldPut("ORDNRSES", value);
		}
        /// <summary>
        /// LINKKEUZE is an int read with FieldGetI.
        /// </summary>
        public int LINKKEUZE
		{
			get => FieldGetI("LINKKEUZE");
			set => FieldPut("LINKKEUZE", value);
		}
        public bool BOXVDLDEL
		{
			get => FieldGetL("BOXVDLDEL");
			set => FieldPut("BOXVDLDEL", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string VOORCODPC
		{
			get => FieldGetC("VOORCODPC");
			set => FieldPut("VOORCODPC", value);
		}
        public string VRLPRCCAFD
		{
			get => FieldGetC("VRLPRCCAFD");
			set => FieldPut("VRLPRCCAFD", value);
		}
        public bool WELPICKHK
		{
			get => FieldGetL("WELPICKHK");
			set => FieldPut("WELPICKHK", value);
		}
        public bool COMLVFOTO
		{
			get => FieldGetL("COMLVFOTO");
			set => FieldPut("COMLVFOTO", value);
		}
        public bool BOXHBINNEN
		{
			get => FieldGetL("BOXHBINNEN");
			set => FieldPut("BOXHBINNEN", value);
		}
        public bool NOVRDAOTMR
		{
			get => FieldGetL("NOVRDAOTMR");
			set => FieldPut("NOVRDAOTMR", value);
		}
        /// <summary>
        /// URENPLSEDD is an int read with FieldGetI.
        /// </summary>
        public int URENPLSEDD
		{
			get => FieldGetI("URENPLSEDD");
			set => FieldPut("URENPLSEDD", value);
		}
        public bool NEGPRNAMIN
		{
			get => FieldGetL("NEGPRNAMIN");
			set => FieldPut("NEGPRNAMIN", value);
		}
        public bool WELBOXCHK
		{
			get => FieldGetL("WELBOXCHK");
			set => FieldPut("WELBOXCHK", value);
		}
        /// <summary>
        /// Flag field with a thirteen-character literal; it is read with FieldGetL like the shorter
        /// flag names.
        /// </summary>
        public bool NOSHOWSHOPNAV
		{
			get => FieldGetL("NOSHOWSHOPNAV");
			set => FieldPut("NOSHOWSHOPNAV", value);
		}
        public bool SAMVBOXMRK
		{
			get => FieldGetL("SAMVBOXMRK");
			set => FieldPut("SAMVBOXMRK", value);
		}
        public bool SAMLOCLEEG
		{
			get => FieldGetL("SAMLOCLEEG");
			set => FieldPut("SAMLOCLEEG", value);
		}
        /// <summary>
        /// TMRPRSOMLG is also an order name, used by Seek_TMRPRSOMLG with this flag as its only
        /// key.
        /// </summary>
        public bool TMRPRSOMLG
		{
			get => FieldGetL("TMRPRSOMLG");
			set => FieldPut("TMRPRSOMLG", value);
		}
        /// <summary>
        /// MAXLEN and BOXSAMENVOP are shorts read with FieldGetSI.
        /// </summary>
        public short MAXLEN
		{
			get => FieldGetSI("MAXLEN");
			set => FieldPut("MAXLEN", value);
		}
        public short BOXSAMENVOP
		{
			get => FieldGetSI("BOXSAMENVOP");
			set => FieldPut("BOXSAMENVOP", value);
		}
        public bool BOXCELVOOR
		{
			get => FieldGetL("BOXCELVOOR");
			set => FieldPut("BOXCELVOOR", value);
		}
        public bool VRDCELBINNEN
		{
			get => FieldGetL("VRDCELBINNEN");
			set => FieldPut("VRDCELBINNEN", value);
		}
        public bool RESERVBOX
		{
			get => FieldGetL("RESERVBOX");
			set => FieldPut("RESERVBOX", value);
		}
        /// <summary>
        /// ORDVANAF is a TimeSpan read with FieldGetT. As with EINDTIJD, the class does not limit
        /// it to a time of day.
        /// </summary>
        public TimeSpan ORDVANAF
		{
			get => FieldGetT("ORDVANAF");
			set => FieldPut("ORDVANAF", value);
		}
        /// <summary>
        /// DOORBMIN is an int read with FieldGetI.
        /// </summary>
        public int DOORBMIN
		{
			get => FieldGetI("DOORBMIN");
			set => FieldPut("DOORBMIN", value);
		}
        public string PRSVOORCOD
		{
			get => FieldGetC("PRSVOORCOD");
			set => FieldPut("PRSVOORCOD", value);
		}
        public bool DAPICKBOEK
		{
			get => FieldGetL("DAPICKBOEK");
			set => FieldPut("DAPICKBOEK", value);
		}
        /// <summary>
        /// Text field read with FieldGetC; the setter passes the value unchanged.
        /// </summary>
        public string PREFIXORDN
		{
			get => FieldGetC("PREFIXORDN");
			set => FieldPut("PREFIXORDN", value);
		}
        public bool NOSCCODUPD
		{
			get => FieldGetL("NOSCCODUPD");
			set => FieldPut("NOSCCODUPD", value);
		}
        public string DEBNRINST
		{
			get => FieldGetC("DEBNRINST");
			set => FieldPut("DEBNRINST", value);
		}
        public bool WMSBLOCK
		{
			get => FieldGetL("WMSBLOCK");
			set => FieldPut("WMSBLOCK", value);
		}
        /// <summary>
        /// CTRLBARTNR is a short read with FieldGetSI, while CTRLBBEST below is a string.
        /// </summary>
        public short CTRLBARTNR
		{
			get => FieldGetSI("CTRLBARTNR");
			set => FieldPut("CTRLBARTNR", value);
		}
        public bool NOPICK
		{
			get => FieldGetL("NOPICK");
			set => FieldPut("NOPICK", value);
		}
        /// <summary>
        /// PRINTGROEP is a short; BUNIT, two fields down, is one too.
        /// </summary>
        public short PRINTGROEP
		{
			get => FieldGetSI("PRINTGROEP");
			set => FieldPut("PRINTGROEP", value);
		}
        /// <summary>
        /// VRDLOCCODE is also an order name, used by Seek_VRDLOCCODE with this string as the only
        /// key.
        /// </summary>
        public string VRDLOCCODE
		{
			get => FieldGetC("VRDLOCCODE");
			set => FieldPut("VRDLOCCODE", value);
		}
        public short BUNIT
		{
			get => FieldGetSI("BUNIT");
			set => FieldPut("BUNIT", value);
		}
        /// <summary>
        /// PRSGRPREL is the second long in the class, read with FieldGetLI like PAKLIJSTNR.
        /// </summary>
        public long PRSGRPREL
		{
			get => FieldGetLI("PRSGRPREL");
			set => FieldPut("PRSGRPREL", value);
		}
        public bool VRDOPNDOOS
		{
			get => FieldGetL("VRDOPNDOOS");
			set => FieldPut("VRDOPNDOOS", value);
		}
        public bool BUVDSCHUIF
		{
			get => FieldGetL("BUVDSCHUIF");
			set => FieldPut("BUVDSCHUIF", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string DOELVRDCOD
		{
			get => FieldGetC("DOELVRDCOD");
			set => FieldPut("DOELVRDCOD", value);
		}
        public bool NOTINPICK
		{
			get => FieldGetL("NOTINPICK");
			set => FieldPut("NOTINPICK", value);
		}
        public string CTRLBBEST
		{
			get => FieldGetC("CTRLBBEST");
			set => FieldPut("CTRLBBEST", value);
		}
        public string FLLEVCOD
		{
			get => FieldGetC("FLLEVCOD");
			set => FieldPut("FLLEVCOD", value);
		}
        /// <summary>
        /// TEMPLATE is the first key of the 'TEMPLATE' order. Seek_TEMPLATE takes it as a required
        /// bool and can add DEBNR as a second key.
        /// </summary>
        public bool TEMPLATE
		{
			get => FieldGetL("TEMPLATE");
			set => FieldPut("TEMPLATE", value);
		}
        /// <summary>
        /// MINAANTALK is an int read with FieldGetI.
        /// </summary>
        public int MINAANTALK
		{
			get => FieldGetI("MINAANTALK");
			set => FieldPut("MINAANTALK", value);
		}
        /// <summary>
        /// From here on many literals are mixed-case and longer. Each is passed exactly as written,
        /// so the getter and setter must keep the same case and spelling.
        /// </summary>
        public short VeVernieuwenBijDoorboekenPartij
		{
			get => FieldGetSI("VeVernieuwenBijDoorboekenPartij");
			set => FieldPut("VeVernieuwenBijDoorboekenPartij", value);
		}
        public bool NietVerdelenViaNaarKlant
		{
			get => FieldGetL("NietVerdelenViaNaarKlant");
			set => FieldPut("NietVerdelenViaNaarKlant", value);
		}
        public bool ForceerHandlingKeuzeVoorKoop
		{
			get => FieldGetL("ForceerHandlingKeuzeVoorKoop");
			set => FieldPut("ForceerHandlingKeuzeVoorKoop", value);
		}
        public bool GeenMinimaleAfname1Vullen
		{
			get => FieldGetL("GeenMinimaleAfname1Vullen");
			set => FieldPut("GeenMinimaleAfname1Vullen", value);
		}
        public bool GeenMinimaleAfname2Vullen
		{
			get => FieldGetL("GeenMinimaleAfname2Vullen");
			set => FieldPut("GeenMinimaleAfname2Vullen", value);
		}
        public bool MinimaleAfnamePrijs2AltijdInkprijs2
		{
			get => FieldGetL("MinimaleAfnamePrijs2AltijdInkprijs2");
			set => FieldPut("MinimaleAfnamePrijs2AltijdInkprijs2", value);
		}
        public bool KaropbouwAlleenInKolli
		{
			get => FieldGetL("KaropbouwAlleenInKolli");
			set => FieldPut("KaropbouwAlleenInKolli", value);
		}
        /// <summary>
        /// DoorboekenBoxMarkerOverride is an int read with FieldGetI, unlike the bool BOXMARKER
        /// near the top.
        /// </summary>
        public int DoorboekenBoxMarkerOverride
		{
			get => FieldGetI("DoorboekenBoxMarkerOverride");
			set => FieldPut("DoorboekenBoxMarkerOverride", value);
		}
        public bool AutoInpakkenNaDoorboeken
		{
			get => FieldGetL("AutoInpakkenNaDoorboeken");
			set => FieldPut("AutoInpakkenNaDoorboeken", value);
		}
        /// <summary>
        /// Text field with a mixed-case literal, read with FieldGetC.
        /// </summary>
        public string CommissieOrderNummerPreFix
		{
			get => FieldGetC("CommissieOrderNummerPreFix");
			set => FieldPut("CommissieOrderNummerPreFix", value);
		}
        /// <summary>
        /// CreditTussenVoorraadType is a short read with FieldGetSI.
        /// </summary>
        public short CreditTussenVoorraadType
		{
			get => FieldGetSI("CreditTussenVoorraadType");
			set => FieldPut("CreditTussenVoorraadType", value);
		}
        public bool AlleenDoorboekenAlsDePartijVolledigVerdeeldIs
		{
			get => FieldGetL("AlleenDoorboekenAlsDePartijVolledigVerdeeldIs");
			set => FieldPut("AlleenDoorboekenAlsDePartijVolledigVerdeeldIs", value);
		}
        public bool ExPartijNaarBoxControleOpInleesVoorraad
		{
			get => FieldGetL("ExPartijNaarBoxControleOpInleesVoorraad");
			set => FieldPut("ExPartijNaarBoxControleOpInleesVoorraad", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string InterneValutaCode
		{
			get => FieldGetC("InterneValutaCode");
			set => FieldPut("InterneValutaCode", value);
		}
        public bool MagNietSamenvoegen
		{
			get => FieldGetL("MagNietSamenvoegen");
			set => FieldPut("MagNietSamenvoegen", value);
		}
        public bool ImportSjabloonInkPrijsFormule
		{
			get => FieldGetL("ImportSjabloonInkPrijsFormule");
			set => FieldPut("ImportSjabloonInkPrijsFormule", value);
		}
        public bool ImportSjabloonLevOpslagen
		{
			get => FieldGetL("ImportSjabloonLevOpslagen");
			set => FieldPut("ImportSjabloonLevOpslagen", value);
		}
        public bool AltijdUitsluitenVPartijOpLocatie
		{
			get => FieldGetL("AltijdUitsluitenVPartijOpLocatie");
			set => FieldPut("AltijdUitsluitenVPartijOpLocatie", value);
		}
        public bool UitsluitenDouaneIndelen
		{
			get => FieldGetL("UitsluitenDouaneIndelen");
			set => FieldPut("UitsluitenDouaneIndelen", value);
		}
        /// <summary>
        /// WebShopRequiredFotoTypes is read with FieldGetMemo, making it a memo field among
        /// otherwise short mixed-case names.
        /// </summary>
        public string WebShopRequiredFotoTypes
		{
			get => FieldGetMemo("WebShopRequiredFotoTypes");
			set => FieldPut("WebShopRequiredFotoTypes", value);
		}
        public bool PartijReserveringReset
		{
			get => FieldGetL("PartijReserveringReset");
			set => FieldPut("PartijReserveringReset", value);
		}
        public bool CtrlBControleerVeelvoudInhKolli
		{
			get => FieldGetL("CtrlBControleerVeelvoudInhKolli");
			set => FieldPut("CtrlBControleerVeelvoudInhKolli", value);
		}
        public string VoorraadOpnameNaarVoorraad
		{
			get => FieldGetC("VoorraadOpnameNaarVoorraad");
			set => FieldPut("VoorraadOpnameNaarVoorraad", value);
		}
        public bool CtrlBMarkInhKolliBijVerschil
		{
			get => FieldGetL("CtrlBMarkInhKolliBijVerschil");
			set => FieldPut("CtrlBMarkInhKolliBijVerschil", value);
		}
        public bool CtrlBOprondenHeleKolli
		{
			get => FieldGetL("CtrlBOprondenHeleKolli");
			set => FieldPut("CtrlBOprondenHeleKolli", value);
		}
        /// <summary>
        /// AlleenVerdelenNaar is a short read with FieldGetSI.
        /// </summary>
        public short AlleenVerdelenNaar
		{
			get => FieldGetSI("AlleenVerdelenNaar");
			set => FieldPut("AlleenVerdelenNaar", value);
		}
        public string VoorraadVerdeelPrefix
		{
			get => FieldGetC("VoorraadVerdeelPrefix");
			set => FieldPut("VoorraadVerdeelPrefix", value);
		}
        public bool PartijAlleenDoorboekenNaarBoxAlsNietEerderGescand
		{
			get => FieldGetL("PartijAlleenDoorboekenNaarBoxAlsNietEerderGescand");
			set => FieldPut("PartijAlleenDoorboekenNaarBoxAlsNietEerderGescand", value);
		}
        /// <summary>
        /// MaxOuderdomAssortimentUren is an int read with FieldGetI.
        /// </summary>
        public int MaxOuderdomAssortimentUren
		{
			get => FieldGetI("MaxOuderdomAssortimentUren");
			set => FieldPut("MaxOuderdomAssortimentUren", value);
		}
        public string RetourVoorraad
		{
			get => FieldGetC("RetourVoorraad");
			set => FieldPut("RetourVoorraad", value);
		}
        public bool NietDoorschuivenAlsPartijAlEenHandlingHeeft
		{
			get => FieldGetL("NietDoorschuivenAlsPartijAlEenHandlingHeeft");
			set => FieldPut("NietDoorschuivenAlsPartijAlEenHandlingHeeft", value);
		}
        public bool GebruikDefaultLandcodeBijAanmakenPartij
		{
			get => FieldGetL("GebruikDefaultLandcodeBijAanmakenPartij");
			set => FieldPut("GebruikDefaultLandcodeBijAanmakenPartij", value);
		}
        /// <summary>
        /// TransportTijd is a TimeSpan read with FieldGetT. The bool TransportTijdOptellen further
        /// down is a separate field.
        /// </summary>
        public TimeSpan TransportTijd
		{
			get => FieldGetT("TransportTijd");
			set => FieldPut("TransportTijd", value);
		}
        public string BoxCodeVoorBinnenMelden
		{
			get => FieldGetC("BoxCodeVoorBinnenMelden");
			set => FieldPut("BoxCodeVoorBinnenMelden", value);
		}
        /// <summary>
        /// This literal is all upper case amid mixed-case neighbours. It must be kept in that form
        /// in both accessors.
        /// </summary>
        public bool PARTIJVERDELENCONTROLEERCARTNR
		{
			get => FieldGetL("PARTIJVERDELENCONTROLEERCARTNR");
			set => FieldPut("PARTIJVERDELENCONTROLEERCARTNR", value);
		}
        public string VerlaagdePrijsAfdelingVoorraad
		{
			get => FieldGetC("VerlaagdePrijsAfdelingVoorraad");
			set => FieldPut("VerlaagdePrijsAfdelingVoorraad", value);
		}
        public bool AlleenDoorschuivenAlsStatusOnderweg
		{
			get => FieldGetL("AlleenDoorschuivenAlsStatusOnderweg");
			set => FieldPut("AlleenDoorschuivenAlsStatusOnderweg", value);
		}
        public bool WaarschuwingVertrekdagToekomst
		{
			get => FieldGetL("WaarschuwingVertrekdagToekomst");
			set => FieldPut("WaarschuwingVertrekdagToekomst", value);
		}
        public bool MagTussenVoorraadDoorboeken
		{
			get => FieldGetL("MagTussenVoorraadDoorboeken");
			set => FieldPut("MagTussenVoorraadDoorboeken", value);
		}
        public bool MagPartijDatumVeranderen
		{
			get => FieldGetL("MagPartijDatumVeranderen");
			set => FieldPut("MagPartijDatumVeranderen", value);
		}
        public bool WebShopToonNulCommercielePartijen
		{
			get => FieldGetL("WebShopToonNulCommercielePartijen");
			set => FieldPut("WebShopToonNulCommercielePartijen", value);
		}
        /// <summary>
        /// Seek_HerindelenDMVTimer takes a parameter named herindelenviatimer, after this property,
        /// but sets the order named 'HerindelenDMVTimer'. The two strings differ, so renaming one
        /// does not rename the other.
        /// </summary>
        public bool HerindelenViaTimer
		{
			get => FieldGetL("HerindelenViaTimer");
			set => FieldPut("HerindelenViaTimer", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string InterneCommissieFactuurDebNr
		{
			get => FieldGetC("InterneCommissieFactuurDebNr");
			set => FieldPut("InterneCommissieFactuurDebNr", value);
		}
        public string BoeketLayoutOverride
		{
			get => FieldGetC("BoeketLayoutOverride");
			set => FieldPut("BoeketLayoutOverride", value);
		}
        public bool VerdelingenNaTussenOvernemenUitsmeren
		{
			get => FieldGetL("VerdelingenNaTussenOvernemenUitsmeren");
			set => FieldPut("VerdelingenNaTussenOvernemenUitsmeren", value);
		}
        public bool VoorraadNaarBestelInKolli
		{
			get => FieldGetL("VoorraadNaarBestelInKolli");
			set => FieldPut("VoorraadNaarBestelInKolli", value);
		}
        public bool ExternalBuyDirectConfirm
		{
			get => FieldGetL("ExternalBuyDirectConfirm");
			set => FieldPut("ExternalBuyDirectConfirm", value);
		}
        public bool TransportTijdOptellen
		{
			get => FieldGetL("TransportTijdOptellen");
			set => FieldPut("TransportTijdOptellen", value);
		}
        public bool Gearchiveerd
		{
			get => FieldGetL("Gearchiveerd");
			set => FieldPut("Gearchiveerd", value);
		}
        public bool WebShopToonPartijDatum
		{
			get => FieldGetL("WebShopToonPartijDatum");
			set => FieldPut("WebShopToonPartijDatum", value);
		}
        /// <summary>
        /// VestigingId is a short read with FieldGetSI.
        /// </summary>
        public short VestigingId
		{
			get => FieldGetSI("VestigingId");
			set => FieldPut("VestigingId", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string CrossDockDebiteur
		{
			get => FieldGetC("CrossDockDebiteur");
			set => FieldPut("CrossDockDebiteur", value);
		}
        public bool UpdateFloridayAssortment
		{
			get => FieldGetL("UpdateFloridayAssortment");
			set => FieldPut("UpdateFloridayAssortment", value);
		}
        public string FloridayAssortmentOrderList
		{
			get => FieldGetC("FloridayAssortmentOrderList");
			set => FieldPut("FloridayAssortmentOrderList", value);
		}
        public bool BijDoorboekenCelVerdeeldVerlagen
		{
			get => FieldGetL("BijDoorboekenCelVerdeeldVerlagen");
			set => FieldPut("BijDoorboekenCelVerdeeldVerlagen", value);
		}
        public bool NegeerProductgroepVoorraad
		{
			get => FieldGetL("NegeerProductgroepVoorraad");
			set => FieldPut("NegeerProductgroepVoorraad", value);
		}
        public bool DoorboekenVulInkoopAlsVerkoop
		{
			get => FieldGetL("DoorboekenVulInkoopAlsVerkoop");
			set => FieldPut("DoorboekenVulInkoopAlsVerkoop", value);
		}
        public bool DoorboekenGeenVolume
		{
			get => FieldGetL("DoorboekenGeenVolume");
			set => FieldPut("DoorboekenGeenVolume", value);
		}
        public bool StickerPerKolli
		{
			get => FieldGetL("StickerPerKolli");
			set => FieldPut("StickerPerKolli", value);
		}
        public bool VerbergInAlleVoorraden
		{
			get => FieldGetL("VerbergInAlleVoorraden");
			set => FieldPut("VerbergInAlleVoorraden", value);
		}
        public bool CommercieleVerdelingenNietNaarVoorraadDebiteur
		{
			get => FieldGetL("CommercieleVerdelingenNietNaarVoorraadDebiteur");
			set => FieldPut("CommercieleVerdelingenNietNaarVoorraadDebiteur", value);
		}
        public bool FactuurEKTBlock
		{
			get => FieldGetL("FactuurEKTBlock");
			set => FieldPut("FactuurEKTBlock", value);
		}
        /// <summary>
        /// VerdelingenNaarVoorraadDebiteur is a short, while
        /// CommercieleVerdelingenNietNaarVoorraadDebiteur just above is a bool. They are separate
        /// fields.
        /// </summary>
        public short VerdelingenNaarVoorraadDebiteur
		{
			get => FieldGetSI("VerdelingenNaarVoorraadDebiteur");
			set => FieldPut("VerdelingenNaarVoorraadDebiteur", value);
		}
        /// <summary>
        /// PickOrderPrintOnLocation is an int read with FieldGetI, not a flag.
        /// </summary>
        public int PickOrderPrintOnLocation
		{
			get => FieldGetI("PickOrderPrintOnLocation");
			set => FieldPut("PickOrderPrintOnLocation", value);
		}
        /// <summary>
        /// PRIJSGRPDEBNR_1 to PRIJSGRPDEBNR20 are twenty string fields with the same underscore
        /// rule as PRIJSGRP. Every literal is fifteen characters: 'PRIJSGRPDEBNR_1' up to
        /// 'PRIJSGRPDEBNR_9', then 'PRIJSGRPDEBNR10'.
        /// </summary>
        public string PRIJSGRPDEBNR_1
		{
			get => FieldGetC("PRIJSGRPDEBNR_1");
			set => FieldPut("PRIJSGRPDEBNR_1", value);
		}
        public string PRIJSGRPDEBNR_2
		{
			get => FieldGetC("PRIJSGRPDEBNR_2");
			set => FieldPut("PRIJSGRPDEBNR_2", value);
		}
        public string PRIJSGRPDEBNR_3
		{
			get => FieldGetC("PRIJSGRPDEBNR_3");
			set => FieldPut("PRIJSGRPDEBNR_3", value);
		}
        public string PRIJSGRPDEBNR_4
		{
			get => FieldGetC("PRIJSGRPDEBNR_4");
			set => FieldPut("PRIJSGRPDEBNR_4", value);
		}
        public string PRIJSGRPDEBNR_5
		{
			get => FieldGetC("PRIJSGRPDEBNR_5");
			set => FieldPut("PRIJSGRPDEBNR_5", value);
		}
        public string PRIJSGRPDEBNR_6
		{
			get => FieldGetC("PRIJSGRPDEBNR_6");
			set => FieldPut("PRIJSGRPDEBNR_6", value);
		}
        public string PRIJSGRPDEBNR_7
		{
			get => FieldGetC("PRIJSGRPDEBNR_7");
			set => FieldPut("PRIJSGRPDEBNR_7", value);
		}
        public string PRIJSGRPDEBNR_8
		{
			get => FieldGetC("PRIJSGRPDEBNR_8");
			set => FieldPut("PRIJSGRPDEBNR_8", value);
		}
        public string PRIJSGRPDEBNR_9
		{
			get => FieldGetC("PRIJSGRPDEBNR_9");
			set => FieldPut("PRIJSGRPDEBNR_9", value);
		}
        /// <summary>
        /// Format switch for this series: group 10 is 'PRIJSGRPDEBNR10', with no underscore.
        /// </summary>
        public string PRIJSGRPDEBNR10
		{
			get => FieldGetC("PRIJSGRPDEBNR10");
			set => FieldPut("PRIJSGRPDEBNR10", value);
		}
        public string PRIJSGRPDEBNR11
		{
			get => FieldGetC("PRIJSGRPDEBNR11");
			set => FieldPut("PRIJSGRPDEBNR11", value);
		}
        public string PRIJSGRPDEBNR12
		{
			get => FieldGetC("PRIJSGRPDEBNR12");
			set => FieldPut("PRIJSGRPDEBNR12", value);
		}
        public string PRIJSGRPDEBNR13
		{
			get => FieldGetC("PRIJSGRPDEBNR13");
			set => FieldPut("PRIJSGRPDEBNR13", value);
		}
        public string PRIJSGRPDEBNR14
		{
			get => FieldGetC("PRIJSGRPDEBNR14");
			set => FieldPut("PRIJSGRPDEBNR14", value);
		}
        public string PRIJSGRPDEBNR15
		{
			get => FieldGetC("PRIJSGRPDEBNR15");
			set => FieldPut("PRIJSGRPDEBNR15", value);
		}
        public string PRIJSGRPDEBNR16
		{
			get => FieldGetC("PRIJSGRPDEBNR16");
			set => FieldPut("PRIJSGRPDEBNR16", value);
		}
        public string PRIJSGRPDEBNR17
		{
			get => FieldGetC("PRIJSGRPDEBNR17");
			set => FieldPut("PRIJSGRPDEBNR17", value);
		}
        public string PRIJSGRPDEBNR18
		{
			get => FieldGetC("PRIJSGRPDEBNR18");
			set => FieldPut("PRIJSGRPDEBNR18", value);
		}
        public string PRIJSGRPDEBNR19
		{
			get => FieldGetC("PRIJSGRPDEBNR19");
			set => FieldPut("PRIJSGRPDEBNR19", value);
		}
        /// <summary>
        /// Last of the PRIJSGRPDEBNR strings, matching group 20 of the other PRIJSGRP series.
        /// </summary>
        public string PRIJSGRPDEBNR20
		{
			get => FieldGetC("PRIJSGRPDEBNR20");
			set => FieldPut("PRIJSGRPDEBNR20", value);
		}
        /// <summary>
        /// BoxVerdeelCreationType and AdditioneelBarcodeType are ints read with FieldGetI.
        /// </summary>
        public int BoxVerdeelCreationType
		{
			get => FieldGetI("BoxVerdeelCreationType");
			set => FieldPut("BoxVerdeelCreationType", value);
		}
        public int AdditioneelBarcodeType
		{
			get => FieldGetI("AdditioneelBarcodeType");
			set => FieldPut("AdditioneelBarcodeType", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string BRType20PreFix
		{
			get => FieldGetC("BRType20PreFix");
			set => FieldPut("BRType20PreFix", value);
		}
        public string HandlingPostProcessStock
		{
			get => FieldGetC("HandlingPostProcessStock");
			set => FieldPut("HandlingPostProcessStock", value);
		}
        public string ReceiveMoreAlternativeStock
		{
			get => FieldGetC("ReceiveMoreAlternativeStock");
			set => FieldPut("ReceiveMoreAlternativeStock", value);
		}
        public string DebInetVSourceStock
		{
			get => FieldGetC("DebInetVSourceStock");
			set => FieldPut("DebInetVSourceStock", value);
		}
        public string DebInetVaSourceStock
		{
			get => FieldGetC("DebInetVaSourceStock");
			set => FieldPut("DebInetVaSourceStock", value);
		}
        public string DebInetVpSourceStock
		{
			get => FieldGetC("DebInetVpSourceStock");
			set => FieldPut("DebInetVpSourceStock", value);
		}
        /// <summary>
        /// AmountForSaleSetting is a short read with FieldGetSI.
        /// </summary>
        public short AmountForSaleSetting
		{
			get => FieldGetSI("AmountForSaleSetting");
			set => FieldPut("AmountForSaleSetting", value);
		}
        /// <summary>
        /// WSANNMINTN is an int read with FieldGetI.
        /// </summary>
        public int WSANNMINTN
		{
			get => FieldGetI("WSANNMINTN");
			set => FieldPut("WSANNMINTN", value);
		}
        public bool ExcludeSupplierCodeFromOrderListLookup
		{
			get => FieldGetL("ExcludeSupplierCodeFromOrderListLookup");
			set => FieldPut("ExcludeSupplierCodeFromOrderListLookup", value);
		}
        public bool CheckEndDate
		{
			get => FieldGetL("CheckEndDate");
			set => FieldPut("CheckEndDate", value);
		}
        public bool CheckFuturePrint
		{
			get => FieldGetL("CheckFuturePrint");
			set => FieldPut("CheckFuturePrint", value);
		}
        public string SalesPosName
		{
			get => FieldGetC("SalesPosName");
			set => FieldPut("SalesPosName", value);
		}
        /// <summary>
        /// PRIJSGRPCOLTXT_1 to PRIJSGRPCOLTXT20 are twenty string fields. Every literal is sixteen
        /// characters under the same rule: an underscore for groups 1 to 9, none from 10.
        /// </summary>
        public string PRIJSGRPCOLTXT_1
		{
			get => FieldGetC("PRIJSGRPCOLTXT_1");
			set => FieldPut("PRIJSGRPCOLTXT_1", value);
		}
        public string PRIJSGRPCOLTXT_2
		{
			get => FieldGetC("PRIJSGRPCOLTXT_2");
			set => FieldPut("PRIJSGRPCOLTXT_2", value);
		}
        public string PRIJSGRPCOLTXT_3
		{
			get => FieldGetC("PRIJSGRPCOLTXT_3");
			set => FieldPut("PRIJSGRPCOLTXT_3", value);
		}
        public string PRIJSGRPCOLTXT_4
		{
			get => FieldGetC("PRIJSGRPCOLTXT_4");
			set => FieldPut("PRIJSGRPCOLTXT_4", value);
		}
        public string PRIJSGRPCOLTXT_5
		{
			get => FieldGetC("PRIJSGRPCOLTXT_5");
			set => FieldPut("PRIJSGRPCOLTXT_5", value);
		}
        public string PRIJSGRPCOLTXT_6
		{
			get => FieldGetC("PRIJSGRPCOLTXT_6");
			set => FieldPut("PRIJSGRPCOLTXT_6", value);
		}
        public string PRIJSGRPCOLTXT_7
		{
			get => FieldGetC("PRIJSGRPCOLTXT_7");
			set => FieldPut("PRIJSGRPCOLTXT_7", value);
		}
        public string PRIJSGRPCOLTXT_8
		{
			get => FieldGetC("PRIJSGRPCOLTXT_8");
			set => FieldPut("PRIJSGRPCOLTXT_8", value);
		}
        public string PRIJSGRPCOLTXT_9
		{
			get => FieldGetC("PRIJSGRPCOLTXT_9");
			set => FieldPut("PRIJSGRPCOLTXT_9", value);
		}
        /// <summary>
        /// Format switch: group 10 reads 'PRIJSGRPCOLTXT10'.
        /// </summary>
        public string PRIJSGRPCOLTXT10
		{
			get => FieldGetC("PRIJSGRPCOLTXT10");
			set => FieldPut("PRIJSGRPCOLTXT10", value);
		}
        public string PRIJSGRPCOLTXT11
		{
			get => FieldGetC("PRIJSGRPCOLTXT11");
			set => FieldPut("PRIJSGRPCOLTXT11", value);
		}
        public string PRIJSGRPCOLTXT12
		{
			get => FieldGetC("PRIJSGRPCOLTXT12");
			set => FieldPut("PRIJSGRPCOLTXT12", value);
		}
        public string PRIJSGRPCOLTXT13
		{
			get => FieldGetC("PRIJSGRPCOLTXT13");
			set => FieldPut("PRIJSGRPCOLTXT13", value);
		}
        public string PRIJSGRPCOLTXT14
		{
			get => FieldGetC("PRIJSGRPCOLTXT14");
			set => FieldPut("PRIJSGRPCOLTXT14", value);
		}
        public string PRIJSGRPCOLTXT15
		{
			get => FieldGetC("PRIJSGRPCOLTXT15");
			set => FieldPut("PRIJSGRPCOLTXT15", value);
		}
        public string PRIJSGRPCOLTXT16
		{
			get => FieldGetC("PRIJSGRPCOLTXT16");
			set => FieldPut("PRIJSGRPCOLTXT16", value);
		}
        public string PRIJSGRPCOLTXT17
		{
			get => FieldGetC("PRIJSGRPCOLTXT17");
			set => FieldPut("PRIJSGRPCOLTXT17", value);
		}
        public string PRIJSGRPCOLTXT18
		{
			get => FieldGetC("PRIJSGRPCOLTXT18");
			set => FieldPut("PRIJSGRPCOLTXT18", value);
		}
        public string PRIJSGRPCOLTXT19
		{
			get => FieldGetC("PRIJSGRPCOLTXT19");
			set => FieldPut("PRIJSGRPCOLTXT19", value);
		}
        /// <summary>
        /// Last of the PRIJSGRPCOLTXT strings, group 20.
        /// </summary>
        public string PRIJSGRPCOLTXT20
		{
			get => FieldGetC("PRIJSGRPCOLTXT20");
			set => FieldPut("PRIJSGRPCOLTXT20", value);
		}
        public bool VerbergVoorraadInPartijkaart
		{
			get => FieldGetL("VerbergVoorraadInPartijkaart");
			set => FieldPut("VerbergVoorraadInPartijkaart", value);
		}
        public bool OnlySendPricedParcelsToBox
		{
			get => FieldGetL("OnlySendPricedParcelsToBox");
			set => FieldPut("OnlySendPricedParcelsToBox", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string ImportBestellijstCode
		{
			get => FieldGetC("ImportBestellijstCode");
			set => FieldPut("ImportBestellijstCode", value);
		}
        public bool NoPrijsInvCheck
		{
			get => FieldGetL("NoPrijsInvCheck");
			set => FieldPut("NoPrijsInvCheck", value);
		}
        public bool IsVMPStock
		{
			get => FieldGetL("IsVMPStock");
			set => FieldPut("IsVMPStock", value);
		}
        public bool UitsluitenLoyaltyKorting
		{
			get => FieldGetL("UitsluitenLoyaltyKorting");
			set => FieldPut("UitsluitenLoyaltyKorting", value);
		}
        public bool BoxDisallowExtra
		{
			get => FieldGetL("BoxDisallowExtra");
			set => FieldPut("BoxDisallowExtra", value);
		}
        /// <summary>
        /// OrdMinDag is an int read with FieldGetI and is independent of ORDDAGEN.
        /// </summary>
        public int OrdMinDag
		{
			get => FieldGetI("OrdMinDag");
			set => FieldPut("OrdMinDag", value);
		}
        public string PartijOphogingDebNr
		{
			get => FieldGetC("PartijOphogingDebNr");
			set => FieldPut("PartijOphogingDebNr", value);
		}
        public bool MinimaleAfnamePrijzenVullenIndienOpslagLeeg
		{
			get => FieldGetL("MinimaleAfnamePrijzenVullenIndienOpslagLeeg");
			set => FieldPut("MinimaleAfnamePrijzenVullenIndienOpslagLeeg", value);
		}
        /// <summary>
        /// BevestigTijdSchemaID and MinimumOrderType are ints read with FieldGetI.
        /// </summary>
        public int BevestigTijdSchemaID
		{
			get => FieldGetI("BevestigTijdSchemaID");
			set => FieldPut("BevestigTijdSchemaID", value);
		}
        public int MinimumOrderType
		{
			get => FieldGetI("MinimumOrderType");
			set => FieldPut("MinimumOrderType", value);
		}
        public bool RondrekeningReadOnly
		{
			get => FieldGetL("RondrekeningReadOnly");
			set => FieldPut("RondrekeningReadOnly", value);
		}
        /// <summary>
        /// Text field read with FieldGetC.
        /// </summary>
        public string PartijPrijzenUpdateViaBestelVelden
		{
			get => FieldGetC("PartijPrijzenUpdateViaBestelVelden");
			set => FieldPut("PartijPrijzenUpdateViaBestelVelden", value);
		}
        /// <summary>
        /// The last property, read with FieldGetMemo like the other long-text fields.
        /// </summary>
        public string TypeInhKolliBijDoorboekenPrio
		{
			get => FieldGetMemo("TypeInhKolliBijDoorboekenPrio");
			set => FieldPut("TypeInhKolliBijDoorboekenPrio", value);
		}

		/* --- Index activation --- */

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'KASSAID'
        /// </summary>
		public bool SetOrderFast_KASSAID() => SetOrderFast("KASSAID");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'DEBNR'
        /// </summary>
		public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'BOXINMELD'
        /// </summary>
		public bool SetOrderFast_BOXINMELD() => SetOrderFast("BOXINMELD");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'VOORCOD'
        /// </summary>
		public bool SetOrderFast_VOORCOD() => SetOrderFast("VOORCOD");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'WSVISIBLE'
        /// </summary>
		public bool SetOrderFast_WSVISIBLE() => SetOrderFast("WSVISIBLE");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'BESTLIST'
        /// </summary>
		public bool SetOrderFast_BESTLIST() => SetOrderFast("BESTLIST");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'COMMVRD'
        /// </summary>
		public bool SetOrderFast_COMMVRD() => SetOrderFast("COMMVRD");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'OMBVOORCOD'
        /// </summary>
		public bool SetOrderFast_OMBVOORCOD() => SetOrderFast("OMBVOORCOD");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'CHECKFOTO'
        /// </summary>
		public bool SetOrderFast_CHECKFOTO() => SetOrderFast("CHECKFOTO");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'AUTOPRINT'
        /// </summary>
		public bool SetOrderFast_AUTOPRINT() => SetOrderFast("AUTOPRINT");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'COMVRDCALC'
        /// </summary>
		public bool SetOrderFast_COMVRDCALC() => SetOrderFast("COMVRDCALC");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'TMRPRSOMLG'
        /// </summary>
		public bool SetOrderFast_TMRPRSOMLG() => SetOrderFast("TMRPRSOMLG");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'VRDLOCCODE'
        /// </summary>
		public bool SetOrderFast_VRDLOCCODE() => SetOrderFast("VRDLOCCODE");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'TEMPLATE'
        /// </summary>
		public bool SetOrderFast_TEMPLATE() => SetOrderFast("TEMPLATE");

		/// <summary>
        /// Sets explicit the order for operations used fields declared as 'HerindelenDMVTimer'
        /// </summary>
		public bool SetOrderFast_HerindelenDMVTimer() => SetOrderFast("HerindelenDMVTimer");

		/* --- SeekIgnoreNullValues --- */

		/// <summary>
        /// Sets the order for operation explicit to field 'KASSAID' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="kassaid">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_KASSAID(Deb.SeekString kassaid)
		{
			((Flo.DbTable)this).SetOrderFast("KASSAID");
			// The order is set through a cast to Flo.DbTable, so the call resolves against that
			// type's SetOrderFast. Then comes the seek. nameof(kassaid) is fixed at compile time
			// to 'kassaid', so the key name passed on is the lowercase parameter name, not the
			// field literal, and renaming the parameter changes it.
			return SeekIgnoreNullValues(nameof(kassaid), kassaid);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'DEBNR' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="debnr">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_DEBNR(Deb.SeekString debnr)
		{
			((Flo.DbTable)this).SetOrderFast("DEBNR");
			// Same two steps for the 'DEBNR' order. The bool from SetOrderFast is not used, so
			// this method's result is the result of SeekIgnoreNullValues alone.
			return SeekIgnoreNullValues(nameof(debnr), debnr);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'BOXINMELD' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="boxinmeld">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_BOXINMELD(Deb.SeekString boxinmeld)
		{
			((Flo.DbTable)this).SetOrderFast("BOXINMELD");
			// Sets the 'BOXINMELD' order and searches with the single key passed as ('boxinmeld',
			// value).
			return SeekIgnoreNullValues(nameof(boxinmeld), boxinmeld);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'VOORCOD' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="voorcod">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_VOORCOD(Deb.SeekString voorcod)
		{
			((Flo.DbTable)this).SetOrderFast("VOORCOD");
			// Sets the 'VOORCOD' order and searches on one string key named 'voorcod'. The order
			// stays as set after the method returns, because nothing here switches it back.
			return SeekIgnoreNullValues(nameof(voorcod), voorcod);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'WSVISIBLE' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="wsvisible">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <param name="voorcod">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_WSVISIBLE(bool wsvisible
			, Deb.SeekString? voorcod = null
		)
		{
			((Flo.DbTable)this).SetOrderFast("WSVISIBLE");
			// wsvisible is required and passed first. voorcod defaults to null and is still passed
			// as a pair, so Seek_WSVISIBLE(true) hands over ('wsvisible', true, 'voorcod', null).
			return SeekIgnoreNullValues(nameof(wsvisible), wsvisible
				, nameof(voorcod), voorcod
			);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'BESTLIST' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="bestcod">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <param name="bestsub">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <param name="veilcod">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_BESTLIST(Deb.SeekString bestcod
			, Deb.SeekString? bestsub = null
			, Deb.SeekString? veilcod = null
		)
		{
			((Flo.DbTable)this).SetOrderFast("BESTLIST");
			// The pairs go in the fixed order bestcod, bestsub, veilcod. Seek_BESTLIST("A",
			// veilcod: "B") passes ('bestcod', "A", 'bestsub', null, 'veilcod', "B"), so a skipped
			// middle key still takes its place as null.
			return SeekIgnoreNullValues(nameof(bestcod), bestcod
				, nameof(bestsub), bestsub
				, nameof(veilcod), veilcod
			);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'COMMVRD' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="commvrd">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <param name="voorcod">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_COMMVRD(bool commvrd
			, Deb.SeekString? voorcod = null
		)
		{
			((Flo.DbTable)this).SetOrderFast("COMMVRD");
			// Same shape as Seek_WSVISIBLE: a required bool under 'commvrd' and an optional
			// voorcod passed as null when left out.
			return SeekIgnoreNullValues(nameof(commvrd), commvrd
				, nameof(voorcod), voorcod
			);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'OMBVOORCOD' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="ombvoorcod">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_OMBVOORCOD(Deb.SeekString ombvoorcod)
		{
			((Flo.DbTable)this).SetOrderFast("OMBVOORCOD");
			// Sets the 'OMBVOORCOD' order and searches with one string key under the name
			// 'ombvoorcod'.
			return SeekIgnoreNullValues(nameof(ombvoorcod), ombvoorcod);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'CHECKFOTO' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="checkfoto">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_CHECKFOTO(bool checkfoto)
		{
			((Flo.DbTable)this).SetOrderFast("CHECKFOTO");
			// Sets the 'CHECKFOTO' order; with a single bool key there are only two possible
			// search values.
			return SeekIgnoreNullValues(nameof(checkfoto), checkfoto);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'AUTOPRINT' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="autoprint">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_AUTOPRINT(bool autoprint)
		{
			((Flo.DbTable)this).SetOrderFast("AUTOPRINT");
			// Sets the 'AUTOPRINT' order and searches on one bool key named 'autoprint'.
			return SeekIgnoreNullValues(nameof(autoprint), autoprint);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'COMVRDCALC' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="comvrdcalc">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_COMVRDCALC(bool comvrdcalc)
		{
			((Flo.DbTable)this).SetOrderFast("COMVRDCALC");
			// Sets the 'COMVRDCALC' order and searches on one bool key named 'comvrdcalc'.
			return SeekIgnoreNullValues(nameof(comvrdcalc), comvrdcalc);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'TMRPRSOMLG' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="tmrprsomlg">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_TMRPRSOMLG(bool tmrprsomlg)
		{
			((Flo.DbTable)this).SetOrderFast("TMRPRSOMLG");
			// Sets the 'TMRPRSOMLG' order and searches on one bool key named 'tmrprsomlg'.
			return SeekIgnoreNullValues(nameof(tmrprsomlg), tmrprsomlg);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'VRDLOCCODE' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="vrdloccode">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_VRDLOCCODE(Deb.SeekString vrdloccode)
		{
			((Flo.DbTable)this).SetOrderFast("VRDLOCCODE");
			// Sets the 'VRDLOCCODE' order and searches with one string key under the name
			// 'vrdloccode'.
			return SeekIgnoreNullValues(nameof(vrdloccode), vrdloccode);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'TEMPLATE' and tries to locate the
        /// record with given field parameters.
        /// </summary>
        /// <param name="template">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <param name="debnr">
        /// - Input parameter of type <see cref="System.String"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_TEMPLATE(bool template
			, Deb.SeekString? debnr = null
		)
		{
			((Flo.DbTable)this).SetOrderFast("TEMPLATE");
			// template is required and debnr optional. Seek_TEMPLATE(false) passes ('template',
			// false, 'debnr', null) after setting the 'TEMPLATE' order.
			return SeekIgnoreNullValues(nameof(template), template
				, nameof(debnr), debnr
			);
		}

		/// <summary>
        /// Sets the order for operation explicit to field 'HerindelenDMVTimer' and tries to
        /// locate the record with given field parameters.
        /// </summary>
        /// <param name="herindelenviatimer">
        /// - Input parameter of type <see cref="System.Boolean"/>.
        /// </param>
        /// <returns>
        /// True if record was found, otherwise false.
        /// </returns>
		public bool Seek_HerindelenDMVTimer(bool herindelenviatimer)
		{
			((Flo.DbTable)this).SetOrderFast("HerindelenDMVTimer");
			// The order string is 'HerindelenDMVTimer', but the key name sent along is
			// 'herindelenviatimer', taken from the parameter by nameof. The order name and the key
			// name come from different words.
			return SeekIgnoreNullValues(nameof(herindelenviatimer), herindelenviatimer);
		}
	}
}
