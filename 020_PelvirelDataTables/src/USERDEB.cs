/*
 * Gives typed string access to the columns of a USERDEB table by decorating a DbTable. Each
 * property reads its column through FieldGetC and writes it through FieldPut, both inherited from
 * DecoratedDbTable, and the class keeps no field values of its own. The wrapped table comes either
 * from the constructor or later from SetDecorated, and every property and seek call goes through
 * inherited members of the base class. Besides USERID there are 299 columns, D01 to D299, all
 * typed as string. Two helpers at the end switch the table order to USERID, and one of them then
 * seeks a key within that order.
 */
#nullable enable

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly-typed wrapper for the <c>USERDEB</c> table.
/// </summary>
public class USERDEB : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Passes null to the base with the null-forgiving operator, which only silences the nullable
	/// warning under #nullable enable and does not create a table. The object starts with no table
	/// behind it, so SetDecorated has to supply one before the properties or the seek helpers have
	/// anything to work on.
	/// </summary>
	public USERDEB() : base(null!)
	{
	}

	/// <summary>
	/// Binds the wrapper to an existing table at construction, so no separate SetDecorated call is
	/// needed. Every property read and write below goes through the inherited helpers, which the
	/// base class applies to the table it holds.
	/// </summary>
	public USERDEB(DbTable decorated) : base(decorated)
	{
	}

	/// <inheritdoc/>
	public void SetDecorated(DbTable decorated)
	{
		// Hands the table to the inherited Set, the same base state that the second constructor
		// fills through base(decorated). This is how an instance built with the parameterless
		// constructor gets its table. Calling it again passes a different table to Set.
		Set(decorated);
	}

	/// <summary>
	/// Key column of the table, and the column that both order helpers at the end of the class use.
	/// Like every property here, it is a thin pass-through whose column name is a string literal.
	/// Renaming the property does not rename the column, and a misspelt literal still compiles,
	/// because the compiler never checks the text against the table.
	/// </summary>
	public string USERID
	{
		// Calls FieldGetC anew on each access, because nothing is cached in this class. Two reads
		// in a row therefore make two FieldGetC calls, and a value changed in the table between
		// them shows up on the second read.
		get => FieldGetC("USERID");
		// Under #nullable enable the property is declared as a non-nullable string, so callers
		// compiled with nullable checks get a warning when they assign null. At run time the value
		// is passed to FieldPut exactly as given, with no check or trimming in this class.
		set => FieldPut("USERID", value);
	}

	/// <summary>
	/// D01 through D99 follow one pattern: the property name and the column literal are the same
	/// text, padded with a leading zero below ten. D01 therefore maps to the column named "D01",
	/// not "D1", and the same holds up to D09.
	/// </summary>
	public string D01
	{
		// Same getter shape as USERID, and only the column literal differs. A change to how fields
		// are read made in FieldGetC reaches all 300 properties at once, while an edit here
		// affects this one column only.
		get => FieldGetC("D01");
		// Writes go through FieldPut with the same literal as the getter. The two literals have to
		// stay in step: a getter and setter naming different columns would read back a value from
		// another column than the one just written.
		set => FieldPut("D01", value);
	}

	/// <summary>
	/// Worked example of the pair: assigning D02 calls FieldPut("D02", value), and reading D02 back
	/// calls FieldGetC("D02"). Because both name the same column, a write and the following read
	/// address the same place in the table.
	/// </summary>
	public string D02
	{
		get => FieldGetC("D02");
		set => FieldPut("D02", value);
	}

	public string D03
	{
		get => FieldGetC("D03");
		set => FieldPut("D03", value);
	}

	public string D04
	{
		get => FieldGetC("D04");
		set => FieldPut("D04", value);
	}

	public string D05
	{
		get => FieldGetC("D05");
		set => FieldPut("D05", value);
	}

	public string D06
	{
		get => FieldGetC("D06");
		set => FieldPut("D06", value);
	}

	public string D07
	{
		get => FieldGetC("D07");
		set => FieldPut("D07", value);
	}

	public string D08
	{
		get => FieldGetC("D08");
		set => FieldPut("D08", value);
	}

	public string D09
	{
		get => FieldGetC("D09");
		set => FieldPut("D09", value);
	}

	/// <summary>
	/// D10 is the first name where the number fills both digits without padding. The literal "D10"
	/// still has the same two-digit width as "D01" to "D09", so these first 99 names all share one
	/// length.
	/// </summary>
	public string D10
	{
		get => FieldGetC("D10");
		set => FieldPut("D10", value);
	}

	public string D11
	{
		get => FieldGetC("D11");
		set => FieldPut("D11", value);
	}

	public string D12
	{
		get => FieldGetC("D12");
		set => FieldPut("D12", value);
	}

	public string D13
	{
		get => FieldGetC("D13");
		set => FieldPut("D13", value);
	}

	public string D14
	{
		get => FieldGetC("D14");
		set => FieldPut("D14", value);
	}

	public string D15
	{
		get => FieldGetC("D15");
		set => FieldPut("D15", value);
	}

	public string D16
	{
		get => FieldGetC("D16");
		set => FieldPut("D16", value);
	}

	public string D17
	{
		get => FieldGetC("D17");
		set => FieldPut("D17", value);
	}

	public string D18
	{
		get => FieldGetC("D18");
		set => FieldPut("D18", value);
	}

	public string D19
	{
		get => FieldGetC("D19");
		set => FieldPut("D19", value);
	}

	public string D20
	{
		get => FieldGetC("D20");
		set => FieldPut("D20", value);
	}

	public string D21
	{
		get => FieldGetC("D21");
		set => FieldPut("D21", value);
	}

	public string D22
	{
		get => FieldGetC("D22");
		set => FieldPut("D22", value);
	}

	public string D23
	{
		get => FieldGetC("D23");
		set => FieldPut("D23", value);
	}

	public string D24
	{
		get => FieldGetC("D24");
		set => FieldPut("D24", value);
	}

	public string D25
	{
		get => FieldGetC("D25");
		set => FieldPut("D25", value);
	}

	public string D26
	{
		get => FieldGetC("D26");
		set => FieldPut("D26", value);
	}

	public string D27
	{
		get => FieldGetC("D27");
		set => FieldPut("D27", value);
	}

	public string D28
	{
		get => FieldGetC("D28");
		set => FieldPut("D28", value);
	}

	public string D29
	{
		get => FieldGetC("D29");
		set => FieldPut("D29", value);
	}

	public string D30
	{
		get => FieldGetC("D30");
		set => FieldPut("D30", value);
	}

	public string D31
	{
		get => FieldGetC("D31");
		set => FieldPut("D31", value);
	}

	public string D32
	{
		get => FieldGetC("D32");
		set => FieldPut("D32", value);
	}

	public string D33
	{
		get => FieldGetC("D33");
		set => FieldPut("D33", value);
	}

	public string D34
	{
		get => FieldGetC("D34");
		set => FieldPut("D34", value);
	}

	public string D35
	{
		get => FieldGetC("D35");
		set => FieldPut("D35", value);
	}

	public string D36
	{
		get => FieldGetC("D36");
		set => FieldPut("D36", value);
	}

	public string D37
	{
		get => FieldGetC("D37");
		set => FieldPut("D37", value);
	}

	public string D38
	{
		get => FieldGetC("D38");
		set => FieldPut("D38", value);
	}

	public string D39
	{
		get => FieldGetC("D39");
		set => FieldPut("D39", value);
	}

	public string D40
	{
		get => FieldGetC("D40");
		set => FieldPut("D40", value);
	}

	public string D41
	{
		get => FieldGetC("D41");
		set => FieldPut("D41", value);
	}

	public string D42
	{
		get => FieldGetC("D42");
		set => FieldPut("D42", value);
	}

	public string D43
	{
		get => FieldGetC("D43");
		set => FieldPut("D43", value);
	}

	public string D44
	{
		get => FieldGetC("D44");
		set => FieldPut("D44", value);
	}

	public string D45
	{
		get => FieldGetC("D45");
		set => FieldPut("D45", value);
	}

	public string D46
	{
		get => FieldGetC("D46");
		set => FieldPut("D46", value);
	}

	public string D47
	{
		get => FieldGetC("D47");
		set => FieldPut("D47", value);
	}

	public string D48
	{
		get => FieldGetC("D48");
		set => FieldPut("D48", value);
	}

	public string D49
	{
		get => FieldGetC("D49");
		set => FieldPut("D49", value);
	}

	public string D50
	{
		get => FieldGetC("D50");
		set => FieldPut("D50", value);
	}

	public string D51
	{
		get => FieldGetC("D51");
		set => FieldPut("D51", value);
	}

	public string D52
	{
		get => FieldGetC("D52");
		set => FieldPut("D52", value);
	}

	public string D53
	{
		get => FieldGetC("D53");
		set => FieldPut("D53", value);
	}

	public string D54
	{
		get => FieldGetC("D54");
		set => FieldPut("D54", value);
	}

	public string D55
	{
		get => FieldGetC("D55");
		set => FieldPut("D55", value);
	}

	public string D56
	{
		get => FieldGetC("D56");
		set => FieldPut("D56", value);
	}

	public string D57
	{
		get => FieldGetC("D57");
		set => FieldPut("D57", value);
	}

	public string D58
	{
		get => FieldGetC("D58");
		set => FieldPut("D58", value);
	}

	public string D59
	{
		get => FieldGetC("D59");
		set => FieldPut("D59", value);
	}

	public string D60
	{
		get => FieldGetC("D60");
		set => FieldPut("D60", value);
	}

	public string D61
	{
		get => FieldGetC("D61");
		set => FieldPut("D61", value);
	}

	public string D62
	{
		get => FieldGetC("D62");
		set => FieldPut("D62", value);
	}

	public string D63
	{
		get => FieldGetC("D63");
		set => FieldPut("D63", value);
	}

	public string D64
	{
		get => FieldGetC("D64");
		set => FieldPut("D64", value);
	}

	public string D65
	{
		get => FieldGetC("D65");
		set => FieldPut("D65", value);
	}

	public string D66
	{
		get => FieldGetC("D66");
		set => FieldPut("D66", value);
	}

	public string D67
	{
		get => FieldGetC("D67");
		set => FieldPut("D67", value);
	}

	public string D68
	{
		get => FieldGetC("D68");
		set => FieldPut("D68", value);
	}

	public string D69
	{
		get => FieldGetC("D69");
		set => FieldPut("D69", value);
	}

	public string D70
	{
		get => FieldGetC("D70");
		set => FieldPut("D70", value);
	}

	public string D71
	{
		get => FieldGetC("D71");
		set => FieldPut("D71", value);
	}

	public string D72
	{
		get => FieldGetC("D72");
		set => FieldPut("D72", value);
	}

	public string D73
	{
		get => FieldGetC("D73");
		set => FieldPut("D73", value);
	}

	public string D74
	{
		get => FieldGetC("D74");
		set => FieldPut("D74", value);
	}

	public string D75
	{
		get => FieldGetC("D75");
		set => FieldPut("D75", value);
	}

	public string D76
	{
		get => FieldGetC("D76");
		set => FieldPut("D76", value);
	}

	public string D77
	{
		get => FieldGetC("D77");
		set => FieldPut("D77", value);
	}

	public string D78
	{
		get => FieldGetC("D78");
		set => FieldPut("D78", value);
	}

	public string D79
	{
		get => FieldGetC("D79");
		set => FieldPut("D79", value);
	}

	public string D80
	{
		get => FieldGetC("D80");
		set => FieldPut("D80", value);
	}

	public string D81
	{
		get => FieldGetC("D81");
		set => FieldPut("D81", value);
	}

	public string D82
	{
		get => FieldGetC("D82");
		set => FieldPut("D82", value);
	}

	public string D83
	{
		get => FieldGetC("D83");
		set => FieldPut("D83", value);
	}

	public string D84
	{
		get => FieldGetC("D84");
		set => FieldPut("D84", value);
	}

	public string D85
	{
		get => FieldGetC("D85");
		set => FieldPut("D85", value);
	}

	public string D86
	{
		get => FieldGetC("D86");
		set => FieldPut("D86", value);
	}

	public string D87
	{
		get => FieldGetC("D87");
		set => FieldPut("D87", value);
	}

	public string D88
	{
		get => FieldGetC("D88");
		set => FieldPut("D88", value);
	}

	public string D89
	{
		get => FieldGetC("D89");
		set => FieldPut("D89", value);
	}

	public string D90
	{
		get => FieldGetC("D90");
		set => FieldPut("D90", value);
	}

	public string D91
	{
		get => FieldGetC("D91");
		set => FieldPut("D91", value);
	}

	public string D92
	{
		get => FieldGetC("D92");
		set => FieldPut("D92", value);
	}

	public string D93
	{
		get => FieldGetC("D93");
		set => FieldPut("D93", value);
	}

	public string D94
	{
		get => FieldGetC("D94");
		set => FieldPut("D94", value);
	}

	public string D95
	{
		get => FieldGetC("D95");
		set => FieldPut("D95", value);
	}

	public string D96
	{
		get => FieldGetC("D96");
		set => FieldPut("D96", value);
	}

	public string D97
	{
		get => FieldGetC("D97");
		set => FieldPut("D97", value);
	}

	public string D98
	{
		get => FieldGetC("D98");
		set => FieldPut("D98", value);
	}

	/// <summary>
	/// D99 is the last two-digit name. From the next property on, the names carry three digits, so
	/// the width of the column literals changes at this point.
	/// </summary>
	public string D99
	{
		get => FieldGetC("D99");
		set => FieldPut("D99", value);
	}

	/// <summary>
	/// D100 starts the three-digit run that continues without gaps to D299. Padding only ever
	/// reaches two digits: D05 maps to "D05" and D100 to "D100". No name in the class has the form
	/// "D005", so code that builds these names from a number must pad to two digits below 100 and
	/// not pad above it.
	/// </summary>
	public string D100
	{
		// Same pass-through as the two-digit properties. The literal "D100" is one character
		// longer than "D99", and nothing in this class depends on name length.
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
	/// D299 is the last numbered column. Counting from D01 with no gaps gives 299 D properties,
	/// which together with USERID makes 300 string properties, each built from the same FieldGetC
	/// and FieldPut pair.
	/// </summary>
	public string D299
	{
		get => FieldGetC("D299");
		set => FieldPut("D299", value);
	}

	/// <summary>
	/// Set order to USERID.
	/// </summary>
	public bool SetOrderFast_USERID()
	{
		// Forwards to the inherited SetOrderFast with the name USERID and returns its bool
		// unchanged, so the caller sees whatever flag the base reports. Seek_USERID sets the same
		// order itself, so it does not need this call first.
		return SetOrderFast("USERID");
	}

	/// <summary>
	/// Set order to USERID and seek.
	/// </summary>
	public bool Seek_USERID(SeekString userid)
	{
		((DbTable)this).SetOrderFast("USERID");
		// Runs only after the order has been set on the line above. That call goes through a cast
		// to DbTable, so it binds to SetOrderFast as declared on that type. Its bool result is
		// dropped, unlike in SetOrderFast_USERID, so this method reports only the seek outcome.
		// The seek passes the lowercase name userid together with the key, and the result of
		// SeekIgnoreNullValues is returned as is. Doing the seek before the order change would
		// search in whatever order the table had before.
		return SeekIgnoreNullValues("userid", userid);
	}
}
