/*
 * Gives typed C# access to the columns of one table and adds helpers that pick an index ordering
 * and seek on it. The class declares no fields of its own. Each property getter calls a FieldGet
 * helper chosen for the column's type, passing the column name as a string literal. Each setter
 * hands that same literal and the new value to FieldPut. Both constructors and SetDecorated pass
 * an optional decorated object on to inherited code. Each Seek_ method first selects the same
 * ordering as its SetOrderFast_ counterpart, then seeks with name/value pairs for the key parts in
 * index order.
 */
using System;

namespace Pelvirel.Data.Tables;

using Pelvirel.Data.Common;

    /// <summary>
    /// Apart from the constructors and SetDecorated, every member below is a thin wrapper:
    /// properties over FieldGet/FieldPut, and ordering or seek helpers over SetOrderFast and
    /// SeekIgnoreNullValues. The parameterless constructor chains to the other one with null, so
    /// the base always receives a decorated argument, possibly null. Both constructors have no
    /// body. Any setup beyond what the base does on construction, such as attaching an entity
    /// later, goes through SetDecorated.
    /// </summary>
    public class BESTLIST: DecoratedDbTable,IStronglyTypedDbTable {

    /// <summary>
    /// Generated code. Instantiation is done on table access CreateTable() or optionally in ORMs.
    /// </summary>
    public BESTLIST(): this(null) {}

/// <summary>
/// Generated code. Instantiation is done on table access CreateTable() or optionally in ORMs.
/// </summary>
/// <param name="decorated">Another DbTable instance whose properties are public but that's not inheriting from DbTable. Typically an ORM entity</param>
    public BESTLIST(Pelvirel.DbTable decorated) : base(decorated) {}


    /// <summary>
    /// Generated code. Many ORM provide a semi-automatic mechanism to implement lazy loading, i.e. automatic loading of related objects (Composition or Aggregation)
    /// If your ORM support lazy loading,
    /// place your ORM specific code here or in a partial class instead of using the corresponding extension points.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) {
        // SetDecorated forwards its argument unchanged to the inherited Set. It takes the same
        // Pelvirel.DbTable type as the constructor. An instance created with the parameterless
        // constructor, which handed null to the base, can therefore be given its decorated object
        // afterwards. The method returns nothing, so a caller cannot tell from here whether the
        // replacement took effect.
        Set(decorated);
    }

/// <summary>
/// The column name appears twice in this line, once in the getter and once in the setter. Both
/// literals must stay identical, or a value written through the property will not be the one read
/// back. Renaming the C# property does not change which column is used. Editing either literal
/// does.
/// </summary>
public string TOBESTCOD { get => this.FieldGetC("TOBESTCOD"); set => this.FieldPut("TOBESTCOD", value); }
public string BESTCOD { get => this.FieldGetC("BESTCOD"); set => this.FieldPut("BESTCOD", value); }
public string ORGBESTSUB { get => this.FieldGetC("ORGBESTSUB"); set => this.FieldPut("ORGBESTSUB", value); }
public string BESTSUB { get => this.FieldGetC("BESTSUB"); set => this.FieldPut("BESTSUB", value); }
public string BESTTXT { get => this.FieldGetC("BESTTXT"); set => this.FieldPut("BESTTXT", value); }
/// <summary>
/// This is the first bool column. Reads go through FieldGetL instead of FieldGetC, while writes
/// still go through FieldPut, here with a bool argument. Changing the property type alone would
/// break the getter, because the result of FieldGetL must fit the declared type.
/// </summary>
public bool USEPARTIJ { get => this.FieldGetL("USEPARTIJ"); set => this.FieldPut("USEPARTIJ", value); }
public bool FIXEDPRICE { get => this.FieldGetL("FIXEDPRICE"); set => this.FieldPut("FIXEDPRICE", value); }
/// <summary>
/// ILOCK and ILOCKTIMER are separate columns of different types: a bool read with FieldGetL and a
/// string read with FieldGetC. Nothing in this class keeps their values consistent with each other.
/// </summary>
public bool ILOCK { get => this.FieldGetL("ILOCK"); set => this.FieldPut("ILOCK", value); }
public bool MAXPRIJS { get => this.FieldGetL("MAXPRIJS"); set => this.FieldPut("MAXPRIJS", value); }
public string ILOCKTIMER { get => this.FieldGetC("ILOCKTIMER"); set => this.FieldPut("ILOCKTIMER", value); }
/// <summary>
/// The D-series columns use a zero-padded two-digit suffix from D01 to D99. Code that builds a name
/// from a number must pad it. For example, 5 gives "D05" and 42 gives "D42". Writing "D5" names no
/// property here.
/// </summary>
public string D01 { get => this.FieldGetC("D01"); set => this.FieldPut("D01", value); }
public string D02 { get => this.FieldGetC("D02"); set => this.FieldPut("D02", value); }
public string D03 { get => this.FieldGetC("D03"); set => this.FieldPut("D03", value); }
public string D04 { get => this.FieldGetC("D04"); set => this.FieldPut("D04", value); }
public string D05 { get => this.FieldGetC("D05"); set => this.FieldPut("D05", value); }
public string D06 { get => this.FieldGetC("D06"); set => this.FieldPut("D06", value); }
public string D07 { get => this.FieldGetC("D07"); set => this.FieldPut("D07", value); }
public string D08 { get => this.FieldGetC("D08"); set => this.FieldPut("D08", value); }
public string D09 { get => this.FieldGetC("D09"); set => this.FieldPut("D09", value); }
public string D10 { get => this.FieldGetC("D10"); set => this.FieldPut("D10", value); }
public string D11 { get => this.FieldGetC("D11"); set => this.FieldPut("D11", value); }
public string D12 { get => this.FieldGetC("D12"); set => this.FieldPut("D12", value); }
public string D13 { get => this.FieldGetC("D13"); set => this.FieldPut("D13", value); }
public string D14 { get => this.FieldGetC("D14"); set => this.FieldPut("D14", value); }
public string D15 { get => this.FieldGetC("D15"); set => this.FieldPut("D15", value); }
public string D16 { get => this.FieldGetC("D16"); set => this.FieldPut("D16", value); }
public string D17 { get => this.FieldGetC("D17"); set => this.FieldPut("D17", value); }
public string D18 { get => this.FieldGetC("D18"); set => this.FieldPut("D18", value); }
public string D19 { get => this.FieldGetC("D19"); set => this.FieldPut("D19", value); }
public string D20 { get => this.FieldGetC("D20"); set => this.FieldPut("D20", value); }
public string D21 { get => this.FieldGetC("D21"); set => this.FieldPut("D21", value); }
public string D22 { get => this.FieldGetC("D22"); set => this.FieldPut("D22", value); }
public string D23 { get => this.FieldGetC("D23"); set => this.FieldPut("D23", value); }
public string D24 { get => this.FieldGetC("D24"); set => this.FieldPut("D24", value); }
public string D25 { get => this.FieldGetC("D25"); set => this.FieldPut("D25", value); }
public string D26 { get => this.FieldGetC("D26"); set => this.FieldPut("D26", value); }
public string D27 { get => this.FieldGetC("D27"); set => this.FieldPut("D27", value); }
public string D28 { get => this.FieldGetC("D28"); set => this.FieldPut("D28", value); }
public string D29 { get => this.FieldGetC("D29"); set => this.FieldPut("D29", value); }
/// <summary>
/// Halfway through the first D run. Like every D column, D30 is a plain string read through
/// FieldGetC. The class gives the D columns no indexed access, so reaching one by number needs its
/// name built as text or a direct property reference.
/// </summary>
public string D30 { get => this.FieldGetC("D30"); set => this.FieldPut("D30", value); }
public string D31 { get => this.FieldGetC("D31"); set => this.FieldPut("D31", value); }
public string D32 { get => this.FieldGetC("D32"); set => this.FieldPut("D32", value); }
public string D33 { get => this.FieldGetC("D33"); set => this.FieldPut("D33", value); }
public string D34 { get => this.FieldGetC("D34"); set => this.FieldPut("D34", value); }
public string D35 { get => this.FieldGetC("D35"); set => this.FieldPut("D35", value); }
public string D36 { get => this.FieldGetC("D36"); set => this.FieldPut("D36", value); }
public string D37 { get => this.FieldGetC("D37"); set => this.FieldPut("D37", value); }
public string D38 { get => this.FieldGetC("D38"); set => this.FieldPut("D38", value); }
public string D39 { get => this.FieldGetC("D39"); set => this.FieldPut("D39", value); }
public string D40 { get => this.FieldGetC("D40"); set => this.FieldPut("D40", value); }
public string D41 { get => this.FieldGetC("D41"); set => this.FieldPut("D41", value); }
public string D42 { get => this.FieldGetC("D42"); set => this.FieldPut("D42", value); }
public string D43 { get => this.FieldGetC("D43"); set => this.FieldPut("D43", value); }
public string D44 { get => this.FieldGetC("D44"); set => this.FieldPut("D44", value); }
public string D45 { get => this.FieldGetC("D45"); set => this.FieldPut("D45", value); }
public string D46 { get => this.FieldGetC("D46"); set => this.FieldPut("D46", value); }
public string D47 { get => this.FieldGetC("D47"); set => this.FieldPut("D47", value); }
public string D48 { get => this.FieldGetC("D48"); set => this.FieldPut("D48", value); }
public string D49 { get => this.FieldGetC("D49"); set => this.FieldPut("D49", value); }
public string D50 { get => this.FieldGetC("D50"); set => this.FieldPut("D50", value); }
public string D51 { get => this.FieldGetC("D51"); set => this.FieldPut("D51", value); }
public string D52 { get => this.FieldGetC("D52"); set => this.FieldPut("D52", value); }
public string D53 { get => this.FieldGetC("D53"); set => this.FieldPut("D53", value); }
public string D54 { get => this.FieldGetC("D54"); set => this.FieldPut("D54", value); }
public string D55 { get => this.FieldGetC("D55"); set => this.FieldPut("D55", value); }
public string D56 { get => this.FieldGetC("D56"); set => this.FieldPut("D56", value); }
public string D57 { get => this.FieldGetC("D57"); set => this.FieldPut("D57", value); }
public string D58 { get => this.FieldGetC("D58"); set => this.FieldPut("D58", value); }
public string D59 { get => this.FieldGetC("D59"); set => this.FieldPut("D59", value); }
public string D60 { get => this.FieldGetC("D60"); set => this.FieldPut("D60", value); }
public string D61 { get => this.FieldGetC("D61"); set => this.FieldPut("D61", value); }
public string D62 { get => this.FieldGetC("D62"); set => this.FieldPut("D62", value); }
public string D63 { get => this.FieldGetC("D63"); set => this.FieldPut("D63", value); }
public string D64 { get => this.FieldGetC("D64"); set => this.FieldPut("D64", value); }
public string D65 { get => this.FieldGetC("D65"); set => this.FieldPut("D65", value); }
public string D66 { get => this.FieldGetC("D66"); set => this.FieldPut("D66", value); }
public string D67 { get => this.FieldGetC("D67"); set => this.FieldPut("D67", value); }
public string D68 { get => this.FieldGetC("D68"); set => this.FieldPut("D68", value); }
public string D69 { get => this.FieldGetC("D69"); set => this.FieldPut("D69", value); }
public string D70 { get => this.FieldGetC("D70"); set => this.FieldPut("D70", value); }
public string D71 { get => this.FieldGetC("D71"); set => this.FieldPut("D71", value); }
public string D72 { get => this.FieldGetC("D72"); set => this.FieldPut("D72", value); }
public string D73 { get => this.FieldGetC("D73"); set => this.FieldPut("D73", value); }
public string D74 { get => this.FieldGetC("D74"); set => this.FieldPut("D74", value); }
public string D75 { get => this.FieldGetC("D75"); set => this.FieldPut("D75", value); }
public string D76 { get => this.FieldGetC("D76"); set => this.FieldPut("D76", value); }
public string D77 { get => this.FieldGetC("D77"); set => this.FieldPut("D77", value); }
public string D78 { get => this.FieldGetC("D78"); set => this.FieldPut("D78", value); }
public string D79 { get => this.FieldGetC("D79"); set => this.FieldPut("D79", value); }
public string D80 { get => this.FieldGetC("D80"); set => this.FieldPut("D80", value); }
public string D81 { get => this.FieldGetC("D81"); set => this.FieldPut("D81", value); }
public string D82 { get => this.FieldGetC("D82"); set => this.FieldPut("D82", value); }
public string D83 { get => this.FieldGetC("D83"); set => this.FieldPut("D83", value); }
public string D84 { get => this.FieldGetC("D84"); set => this.FieldPut("D84", value); }
public string D85 { get => this.FieldGetC("D85"); set => this.FieldPut("D85", value); }
public string D86 { get => this.FieldGetC("D86"); set => this.FieldPut("D86", value); }
public string D87 { get => this.FieldGetC("D87"); set => this.FieldPut("D87", value); }
public string D88 { get => this.FieldGetC("D88"); set => this.FieldPut("D88", value); }
public string D89 { get => this.FieldGetC("D89"); set => this.FieldPut("D89", value); }
public string D90 { get => this.FieldGetC("D90"); set => this.FieldPut("D90", value); }
public string D91 { get => this.FieldGetC("D91"); set => this.FieldPut("D91", value); }
public string D92 { get => this.FieldGetC("D92"); set => this.FieldPut("D92", value); }
public string D93 { get => this.FieldGetC("D93"); set => this.FieldPut("D93", value); }
public string D94 { get => this.FieldGetC("D94"); set => this.FieldPut("D94", value); }
public string D95 { get => this.FieldGetC("D95"); set => this.FieldPut("D95", value); }
public string D96 { get => this.FieldGetC("D96"); set => this.FieldPut("D96", value); }
public string D97 { get => this.FieldGetC("D97"); set => this.FieldPut("D97", value); }
public string D98 { get => this.FieldGetC("D98"); set => this.FieldPut("D98", value); }
/// <summary>
/// D99 ends the first run of D columns. The next numbered column, D100, is not declared here. It
/// follows five unrelated columns further down, so declaration order is not numeric order. Each
/// accessor looks its column up by name, so that order has no effect on behaviour.
/// </summary>
public string D99 { get => this.FieldGetC("D99"); set => this.FieldPut("D99", value); }
/// <summary>
/// EXDAGNR is read with FieldGetI as an int. DAGNR on the next line uses FieldGetSI and is a short.
/// The two number-like columns have different C# widths even though their names are similar.
/// </summary>
public int EXDAGNR { get => this.FieldGetI("EXDAGNR"); set => this.FieldPut("EXDAGNR", value); }
/// <summary>
/// Because DAGNR is a short, an int can only be assigned to it with an explicit cast. In an
/// unchecked context, (short)40000 wraps to 40000 - 65536 = -25536 before FieldPut ever sees it.
/// Range checks therefore belong before the cast.
/// </summary>
public short DAGNR { get => this.FieldGetSI("DAGNR"); set => this.FieldPut("DAGNR", value); }
/// <summary>
/// BESTCOPY is a string read with FieldGetC. ISCOPY and COPYVERD on the next two lines are separate
/// bool columns. Nothing here derives one of these values from another.
/// </summary>
public string BESTCOPY { get => this.FieldGetC("BESTCOPY"); set => this.FieldPut("BESTCOPY", value); }
public bool ISCOPY { get => this.FieldGetL("ISCOPY"); set => this.FieldPut("ISCOPY", value); }
public bool COPYVERD { get => this.FieldGetL("COPYVERD"); set => this.FieldPut("COPYVERD", value); }
/// <summary>
/// TIJDKEY is an int read with FieldGetI. It is not a TimeSpan: the TimeSpan columns in this class
/// use FieldGetT.
/// </summary>
public int TIJDKEY { get => this.FieldGetI("TIJDKEY"); set => this.FieldPut("TIJDKEY", value); }
/// <summary>
/// The second D run starts here with three-digit suffixes and no padding, for example 250 gives
/// "D250". Together with D01 to D99 this makes 299 string columns, from D01 to D299, split across
/// two declaration blocks.
/// </summary>
public string D100 { get => this.FieldGetC("D100"); set => this.FieldPut("D100", value); }
public string D101 { get => this.FieldGetC("D101"); set => this.FieldPut("D101", value); }
public string D102 { get => this.FieldGetC("D102"); set => this.FieldPut("D102", value); }
public string D103 { get => this.FieldGetC("D103"); set => this.FieldPut("D103", value); }
public string D104 { get => this.FieldGetC("D104"); set => this.FieldPut("D104", value); }
public string D105 { get => this.FieldGetC("D105"); set => this.FieldPut("D105", value); }
public string D106 { get => this.FieldGetC("D106"); set => this.FieldPut("D106", value); }
public string D107 { get => this.FieldGetC("D107"); set => this.FieldPut("D107", value); }
public string D108 { get => this.FieldGetC("D108"); set => this.FieldPut("D108", value); }
public string D109 { get => this.FieldGetC("D109"); set => this.FieldPut("D109", value); }
public string D110 { get => this.FieldGetC("D110"); set => this.FieldPut("D110", value); }
public string D111 { get => this.FieldGetC("D111"); set => this.FieldPut("D111", value); }
public string D112 { get => this.FieldGetC("D112"); set => this.FieldPut("D112", value); }
public string D113 { get => this.FieldGetC("D113"); set => this.FieldPut("D113", value); }
public string D114 { get => this.FieldGetC("D114"); set => this.FieldPut("D114", value); }
public string D115 { get => this.FieldGetC("D115"); set => this.FieldPut("D115", value); }
public string D116 { get => this.FieldGetC("D116"); set => this.FieldPut("D116", value); }
public string D117 { get => this.FieldGetC("D117"); set => this.FieldPut("D117", value); }
public string D118 { get => this.FieldGetC("D118"); set => this.FieldPut("D118", value); }
public string D119 { get => this.FieldGetC("D119"); set => this.FieldPut("D119", value); }
public string D120 { get => this.FieldGetC("D120"); set => this.FieldPut("D120", value); }
public string D121 { get => this.FieldGetC("D121"); set => this.FieldPut("D121", value); }
public string D122 { get => this.FieldGetC("D122"); set => this.FieldPut("D122", value); }
public string D123 { get => this.FieldGetC("D123"); set => this.FieldPut("D123", value); }
public string D124 { get => this.FieldGetC("D124"); set => this.FieldPut("D124", value); }
public string D125 { get => this.FieldGetC("D125"); set => this.FieldPut("D125", value); }
public string D126 { get => this.FieldGetC("D126"); set => this.FieldPut("D126", value); }
public string D127 { get => this.FieldGetC("D127"); set => this.FieldPut("D127", value); }
public string D128 { get => this.FieldGetC("D128"); set => this.FieldPut("D128", value); }
public string D129 { get => this.FieldGetC("D129"); set => this.FieldPut("D129", value); }
public string D130 { get => this.FieldGetC("D130"); set => this.FieldPut("D130", value); }
public string D131 { get => this.FieldGetC("D131"); set => this.FieldPut("D131", value); }
public string D132 { get => this.FieldGetC("D132"); set => this.FieldPut("D132", value); }
public string D133 { get => this.FieldGetC("D133"); set => this.FieldPut("D133", value); }
public string D134 { get => this.FieldGetC("D134"); set => this.FieldPut("D134", value); }
public string D135 { get => this.FieldGetC("D135"); set => this.FieldPut("D135", value); }
public string D136 { get => this.FieldGetC("D136"); set => this.FieldPut("D136", value); }
public string D137 { get => this.FieldGetC("D137"); set => this.FieldPut("D137", value); }
public string D138 { get => this.FieldGetC("D138"); set => this.FieldPut("D138", value); }
public string D139 { get => this.FieldGetC("D139"); set => this.FieldPut("D139", value); }
public string D140 { get => this.FieldGetC("D140"); set => this.FieldPut("D140", value); }
public string D141 { get => this.FieldGetC("D141"); set => this.FieldPut("D141", value); }
public string D142 { get => this.FieldGetC("D142"); set => this.FieldPut("D142", value); }
public string D143 { get => this.FieldGetC("D143"); set => this.FieldPut("D143", value); }
public string D144 { get => this.FieldGetC("D144"); set => this.FieldPut("D144", value); }
public string D145 { get => this.FieldGetC("D145"); set => this.FieldPut("D145", value); }
public string D146 { get => this.FieldGetC("D146"); set => this.FieldPut("D146", value); }
public string D147 { get => this.FieldGetC("D147"); set => this.FieldPut("D147", value); }
public string D148 { get => this.FieldGetC("D148"); set => this.FieldPut("D148", value); }
public string D149 { get => this.FieldGetC("D149"); set => this.FieldPut("D149", value); }
/// <summary>
/// D150, like its neighbours, follows the same pattern as every other D column. A getter and a
/// setter share one literal that must match the column name exactly.
/// </summary>
public string D150 { get => this.FieldGetC("D150"); set => this.FieldPut("D150", value); }
public string D151 { get => this.FieldGetC("D151"); set => this.FieldPut("D151", value); }
public string D152 { get => this.FieldGetC("D152"); set => this.FieldPut("D152", value); }
public string D153 { get => this.FieldGetC("D153"); set => this.FieldPut("D153", value); }
public string D154 { get => this.FieldGetC("D154"); set => this.FieldPut("D154", value); }
public string D155 { get => this.FieldGetC("D155"); set => this.FieldPut("D155", value); }
public string D156 { get => this.FieldGetC("D156"); set => this.FieldPut("D156", value); }
public string D157 { get => this.FieldGetC("D157"); set => this.FieldPut("D157", value); }
public string D158 { get => this.FieldGetC("D158"); set => this.FieldPut("D158", value); }
public string D159 { get => this.FieldGetC("D159"); set => this.FieldPut("D159", value); }
public string D160 { get => this.FieldGetC("D160"); set => this.FieldPut("D160", value); }
public string D161 { get => this.FieldGetC("D161"); set => this.FieldPut("D161", value); }
public string D162 { get => this.FieldGetC("D162"); set => this.FieldPut("D162", value); }
public string D163 { get => this.FieldGetC("D163"); set => this.FieldPut("D163", value); }
public string D164 { get => this.FieldGetC("D164"); set => this.FieldPut("D164", value); }
public string D165 { get => this.FieldGetC("D165"); set => this.FieldPut("D165", value); }
public string D166 { get => this.FieldGetC("D166"); set => this.FieldPut("D166", value); }
public string D167 { get => this.FieldGetC("D167"); set => this.FieldPut("D167", value); }
public string D168 { get => this.FieldGetC("D168"); set => this.FieldPut("D168", value); }
public string D169 { get => this.FieldGetC("D169"); set => this.FieldPut("D169", value); }
public string D170 { get => this.FieldGetC("D170"); set => this.FieldPut("D170", value); }
public string D171 { get => this.FieldGetC("D171"); set => this.FieldPut("D171", value); }
public string D172 { get => this.FieldGetC("D172"); set => this.FieldPut("D172", value); }
public string D173 { get => this.FieldGetC("D173"); set => this.FieldPut("D173", value); }
public string D174 { get => this.FieldGetC("D174"); set => this.FieldPut("D174", value); }
public string D175 { get => this.FieldGetC("D175"); set => this.FieldPut("D175", value); }
public string D176 { get => this.FieldGetC("D176"); set => this.FieldPut("D176", value); }
public string D177 { get => this.FieldGetC("D177"); set => this.FieldPut("D177", value); }
public string D178 { get => this.FieldGetC("D178"); set => this.FieldPut("D178", value); }
public string D179 { get => this.FieldGetC("D179"); set => this.FieldPut("D179", value); }
public string D180 { get => this.FieldGetC("D180"); set => this.FieldPut("D180", value); }
public string D181 { get => this.FieldGetC("D181"); set => this.FieldPut("D181", value); }
public string D182 { get => this.FieldGetC("D182"); set => this.FieldPut("D182", value); }
public string D183 { get => this.FieldGetC("D183"); set => this.FieldPut("D183", value); }
public string D184 { get => this.FieldGetC("D184"); set => this.FieldPut("D184", value); }
public string D185 { get => this.FieldGetC("D185"); set => this.FieldPut("D185", value); }
public string D186 { get => this.FieldGetC("D186"); set => this.FieldPut("D186", value); }
public string D187 { get => this.FieldGetC("D187"); set => this.FieldPut("D187", value); }
public string D188 { get => this.FieldGetC("D188"); set => this.FieldPut("D188", value); }
public string D189 { get => this.FieldGetC("D189"); set => this.FieldPut("D189", value); }
public string D190 { get => this.FieldGetC("D190"); set => this.FieldPut("D190", value); }
public string D191 { get => this.FieldGetC("D191"); set => this.FieldPut("D191", value); }
public string D192 { get => this.FieldGetC("D192"); set => this.FieldPut("D192", value); }
public string D193 { get => this.FieldGetC("D193"); set => this.FieldPut("D193", value); }
public string D194 { get => this.FieldGetC("D194"); set => this.FieldPut("D194", value); }
public string D195 { get => this.FieldGetC("D195"); set => this.FieldPut("D195", value); }
public string D196 { get => this.FieldGetC("D196"); set => this.FieldPut("D196", value); }
public string D197 { get => this.FieldGetC("D197"); set => this.FieldPut("D197", value); }
public string D198 { get => this.FieldGetC("D198"); set => this.FieldPut("D198", value); }
public string D199 { get => this.FieldGetC("D199"); set => this.FieldPut("D199", value); }
/// <summary>
/// D200 continues the run. Generated blocks like this can be regenerated wholesale. Hand edits to a
/// single D accessor would differ from the rest of the pattern and be easy to overlook.
/// </summary>
public string D200 { get => this.FieldGetC("D200"); set => this.FieldPut("D200", value); }
public string D201 { get => this.FieldGetC("D201"); set => this.FieldPut("D201", value); }
public string D202 { get => this.FieldGetC("D202"); set => this.FieldPut("D202", value); }
public string D203 { get => this.FieldGetC("D203"); set => this.FieldPut("D203", value); }
public string D204 { get => this.FieldGetC("D204"); set => this.FieldPut("D204", value); }
public string D205 { get => this.FieldGetC("D205"); set => this.FieldPut("D205", value); }
public string D206 { get => this.FieldGetC("D206"); set => this.FieldPut("D206", value); }
public string D207 { get => this.FieldGetC("D207"); set => this.FieldPut("D207", value); }
public string D208 { get => this.FieldGetC("D208"); set => this.FieldPut("D208", value); }
public string D209 { get => this.FieldGetC("D209"); set => this.FieldPut("D209", value); }
public string D210 { get => this.FieldGetC("D210"); set => this.FieldPut("D210", value); }
public string D211 { get => this.FieldGetC("D211"); set => this.FieldPut("D211", value); }
public string D212 { get => this.FieldGetC("D212"); set => this.FieldPut("D212", value); }
public string D213 { get => this.FieldGetC("D213"); set => this.FieldPut("D213", value); }
public string D214 { get => this.FieldGetC("D214"); set => this.FieldPut("D214", value); }
public string D215 { get => this.FieldGetC("D215"); set => this.FieldPut("D215", value); }
public string D216 { get => this.FieldGetC("D216"); set => this.FieldPut("D216", value); }
public string D217 { get => this.FieldGetC("D217"); set => this.FieldPut("D217", value); }
public string D218 { get => this.FieldGetC("D218"); set => this.FieldPut("D218", value); }
public string D219 { get => this.FieldGetC("D219"); set => this.FieldPut("D219", value); }
public string D220 { get => this.FieldGetC("D220"); set => this.FieldPut("D220", value); }
public string D221 { get => this.FieldGetC("D221"); set => this.FieldPut("D221", value); }
public string D222 { get => this.FieldGetC("D222"); set => this.FieldPut("D222", value); }
public string D223 { get => this.FieldGetC("D223"); set => this.FieldPut("D223", value); }
public string D224 { get => this.FieldGetC("D224"); set => this.FieldPut("D224", value); }
public string D225 { get => this.FieldGetC("D225"); set => this.FieldPut("D225", value); }
public string D226 { get => this.FieldGetC("D226"); set => this.FieldPut("D226", value); }
public string D227 { get => this.FieldGetC("D227"); set => this.FieldPut("D227", value); }
public string D228 { get => this.FieldGetC("D228"); set => this.FieldPut("D228", value); }
public string D229 { get => this.FieldGetC("D229"); set => this.FieldPut("D229", value); }
public string D230 { get => this.FieldGetC("D230"); set => this.FieldPut("D230", value); }
public string D231 { get => this.FieldGetC("D231"); set => this.FieldPut("D231", value); }
public string D232 { get => this.FieldGetC("D232"); set => this.FieldPut("D232", value); }
public string D233 { get => this.FieldGetC("D233"); set => this.FieldPut("D233", value); }
public string D234 { get => this.FieldGetC("D234"); set => this.FieldPut("D234", value); }
public string D235 { get => this.FieldGetC("D235"); set => this.FieldPut("D235", value); }
public string D236 { get => this.FieldGetC("D236"); set => this.FieldPut("D236", value); }
public string D237 { get => this.FieldGetC("D237"); set => this.FieldPut("D237", value); }
public string D238 { get => this.FieldGetC("D238"); set => this.FieldPut("D238", value); }
public string D239 { get => this.FieldGetC("D239"); set => this.FieldPut("D239", value); }
public string D240 { get => this.FieldGetC("D240"); set => this.FieldPut("D240", value); }
public string D241 { get => this.FieldGetC("D241"); set => this.FieldPut("D241", value); }
public string D242 { get => this.FieldGetC("D242"); set => this.FieldPut("D242", value); }
public string D243 { get => this.FieldGetC("D243"); set => this.FieldPut("D243", value); }
public string D244 { get => this.FieldGetC("D244"); set => this.FieldPut("D244", value); }
public string D245 { get => this.FieldGetC("D245"); set => this.FieldPut("D245", value); }
public string D246 { get => this.FieldGetC("D246"); set => this.FieldPut("D246", value); }
public string D247 { get => this.FieldGetC("D247"); set => this.FieldPut("D247", value); }
public string D248 { get => this.FieldGetC("D248"); set => this.FieldPut("D248", value); }
public string D249 { get => this.FieldGetC("D249"); set => this.FieldPut("D249", value); }
public string D250 { get => this.FieldGetC("D250"); set => this.FieldPut("D250", value); }
public string D251 { get => this.FieldGetC("D251"); set => this.FieldPut("D251", value); }
public string D252 { get => this.FieldGetC("D252"); set => this.FieldPut("D252", value); }
public string D253 { get => this.FieldGetC("D253"); set => this.FieldPut("D253", value); }
public string D254 { get => this.FieldGetC("D254"); set => this.FieldPut("D254", value); }
public string D255 { get => this.FieldGetC("D255"); set => this.FieldPut("D255", value); }
public string D256 { get => this.FieldGetC("D256"); set => this.FieldPut("D256", value); }
public string D257 { get => this.FieldGetC("D257"); set => this.FieldPut("D257", value); }
public string D258 { get => this.FieldGetC("D258"); set => this.FieldPut("D258", value); }
public string D259 { get => this.FieldGetC("D259"); set => this.FieldPut("D259", value); }
public string D260 { get => this.FieldGetC("D260"); set => this.FieldPut("D260", value); }
public string D261 { get => this.FieldGetC("D261"); set => this.FieldPut("D261", value); }
public string D262 { get => this.FieldGetC("D262"); set => this.FieldPut("D262", value); }
public string D263 { get => this.FieldGetC("D263"); set => this.FieldPut("D263", value); }
public string D264 { get => this.FieldGetC("D264"); set => this.FieldPut("D264", value); }
public string D265 { get => this.FieldGetC("D265"); set => this.FieldPut("D265", value); }
public string D266 { get => this.FieldGetC("D266"); set => this.FieldPut("D266", value); }
public string D267 { get => this.FieldGetC("D267"); set => this.FieldPut("D267", value); }
public string D268 { get => this.FieldGetC("D268"); set => this.FieldPut("D268", value); }
public string D269 { get => this.FieldGetC("D269"); set => this.FieldPut("D269", value); }
public string D270 { get => this.FieldGetC("D270"); set => this.FieldPut("D270", value); }
public string D271 { get => this.FieldGetC("D271"); set => this.FieldPut("D271", value); }
public string D272 { get => this.FieldGetC("D272"); set => this.FieldPut("D272", value); }
public string D273 { get => this.FieldGetC("D273"); set => this.FieldPut("D273", value); }
public string D274 { get => this.FieldGetC("D274"); set => this.FieldPut("D274", value); }
public string D275 { get => this.FieldGetC("D275"); set => this.FieldPut("D275", value); }
public string D276 { get => this.FieldGetC("D276"); set => this.FieldPut("D276", value); }
public string D277 { get => this.FieldGetC("D277"); set => this.FieldPut("D277", value); }
public string D278 { get => this.FieldGetC("D278"); set => this.FieldPut("D278", value); }
public string D279 { get => this.FieldGetC("D279"); set => this.FieldPut("D279", value); }
public string D280 { get => this.FieldGetC("D280"); set => this.FieldPut("D280", value); }
public string D281 { get => this.FieldGetC("D281"); set => this.FieldPut("D281", value); }
public string D282 { get => this.FieldGetC("D282"); set => this.FieldPut("D282", value); }
public string D283 { get => this.FieldGetC("D283"); set => this.FieldPut("D283", value); }
public string D284 { get => this.FieldGetC("D284"); set => this.FieldPut("D284", value); }
public string D285 { get => this.FieldGetC("D285"); set => this.FieldPut("D285", value); }
public string D286 { get => this.FieldGetC("D286"); set => this.FieldPut("D286", value); }
public string D287 { get => this.FieldGetC("D287"); set => this.FieldPut("D287", value); }
public string D288 { get => this.FieldGetC("D288"); set => this.FieldPut("D288", value); }
public string D289 { get => this.FieldGetC("D289"); set => this.FieldPut("D289", value); }
public string D290 { get => this.FieldGetC("D290"); set => this.FieldPut("D290", value); }
public string D291 { get => this.FieldGetC("D291"); set => this.FieldPut("D291", value); }
public string D292 { get => this.FieldGetC("D292"); set => this.FieldPut("D292", value); }
public string D293 { get => this.FieldGetC("D293"); set => this.FieldPut("D293", value); }
public string D294 { get => this.FieldGetC("D294"); set => this.FieldPut("D294", value); }
public string D295 { get => this.FieldGetC("D295"); set => this.FieldPut("D295", value); }
public string D296 { get => this.FieldGetC("D296"); set => this.FieldPut("D296", value); }
public string D297 { get => this.FieldGetC("D297"); set => this.FieldPut("D297", value); }
public string D298 { get => this.FieldGetC("D298"); set => this.FieldPut("D298", value); }
/// <summary>
/// D299 is the last D column. Code iterating from D01 to D299 by building names covers the
/// two-digit range from 1 to 99 and the three-digit range from 100 to 299. Both ranges resolve to
/// properties declared in this class.
/// </summary>
public string D299 { get => this.FieldGetC("D299"); set => this.FieldPut("D299", value); }
/// <summary>
/// VOLGORDE is an int read with FieldGetI. The similarly named VolgordeWebshop further down is a
/// separate int column with its own literal.
/// </summary>
public int VOLGORDE { get => this.FieldGetI("VOLGORDE"); set => this.FieldPut("VOLGORDE", value); }
public string VERKVOORCOD { get => this.FieldGetC("VERKVOORCOD"); set => this.FieldPut("VERKVOORCOD", value); }
/// <summary>
/// BEURSLIST is one of many independent bool columns. Each is read with FieldGetL and written with
/// FieldPut, with no validation in this class.
/// </summary>
public bool BEURSLIST { get => this.FieldGetL("BEURSLIST"); set => this.FieldPut("BEURSLIST", value); }
public string MNSTRVOORR { get => this.FieldGetC("MNSTRVOORR"); set => this.FieldPut("MNSTRVOORR", value); }
public bool BESTPERART { get => this.FieldGetL("BESTPERART"); set => this.FieldPut("BESTPERART", value); }
public bool LOCBLOCK { get => this.FieldGetL("LOCBLOCK"); set => this.FieldPut("LOCBLOCK", value); }
public bool NOOVERHEVL { get => this.FieldGetL("NOOVERHEVL"); set => this.FieldPut("NOOVERHEVL", value); }
/// <summary>
/// CHKTOTGEDR is a short read with FieldGetSI. The same narrowing applies as for DAGNR: callers
/// holding an int must cast, and out-of-range values wrap in unchecked code.
/// </summary>
public short CHKTOTGEDR { get => this.FieldGetSI("CHKTOTGEDR"); set => this.FieldPut("CHKTOTGEDR", value); }
public bool PERIODETOT { get => this.FieldGetL("PERIODETOT"); set => this.FieldPut("PERIODETOT", value); }
/// <summary>
/// The PRIJSGRP series has 20 double columns read with FieldGetF. The suffix has an underscore only
/// for single digits, so 7 gives "PRIJSGRP_7" but 12 gives "PRIJSGRP12". Every name has the same
/// length, whether it ends in "_7" or "12".
/// </summary>
public double PRIJSGRP_1 { get => this.FieldGetF("PRIJSGRP_1"); set => this.FieldPut("PRIJSGRP_1", value); }
public double PRIJSGRP_2 { get => this.FieldGetF("PRIJSGRP_2"); set => this.FieldPut("PRIJSGRP_2", value); }
public double PRIJSGRP_3 { get => this.FieldGetF("PRIJSGRP_3"); set => this.FieldPut("PRIJSGRP_3", value); }
public double PRIJSGRP_4 { get => this.FieldGetF("PRIJSGRP_4"); set => this.FieldPut("PRIJSGRP_4", value); }
public double PRIJSGRP_5 { get => this.FieldGetF("PRIJSGRP_5"); set => this.FieldPut("PRIJSGRP_5", value); }
public double PRIJSGRP_6 { get => this.FieldGetF("PRIJSGRP_6"); set => this.FieldPut("PRIJSGRP_6", value); }
public double PRIJSGRP_7 { get => this.FieldGetF("PRIJSGRP_7"); set => this.FieldPut("PRIJSGRP_7", value); }
public double PRIJSGRP_8 { get => this.FieldGetF("PRIJSGRP_8"); set => this.FieldPut("PRIJSGRP_8", value); }
public double PRIJSGRP_9 { get => this.FieldGetF("PRIJSGRP_9"); set => this.FieldPut("PRIJSGRP_9", value); }
/// <summary>
/// From 10 upward the underscore is gone. Code that builds these names must switch format at 10
/// rather than always inserting "_".
/// </summary>
public double PRIJSGRP10 { get => this.FieldGetF("PRIJSGRP10"); set => this.FieldPut("PRIJSGRP10", value); }
public double PRIJSGRP11 { get => this.FieldGetF("PRIJSGRP11"); set => this.FieldPut("PRIJSGRP11", value); }
public double PRIJSGRP12 { get => this.FieldGetF("PRIJSGRP12"); set => this.FieldPut("PRIJSGRP12", value); }
public double PRIJSGRP13 { get => this.FieldGetF("PRIJSGRP13"); set => this.FieldPut("PRIJSGRP13", value); }
public double PRIJSGRP14 { get => this.FieldGetF("PRIJSGRP14"); set => this.FieldPut("PRIJSGRP14", value); }
public double PRIJSGRP15 { get => this.FieldGetF("PRIJSGRP15"); set => this.FieldPut("PRIJSGRP15", value); }
public double PRIJSGRP16 { get => this.FieldGetF("PRIJSGRP16"); set => this.FieldPut("PRIJSGRP16", value); }
public double PRIJSGRP17 { get => this.FieldGetF("PRIJSGRP17"); set => this.FieldPut("PRIJSGRP17", value); }
public double PRIJSGRP18 { get => this.FieldGetF("PRIJSGRP18"); set => this.FieldPut("PRIJSGRP18", value); }
public double PRIJSGRP19 { get => this.FieldGetF("PRIJSGRP19"); set => this.FieldPut("PRIJSGRP19", value); }
public double PRIJSGRP20 { get => this.FieldGetF("PRIJSGRP20"); set => this.FieldPut("PRIJSGRP20", value); }
/// <summary>
/// The PRIJSGRPABS series repeats the numbering rule of PRIJSGRP: _1 to _9, then 10 to 20, all
/// doubles through FieldGetF. Slot n of PRIJSGRP and slot n of PRIJSGRPABS are separate columns.
/// Nothing here links their values.
/// </summary>
public double PRIJSGRPABS_1 { get => this.FieldGetF("PRIJSGRPABS_1"); set => this.FieldPut("PRIJSGRPABS_1", value); }
public double PRIJSGRPABS_2 { get => this.FieldGetF("PRIJSGRPABS_2"); set => this.FieldPut("PRIJSGRPABS_2", value); }
public double PRIJSGRPABS_3 { get => this.FieldGetF("PRIJSGRPABS_3"); set => this.FieldPut("PRIJSGRPABS_3", value); }
public double PRIJSGRPABS_4 { get => this.FieldGetF("PRIJSGRPABS_4"); set => this.FieldPut("PRIJSGRPABS_4", value); }
public double PRIJSGRPABS_5 { get => this.FieldGetF("PRIJSGRPABS_5"); set => this.FieldPut("PRIJSGRPABS_5", value); }
public double PRIJSGRPABS_6 { get => this.FieldGetF("PRIJSGRPABS_6"); set => this.FieldPut("PRIJSGRPABS_6", value); }
public double PRIJSGRPABS_7 { get => this.FieldGetF("PRIJSGRPABS_7"); set => this.FieldPut("PRIJSGRPABS_7", value); }
public double PRIJSGRPABS_8 { get => this.FieldGetF("PRIJSGRPABS_8"); set => this.FieldPut("PRIJSGRPABS_8", value); }
public double PRIJSGRPABS_9 { get => this.FieldGetF("PRIJSGRPABS_9"); set => this.FieldPut("PRIJSGRPABS_9", value); }
/// <summary>
/// PRIJSGRPABS10 drops the underscore, the same as PRIJSGRP10. A name built as "PRIJSGRPABS_10"
/// matches no property here.
/// </summary>
public double PRIJSGRPABS10 { get => this.FieldGetF("PRIJSGRPABS10"); set => this.FieldPut("PRIJSGRPABS10", value); }
public double PRIJSGRPABS11 { get => this.FieldGetF("PRIJSGRPABS11"); set => this.FieldPut("PRIJSGRPABS11", value); }
public double PRIJSGRPABS12 { get => this.FieldGetF("PRIJSGRPABS12"); set => this.FieldPut("PRIJSGRPABS12", value); }
public double PRIJSGRPABS13 { get => this.FieldGetF("PRIJSGRPABS13"); set => this.FieldPut("PRIJSGRPABS13", value); }
public double PRIJSGRPABS14 { get => this.FieldGetF("PRIJSGRPABS14"); set => this.FieldPut("PRIJSGRPABS14", value); }
public double PRIJSGRPABS15 { get => this.FieldGetF("PRIJSGRPABS15"); set => this.FieldPut("PRIJSGRPABS15", value); }
public double PRIJSGRPABS16 { get => this.FieldGetF("PRIJSGRPABS16"); set => this.FieldPut("PRIJSGRPABS16", value); }
public double PRIJSGRPABS17 { get => this.FieldGetF("PRIJSGRPABS17"); set => this.FieldPut("PRIJSGRPABS17", value); }
public double PRIJSGRPABS18 { get => this.FieldGetF("PRIJSGRPABS18"); set => this.FieldPut("PRIJSGRPABS18", value); }
public double PRIJSGRPABS19 { get => this.FieldGetF("PRIJSGRPABS19"); set => this.FieldPut("PRIJSGRPABS19", value); }
public double PRIJSGRPABS20 { get => this.FieldGetF("PRIJSGRPABS20"); set => this.FieldPut("PRIJSGRPABS20", value); }
/// <summary>
/// PRGRPKAR is a third 20-slot double series with the same suffix rule. For example, slot 3 is
/// "PRGRPKAR_3" and slot 15 is "PRGRPKAR15".
/// </summary>
public double PRGRPKAR_1 { get => this.FieldGetF("PRGRPKAR_1"); set => this.FieldPut("PRGRPKAR_1", value); }
public double PRGRPKAR_2 { get => this.FieldGetF("PRGRPKAR_2"); set => this.FieldPut("PRGRPKAR_2", value); }
public double PRGRPKAR_3 { get => this.FieldGetF("PRGRPKAR_3"); set => this.FieldPut("PRGRPKAR_3", value); }
public double PRGRPKAR_4 { get => this.FieldGetF("PRGRPKAR_4"); set => this.FieldPut("PRGRPKAR_4", value); }
public double PRGRPKAR_5 { get => this.FieldGetF("PRGRPKAR_5"); set => this.FieldPut("PRGRPKAR_5", value); }
public double PRGRPKAR_6 { get => this.FieldGetF("PRGRPKAR_6"); set => this.FieldPut("PRGRPKAR_6", value); }
public double PRGRPKAR_7 { get => this.FieldGetF("PRGRPKAR_7"); set => this.FieldPut("PRGRPKAR_7", value); }
public double PRGRPKAR_8 { get => this.FieldGetF("PRGRPKAR_8"); set => this.FieldPut("PRGRPKAR_8", value); }
public double PRGRPKAR_9 { get => this.FieldGetF("PRGRPKAR_9"); set => this.FieldPut("PRGRPKAR_9", value); }
/// <summary>
/// PRGRPKAR10 is the first two-digit slot of this series and carries no underscore.
/// </summary>
public double PRGRPKAR10 { get => this.FieldGetF("PRGRPKAR10"); set => this.FieldPut("PRGRPKAR10", value); }
public double PRGRPKAR11 { get => this.FieldGetF("PRGRPKAR11"); set => this.FieldPut("PRGRPKAR11", value); }
public double PRGRPKAR12 { get => this.FieldGetF("PRGRPKAR12"); set => this.FieldPut("PRGRPKAR12", value); }
public double PRGRPKAR13 { get => this.FieldGetF("PRGRPKAR13"); set => this.FieldPut("PRGRPKAR13", value); }
public double PRGRPKAR14 { get => this.FieldGetF("PRGRPKAR14"); set => this.FieldPut("PRGRPKAR14", value); }
public double PRGRPKAR15 { get => this.FieldGetF("PRGRPKAR15"); set => this.FieldPut("PRGRPKAR15", value); }
public double PRGRPKAR16 { get => this.FieldGetF("PRGRPKAR16"); set => this.FieldPut("PRGRPKAR16", value); }
public double PRGRPKAR17 { get => this.FieldGetF("PRGRPKAR17"); set => this.FieldPut("PRGRPKAR17", value); }
public double PRGRPKAR18 { get => this.FieldGetF("PRGRPKAR18"); set => this.FieldPut("PRGRPKAR18", value); }
public double PRGRPKAR19 { get => this.FieldGetF("PRGRPKAR19"); set => this.FieldPut("PRGRPKAR19", value); }
/// <summary>
/// PRGRPKAR20 closes the series. The PRIJSGRP, PRIJSGRPABS and PRGRPKAR series each have exactly 20
/// slots, numbered 1 to 20.
/// </summary>
public double PRGRPKAR20 { get => this.FieldGetF("PRGRPKAR20"); set => this.FieldPut("PRGRPKAR20", value); }
/// <summary>
/// MONSTERSPS, OVERHEVDAT and WSVISIBLE are bools read with FieldGetL. WSVISIBLE is also the
/// leading key part of the index used by SetOrderFast_WSVISIBLE and Seek_WSVISIBLE below.
/// </summary>
public bool MONSTERSPS { get => this.FieldGetL("MONSTERSPS"); set => this.FieldPut("MONSTERSPS", value); }
public bool OVERHEVDAT { get => this.FieldGetL("OVERHEVDAT"); set => this.FieldPut("OVERHEVDAT", value); }
public bool WSVISIBLE { get => this.FieldGetL("WSVISIBLE"); set => this.FieldPut("WSVISIBLE", value); }
/// <summary>
/// The BESTTXT suffixed columns are strings read with FieldGetC. The full suffix set is D through L
/// here, plus M and O through R declared further down. Code that builds these names from a suffix
/// letter must use exactly that set.
/// </summary>
public string BESTTXT_D { get => this.FieldGetC("BESTTXT_D"); set => this.FieldPut("BESTTXT_D", value); }
public string BESTTXT_E { get => this.FieldGetC("BESTTXT_E"); set => this.FieldPut("BESTTXT_E", value); }
public string BESTTXT_F { get => this.FieldGetC("BESTTXT_F"); set => this.FieldPut("BESTTXT_F", value); }
public string BESTTXT_G { get => this.FieldGetC("BESTTXT_G"); set => this.FieldPut("BESTTXT_G", value); }
public string BESTTXT_H { get => this.FieldGetC("BESTTXT_H"); set => this.FieldPut("BESTTXT_H", value); }
public string BESTTXT_I { get => this.FieldGetC("BESTTXT_I"); set => this.FieldPut("BESTTXT_I", value); }
public string BESTTXT_J { get => this.FieldGetC("BESTTXT_J"); set => this.FieldPut("BESTTXT_J", value); }
public string BESTTXT_K { get => this.FieldGetC("BESTTXT_K"); set => this.FieldPut("BESTTXT_K", value); }
public string BESTTXT_L { get => this.FieldGetC("BESTTXT_L"); set => this.FieldPut("BESTTXT_L", value); }
/// <summary>
/// OVERVRD is a string read with FieldGetC. Together with STYLESHEET and the other plain text
/// columns, it gets no length or format check in this class.
/// </summary>
public string OVERVRD { get => this.FieldGetC("OVERVRD"); set => this.FieldPut("OVERVRD", value); }
public bool WSBOSPRIJS { get => this.FieldGetL("WSBOSPRIJS"); set => this.FieldPut("WSBOSPRIJS", value); }
public bool DOPRVOORSP { get => this.FieldGetL("DOPRVOORSP"); set => this.FieldPut("DOPRVOORSP", value); }
public bool DAGPRIJZEN { get => this.FieldGetL("DAGPRIJZEN"); set => this.FieldPut("DAGPRIJZEN", value); }
/// <summary>
/// STYLESHEET is stored and returned as a plain string. Any parsing of its content happens outside
/// this class.
/// </summary>
public string STYLESHEET { get => this.FieldGetC("STYLESHEET"); set => this.FieldPut("STYLESHEET", value); }
public bool HIDEFOTO { get => this.FieldGetL("HIDEFOTO"); set => this.FieldPut("HIDEFOTO", value); }
/// <summary>
/// OVERONDERW and INKOPER are ints read with FieldGetI. Assigning a long or double to them needs an
/// explicit cast in the caller.
/// </summary>
public int OVERONDERW { get => this.FieldGetI("OVERONDERW"); set => this.FieldPut("OVERONDERW", value); }
public int INKOPER { get => this.FieldGetI("INKOPER"); set => this.FieldPut("INKOPER", value); }
public bool NOTRANSPL { get => this.FieldGetL("NOTRANSPL"); set => this.FieldPut("NOTRANSPL", value); }
/// <summary>
/// ORDNR is declared as a string and read with FieldGetC. Comparisons on it through this property
/// are text comparisons, not numeric ones.
/// </summary>
public string ORDNR { get => this.FieldGetC("ORDNR"); set => this.FieldPut("ORDNR", value); }
public bool GEENVERD { get => this.FieldGetL("GEENVERD"); set => this.FieldPut("GEENVERD", value); }
public bool WSORDDAT { get => this.FieldGetL("WSORDDAT"); set => this.FieldPut("WSORDDAT", value); }
public string ORGBESTCOD { get => this.FieldGetC("ORGBESTCOD"); set => this.FieldPut("ORGBESTCOD", value); }
/// <summary>
/// ORDMINDAG is an int via FieldGetI. The WebshopOrdMinDag columns further down are shorts via
/// FieldGetSI, so values moved between them may need a cast.
/// </summary>
public int ORDMINDAG { get => this.FieldGetI("ORDMINDAG"); set => this.FieldPut("ORDMINDAG", value); }
/// <summary>
/// IMPRTKLANT is a short read with FieldGetSI, subject to the same cast and wrap rules as DAGNR.
/// </summary>
public short IMPRTKLANT { get => this.FieldGetSI("IMPRTKLANT"); set => this.FieldPut("IMPRTKLANT", value); }
public bool INVOERINVE { get => this.FieldGetL("INVOERINVE"); set => this.FieldPut("INVOERINVE", value); }
public bool OVRHINKBV { get => this.FieldGetL("OVRHINKBV"); set => this.FieldPut("OVRHINKBV", value); }
/// <summary>
/// LANDCOD is a string column. It is also the only key part used by SetOrderFast_LANDCOD and
/// Seek_LANDCOD at the end of this class.
/// </summary>
public string LANDCOD { get => this.FieldGetC("LANDCOD"); set => this.FieldPut("LANDCOD", value); }
/// <summary>
/// ALGTEXT_NL is read with FieldGetMemo rather than FieldGetC, though the property is still a
/// string. The setter uses the same FieldPut call as ordinary string columns. Only the getter name
/// shows the difference, and it is the line to change if the column type changes.
/// </summary>
public string ALGTEXT_NL { get => this.FieldGetMemo("ALGTEXT_NL"); set => this.FieldPut("ALGTEXT_NL", value); }
/// <summary>
/// The ALGTEXT columns with letter suffixes follow the same memo pattern. Their suffix set is D
/// through L here, plus M and O through R below, matching the BESTTXT suffixes, with NL as an
/// extra.
/// </summary>
public string ALGTEXT_D { get => this.FieldGetMemo("ALGTEXT_D"); set => this.FieldPut("ALGTEXT_D", value); }
public string ALGTEXT_E { get => this.FieldGetMemo("ALGTEXT_E"); set => this.FieldPut("ALGTEXT_E", value); }
public string ALGTEXT_F { get => this.FieldGetMemo("ALGTEXT_F"); set => this.FieldPut("ALGTEXT_F", value); }
public string ALGTEXT_G { get => this.FieldGetMemo("ALGTEXT_G"); set => this.FieldPut("ALGTEXT_G", value); }
public string ALGTEXT_H { get => this.FieldGetMemo("ALGTEXT_H"); set => this.FieldPut("ALGTEXT_H", value); }
public string ALGTEXT_I { get => this.FieldGetMemo("ALGTEXT_I"); set => this.FieldPut("ALGTEXT_I", value); }
public string ALGTEXT_J { get => this.FieldGetMemo("ALGTEXT_J"); set => this.FieldPut("ALGTEXT_J", value); }
public string ALGTEXT_K { get => this.FieldGetMemo("ALGTEXT_K"); set => this.FieldPut("ALGTEXT_K", value); }
public string ALGTEXT_L { get => this.FieldGetMemo("ALGTEXT_L"); set => this.FieldPut("ALGTEXT_L", value); }
/// <summary>
/// COMPCOPYD is a DateTime read with FieldGetD. PrijzenKlaarDateTime and EindDatumTijd further down
/// are also DateTime but use FieldGetTS. Swapping those getter names would read the columns through
/// a different helper.
/// </summary>
public DateTime COMPCOPYD { get => this.FieldGetD("COMPCOPYD"); set => this.FieldPut("COMPCOPYD", value); }
public bool OVERHPART { get => this.FieldGetL("OVERHPART"); set => this.FieldPut("OVERHPART", value); }
public bool CENTPERC { get => this.FieldGetL("CENTPERC"); set => this.FieldPut("CENTPERC", value); }
public string IMPRLEVCOD { get => this.FieldGetC("IMPRLEVCOD"); set => this.FieldPut("IMPRLEVCOD", value); }
/// <summary>
/// BESTSKIP is a memo column read through FieldGetMemo, like the ALGTEXT columns, WEBCOLUMNS and
/// BESTNOCRE.
/// </summary>
public string BESTSKIP { get => this.FieldGetMemo("BESTSKIP"); set => this.FieldPut("BESTSKIP", value); }
/// <summary>
/// MEXPORT is a bool column. It is also the single key part of the ordering used by
/// SetOrderFast_MEXPORT and Seek_MEXPORT.
/// </summary>
public bool MEXPORT { get => this.FieldGetL("MEXPORT"); set => this.FieldPut("MEXPORT", value); }
public bool WSNOKOLLI { get => this.FieldGetL("WSNOKOLLI"); set => this.FieldPut("WSNOKOLLI", value); }
/// <summary>
/// EINDTIJD is a TimeSpan read with FieldGetT. ORDVANAF is the only other TimeSpan column here and
/// uses the same getter. EindDatumTijd is a separate DateTime column.
/// </summary>
public TimeSpan EINDTIJD { get => this.FieldGetT("EINDTIJD"); set => this.FieldPut("EINDTIJD", value); }
public bool CTRLBACTIV { get => this.FieldGetL("CTRLBACTIV"); set => this.FieldPut("CTRLBACTIV", value); }
/// <summary>
/// BESDAGKEY is a short read with FieldGetSI. TIJDKEY above is an int, so the two key-named columns
/// have different widths.
/// </summary>
public short BESDAGKEY { get => this.FieldGetSI("BESDAGKEY"); set => this.FieldPut("BESDAGKEY", value); }
public bool MINDAGLEV { get => this.FieldGetL("MINDAGLEV"); set => this.FieldPut("MINDAGLEV", value); }
/// <summary>
/// SUBVETYPE is an int via FieldGetI. This class defines no enumeration for its values, so callers
/// see a raw int.
/// </summary>
public int SUBVETYPE { get => this.FieldGetI("SUBVETYPE"); set => this.FieldPut("SUBVETYPE", value); }
public string BSTORDSYS { get => this.FieldGetC("BSTORDSYS"); set => this.FieldPut("BSTORDSYS", value); }
public string PTYTOTVCOD { get => this.FieldGetC("PTYTOTVCOD"); set => this.FieldPut("PTYTOTVCOD", value); }
public bool NOINKFORM { get => this.FieldGetL("NOINKFORM"); set => this.FieldPut("NOINKFORM", value); }
/// <summary>
/// WEBCOLUMNS is a memo column. The string is returned exactly as FieldGetMemo yields it, with no
/// splitting or parsing here.
/// </summary>
public string WEBCOLUMNS { get => this.FieldGetMemo("WEBCOLUMNS"); set => this.FieldPut("WEBCOLUMNS", value); }
public bool OVHVDLPGRP { get => this.FieldGetL("OVHVDLPGRP"); set => this.FieldPut("OVHVDLPGRP", value); }
public string ORDBMAIL { get => this.FieldGetC("ORDBMAIL"); set => this.FieldPut("ORDBMAIL", value); }
public bool OVERHLEGEN { get => this.FieldGetL("OVERHLEGEN"); set => this.FieldPut("OVERHLEGEN", value); }
/// <summary>
/// SUBMARGE is a double read with FieldGetF, the same getter as the price-group series.
/// </summary>
public double SUBMARGE { get => this.FieldGetF("SUBMARGE"); set => this.FieldPut("SUBMARGE", value); }
public int SORTEERNR { get => this.FieldGetI("SORTEERNR"); set => this.FieldPut("SORTEERNR", value); }
public bool VERDEELOPM { get => this.FieldGetL("VERDEELOPM"); set => this.FieldPut("VERDEELOPM", value); }
public bool CTRLBVDLOP { get => this.FieldGetL("CTRLBVDLOP"); set => this.FieldPut("CTRLBVDLOP", value); }
public string LEVLOGDEB { get => this.FieldGetC("LEVLOGDEB"); set => this.FieldPut("LEVLOGDEB", value); }
public bool HFDSUBCOMP { get => this.FieldGetL("HFDSUBCOMP"); set => this.FieldPut("HFDSUBCOMP", value); }
public bool PRIJSACT { get => this.FieldGetL("PRIJSACT"); set => this.FieldPut("PRIJSACT", value); }
/// <summary>
/// ORDDATDAG is a short read with FieldGetSI.
/// </summary>
public short ORDDATDAG { get => this.FieldGetSI("ORDDATDAG"); set => this.FieldPut("ORDDATDAG", value); }
public string TOSUBCOD { get => this.FieldGetC("TOSUBCOD"); set => this.FieldPut("TOSUBCOD", value); }
public bool OVERHDOORB { get => this.FieldGetL("OVERHDOORB"); set => this.FieldPut("OVERHDOORB", value); }
public string WEBBESTLST { get => this.FieldGetC("WEBBESTLST"); set => this.FieldPut("WEBBESTLST", value); }
/// <summary>
/// PRIJSGRPVR is a single string column. It is not part of the numbered PRGRPVAL series that
/// follows.
/// </summary>
public string PRIJSGRPVR { get => this.FieldGetC("PRIJSGRPVR"); set => this.FieldPut("PRIJSGRPVR", value); }
/// <summary>
/// PRGRPVAL is a 20-slot series of strings, not doubles, read with FieldGetC. It uses the same
/// suffix rule as PRIJSGRP: "_1" to "_9", then "10" to "20".
/// </summary>
public string PRGRPVAL_1 { get => this.FieldGetC("PRGRPVAL_1"); set => this.FieldPut("PRGRPVAL_1", value); }
public string PRGRPVAL_2 { get => this.FieldGetC("PRGRPVAL_2"); set => this.FieldPut("PRGRPVAL_2", value); }
public string PRGRPVAL_3 { get => this.FieldGetC("PRGRPVAL_3"); set => this.FieldPut("PRGRPVAL_3", value); }
public string PRGRPVAL_4 { get => this.FieldGetC("PRGRPVAL_4"); set => this.FieldPut("PRGRPVAL_4", value); }
public string PRGRPVAL_5 { get => this.FieldGetC("PRGRPVAL_5"); set => this.FieldPut("PRGRPVAL_5", value); }
public string PRGRPVAL_6 { get => this.FieldGetC("PRGRPVAL_6"); set => this.FieldPut("PRGRPVAL_6", value); }
public string PRGRPVAL_7 { get => this.FieldGetC("PRGRPVAL_7"); set => this.FieldPut("PRGRPVAL_7", value); }
public string PRGRPVAL_8 { get => this.FieldGetC("PRGRPVAL_8"); set => this.FieldPut("PRGRPVAL_8", value); }
public string PRGRPVAL_9 { get => this.FieldGetC("PRGRPVAL_9"); set => this.FieldPut("PRGRPVAL_9", value); }
/// <summary>
/// PRGRPVAL10 starts the two-digit slots without an underscore, the same as the other numbered
/// series.
/// </summary>
public string PRGRPVAL10 { get => this.FieldGetC("PRGRPVAL10"); set => this.FieldPut("PRGRPVAL10", value); }
public string PRGRPVAL11 { get => this.FieldGetC("PRGRPVAL11"); set => this.FieldPut("PRGRPVAL11", value); }
public string PRGRPVAL12 { get => this.FieldGetC("PRGRPVAL12"); set => this.FieldPut("PRGRPVAL12", value); }
public string PRGRPVAL13 { get => this.FieldGetC("PRGRPVAL13"); set => this.FieldPut("PRGRPVAL13", value); }
public string PRGRPVAL14 { get => this.FieldGetC("PRGRPVAL14"); set => this.FieldPut("PRGRPVAL14", value); }
public string PRGRPVAL15 { get => this.FieldGetC("PRGRPVAL15"); set => this.FieldPut("PRGRPVAL15", value); }
public string PRGRPVAL16 { get => this.FieldGetC("PRGRPVAL16"); set => this.FieldPut("PRGRPVAL16", value); }
public string PRGRPVAL17 { get => this.FieldGetC("PRGRPVAL17"); set => this.FieldPut("PRGRPVAL17", value); }
public string PRGRPVAL18 { get => this.FieldGetC("PRGRPVAL18"); set => this.FieldPut("PRGRPVAL18", value); }
public string PRGRPVAL19 { get => this.FieldGetC("PRGRPVAL19"); set => this.FieldPut("PRGRPVAL19", value); }
/// <summary>
/// PRGRPVAL20 is the last slot of this series.
/// </summary>
public string PRGRPVAL20 { get => this.FieldGetC("PRGRPVAL20"); set => this.FieldPut("PRGRPVAL20", value); }
/// <summary>
/// ARTGRPRNG is a string read with FieldGetC. Any range syntax inside it is interpreted outside
/// this class.
/// </summary>
public string ARTGRPRNG { get => this.FieldGetC("ARTGRPRNG"); set => this.FieldPut("ARTGRPRNG", value); }
public bool WEBHIDENUL { get => this.FieldGetL("WEBHIDENUL"); set => this.FieldPut("WEBHIDENUL", value); }
/// <summary>
/// BESTNOCRE is a memo column, read through FieldGetMemo and written through the ordinary FieldPut
/// string call.
/// </summary>
public string BESTNOCRE { get => this.FieldGetMemo("BESTNOCRE"); set => this.FieldPut("BESTNOCRE", value); }
public bool OVHPRSGRP { get => this.FieldGetL("OVHPRSGRP"); set => this.FieldPut("OVHPRSGRP", value); }
/// <summary>
/// These five BESTTXT columns complete the suffix set with M and O through R. They are declared
/// apart from D through L, so a search for one suffix may need to look in both places.
/// </summary>
public string BESTTXT_M { get => this.FieldGetC("BESTTXT_M"); set => this.FieldPut("BESTTXT_M", value); }
public string BESTTXT_O { get => this.FieldGetC("BESTTXT_O"); set => this.FieldPut("BESTTXT_O", value); }
public string BESTTXT_P { get => this.FieldGetC("BESTTXT_P"); set => this.FieldPut("BESTTXT_P", value); }
public string BESTTXT_Q { get => this.FieldGetC("BESTTXT_Q"); set => this.FieldPut("BESTTXT_Q", value); }
public string BESTTXT_R { get => this.FieldGetC("BESTTXT_R"); set => this.FieldPut("BESTTXT_R", value); }
/// <summary>
/// These ALGTEXT memo columns pair with the BESTTXT columns just above, using the same suffix
/// letters.
/// </summary>
public string ALGTEXT_M { get => this.FieldGetMemo("ALGTEXT_M"); set => this.FieldPut("ALGTEXT_M", value); }
public string ALGTEXT_O { get => this.FieldGetMemo("ALGTEXT_O"); set => this.FieldPut("ALGTEXT_O", value); }
public string ALGTEXT_P { get => this.FieldGetMemo("ALGTEXT_P"); set => this.FieldPut("ALGTEXT_P", value); }
public string ALGTEXT_Q { get => this.FieldGetMemo("ALGTEXT_Q"); set => this.FieldPut("ALGTEXT_Q", value); }
public string ALGTEXT_R { get => this.FieldGetMemo("ALGTEXT_R"); set => this.FieldPut("ALGTEXT_R", value); }
public bool NIETDUPLI { get => this.FieldGetL("NIETDUPLI"); set => this.FieldPut("NIETDUPLI", value); }
/// <summary>
/// OVTIMERTYP, OVVANDAG and OVTOTDAG are ints read with FieldGetI. Nothing in this class requires
/// OVVANDAG to be at most OVTOTDAG.
/// </summary>
public int OVTIMERTYP { get => this.FieldGetI("OVTIMERTYP"); set => this.FieldPut("OVTIMERTYP", value); }
public int OVVANDAG { get => this.FieldGetI("OVVANDAG"); set => this.FieldPut("OVVANDAG", value); }
public int OVTOTDAG { get => this.FieldGetI("OVTOTDAG"); set => this.FieldPut("OVTOTDAG", value); }
public bool CTRLBPRBL { get => this.FieldGetL("CTRLBPRBL"); set => this.FieldPut("CTRLBPRBL", value); }
public bool LEVORDNR { get => this.FieldGetL("LEVORDNR"); set => this.FieldPut("LEVORDNR", value); }
public string DEBNRINST { get => this.FieldGetC("DEBNRINST"); set => this.FieldPut("DEBNRINST", value); }
/// <summary>
/// LASTEAN is stored as a string through FieldGetC, so leading zeros in its value are kept as text
/// rather than dropped as a number would drop them.
/// </summary>
public string LASTEAN { get => this.FieldGetC("LASTEAN"); set => this.FieldPut("LASTEAN", value); }
public bool AFWIMPBOS { get => this.FieldGetL("AFWIMPBOS"); set => this.FieldPut("AFWIMPBOS", value); }
/// <summary>
/// ORDVANAF is the second TimeSpan column, read with FieldGetT like EINDTIJD.
/// </summary>
public TimeSpan ORDVANAF { get => this.FieldGetT("ORDVANAF"); set => this.FieldPut("ORDVANAF", value); }
public bool NONEWBSTPT { get => this.FieldGetL("NONEWBSTPT"); set => this.FieldPut("NONEWBSTPT", value); }
/// <summary>
/// OVHVSPLITS is an int via FieldGetI.
/// </summary>
public int OVHVSPLITS { get => this.FieldGetI("OVHVSPLITS"); set => this.FieldPut("OVHVSPLITS", value); }
public bool FLORIGROW { get => this.FieldGetL("FLORIGROW"); set => this.FieldPut("FLORIGROW", value); }
/// <summary>
/// COPYTOBESTSUB is a string column. It sits apart from BESTSUB and ORGBESTSUB, and nothing here
/// copies values between them.
/// </summary>
public string COPYTOBESTSUB { get => this.FieldGetC("COPYTOBESTSUB"); set => this.FieldPut("COPYTOBESTSUB", value); }
public bool INVOERB { get => this.FieldGetL("INVOERB"); set => this.FieldPut("INVOERB", value); }
public string TOTBESTLST { get => this.FieldGetC("TOTBESTLST"); set => this.FieldPut("TOTBESTLST", value); }
public string BESTVERDSUB { get => this.FieldGetC("BESTVERDSUB"); set => this.FieldPut("BESTVERDSUB", value); }
public string VERZBSTDEB { get => this.FieldGetC("VERZBSTDEB"); set => this.FieldPut("VERZBSTDEB", value); }
public bool MOETLEVOPM { get => this.FieldGetL("MOETLEVOPM"); set => this.FieldPut("MOETLEVOPM", value); }
/// <summary>
/// SORTERING is a short via FieldGetSI. SORTEERNR above is an int via FieldGetI, so the two
/// sort-named columns differ in width.
/// </summary>
public short SORTERING { get => this.FieldGetSI("SORTERING"); set => this.FieldPut("SORTERING", value); }
public bool NDEBSVINK { get => this.FieldGetL("NDEBSVINK"); set => this.FieldPut("NDEBSVINK", value); }
public string OPSLDEB { get => this.FieldGetC("OPSLDEB"); set => this.FieldPut("OPSLDEB", value); }
/// <summary>
/// SPECDAGSCH is an int read with FieldGetI.
/// </summary>
public int SPECDAGSCH { get => this.FieldGetI("SPECDAGSCH"); set => this.FieldPut("SPECDAGSCH", value); }
public bool MARKOVER { get => this.FieldGetL("MARKOVER"); set => this.FieldPut("MARKOVER", value); }
public bool LEVBESTEL { get => this.FieldGetL("LEVBESTEL"); set => this.FieldPut("LEVBESTEL", value); }
public bool CTRLBUPPRS { get => this.FieldGetL("CTRLBUPPRS"); set => this.FieldPut("CTRLBUPPRS", value); }
public string WBVRDGRPCD { get => this.FieldGetC("WBVRDGRPCD"); set => this.FieldPut("WBVRDGRPCD", value); }
public bool NOCHANGEVL { get => this.FieldGetL("NOCHANGEVL"); set => this.FieldPut("NOCHANGEVL", value); }
public string BSTEXPVEIL { get => this.FieldGetC("BSTEXPVEIL"); set => this.FieldPut("BSTEXPVEIL", value); }
/// <summary>
/// BESTLISTPA is a string column. It is also the single key part of the ordering used by
/// SetOrderFast_BESTLISTPA and Seek_BESTLISTPA.
/// </summary>
public string BESTLISTPA { get => this.FieldGetC("BESTLISTPA"); set => this.FieldPut("BESTLISTPA", value); }
public bool AISVINKON { get => this.FieldGetL("AISVINKON"); set => this.FieldPut("AISVINKON", value); }
/// <summary>
/// From here on many column names are in mixed case. Each literal must keep the exact casing shown,
/// because this class passes it through unchanged. The seek helpers pass lower-case key names
/// instead. How each helper treats case is decided by the called code, so the literals are safest
/// left as written.
/// </summary>
public int BestellingenExporterenGroeperenOp { get => this.FieldGetI("BestellingenExporterenGroeperenOp"); set => this.FieldPut("BestellingenExporterenGroeperenOp", value); }
public string WebshopVoorraadCode { get => this.FieldGetC("WebshopVoorraadCode"); set => this.FieldPut("WebshopVoorraadCode", value); }
/// <summary>
/// PrijsgroepBerekenenMet is a 20-slot short series read with FieldGetSI. It uses the same
/// underscore rule, for example slot 4 is "PrijsgroepBerekenenMet_4" and slot 16 is
/// "PrijsgroepBerekenenMet16". Ints assigned here need a cast.
/// </summary>
public short PrijsgroepBerekenenMet_1 { get => this.FieldGetSI("PrijsgroepBerekenenMet_1"); set => this.FieldPut("PrijsgroepBerekenenMet_1", value); }
public short PrijsgroepBerekenenMet_2 { get => this.FieldGetSI("PrijsgroepBerekenenMet_2"); set => this.FieldPut("PrijsgroepBerekenenMet_2", value); }
public short PrijsgroepBerekenenMet_3 { get => this.FieldGetSI("PrijsgroepBerekenenMet_3"); set => this.FieldPut("PrijsgroepBerekenenMet_3", value); }
public short PrijsgroepBerekenenMet_4 { get => this.FieldGetSI("PrijsgroepBerekenenMet_4"); set => this.FieldPut("PrijsgroepBerekenenMet_4", value); }
public short PrijsgroepBerekenenMet_5 { get => this.FieldGetSI("PrijsgroepBerekenenMet_5"); set => this.FieldPut("PrijsgroepBerekenenMet_5", value); }
public short PrijsgroepBerekenenMet_6 { get => this.FieldGetSI("PrijsgroepBerekenenMet_6"); set => this.FieldPut("PrijsgroepBerekenenMet_6", value); }
public short PrijsgroepBerekenenMet_7 { get => this.FieldGetSI("PrijsgroepBerekenenMet_7"); set => this.FieldPut("PrijsgroepBerekenenMet_7", value); }
public short PrijsgroepBerekenenMet_8 { get => this.FieldGetSI("PrijsgroepBerekenenMet_8"); set => this.FieldPut("PrijsgroepBerekenenMet_8", value); }
public short PrijsgroepBerekenenMet_9 { get => this.FieldGetSI("PrijsgroepBerekenenMet_9"); set => this.FieldPut("PrijsgroepBerekenenMet_9", value); }
/// <summary>
/// PrijsgroepBerekenenMet10 is the first slot without an underscore in this series.
/// </summary>
public short PrijsgroepBerekenenMet10 { get => this.FieldGetSI("PrijsgroepBerekenenMet10"); set => this.FieldPut("PrijsgroepBerekenenMet10", value); }
public short PrijsgroepBerekenenMet11 { get => this.FieldGetSI("PrijsgroepBerekenenMet11"); set => this.FieldPut("PrijsgroepBerekenenMet11", value); }
public short PrijsgroepBerekenenMet12 { get => this.FieldGetSI("PrijsgroepBerekenenMet12"); set => this.FieldPut("PrijsgroepBerekenenMet12", value); }
public short PrijsgroepBerekenenMet13 { get => this.FieldGetSI("PrijsgroepBerekenenMet13"); set => this.FieldPut("PrijsgroepBerekenenMet13", value); }
public short PrijsgroepBerekenenMet14 { get => this.FieldGetSI("PrijsgroepBerekenenMet14"); set => this.FieldPut("PrijsgroepBerekenenMet14", value); }
public short PrijsgroepBerekenenMet15 { get => this.FieldGetSI("PrijsgroepBerekenenMet15"); set => this.FieldPut("PrijsgroepBerekenenMet15", value); }
public short PrijsgroepBerekenenMet16 { get => this.FieldGetSI("PrijsgroepBerekenenMet16"); set => this.FieldPut("PrijsgroepBerekenenMet16", value); }
public short PrijsgroepBerekenenMet17 { get => this.FieldGetSI("PrijsgroepBerekenenMet17"); set => this.FieldPut("PrijsgroepBerekenenMet17", value); }
public short PrijsgroepBerekenenMet18 { get => this.FieldGetSI("PrijsgroepBerekenenMet18"); set => this.FieldPut("PrijsgroepBerekenenMet18", value); }
public short PrijsgroepBerekenenMet19 { get => this.FieldGetSI("PrijsgroepBerekenenMet19"); set => this.FieldPut("PrijsgroepBerekenenMet19", value); }
public short PrijsgroepBerekenenMet20 { get => this.FieldGetSI("PrijsgroepBerekenenMet20"); set => this.FieldPut("PrijsgroepBerekenenMet20", value); }
/// <summary>
/// AlleenBestellingenVandaagExporteren is a plain bool column. Any date comparison its name
/// suggests is not done in this accessor.
/// </summary>
public bool AlleenBestellingenVandaagExporteren { get => this.FieldGetL("AlleenBestellingenVandaagExporteren"); set => this.FieldPut("AlleenBestellingenVandaagExporteren", value); }
public bool AltijdGeselecteerdInCTRLBVoorraad { get => this.FieldGetL("AltijdGeselecteerdInCTRLBVoorraad"); set => this.FieldPut("AltijdGeselecteerdInCTRLBVoorraad", value); }
public bool PromoLijst { get => this.FieldGetL("PromoLijst"); set => this.FieldPut("PromoLijst", value); }
/// <summary>
/// PrijzenKlaarDateTime and EindDatumTijd use FieldGetTS, unlike COMPCOPYD's FieldGetD. FieldPut is
/// called with a DateTime value in all three cases.
/// </summary>
public DateTime PrijzenKlaarDateTime { get => this.FieldGetTS("PrijzenKlaarDateTime"); set => this.FieldPut("PrijzenKlaarDateTime", value); }
public DateTime EindDatumTijd { get => this.FieldGetTS("EindDatumTijd"); set => this.FieldPut("EindDatumTijd", value); }
/// <summary>
/// BestelltijsCategorieID is used as spelled. Its literal must match that spelling exactly for the
/// column lookup to line up.
/// </summary>
public short BestelltijsCategorieID { get => this.FieldGetSI("BestelltijsCategorieID"); set => this.FieldPut("BestelltijsCategorieID", value); }
public bool CTRLBBestelprijsWordtBasisprijs { get => this.FieldGetL("CTRLBBestelprijsWordtBasisprijs"); set => this.FieldPut("CTRLBBestelprijsWordtBasisprijs", value); }
public bool CTRLBBasisprijsNietOvernemen { get => this.FieldGetL("CTRLBBasisprijsNietOvernemen"); set => this.FieldPut("CTRLBBasisprijsNietOvernemen", value); }
public string BestellijstPrefix { get => this.FieldGetC("BestellijstPrefix"); set => this.FieldPut("BestellijstPrefix", value); }
/// <summary>
/// This long literal appears twice on the line. A one-character slip in either copy would make the
/// getter and setter address different names.
/// </summary>
public bool ZoekExterneBarcodeOpInOpmerking2BijAanmakenBestelling { get => this.FieldGetL("ZoekExterneBarcodeOpInOpmerking2BijAanmakenBestelling"); set => this.FieldPut("ZoekExterneBarcodeOpInOpmerking2BijAanmakenBestelling", value); }
public string WebshopBestellijstGroepCode { get => this.FieldGetC("WebshopBestellijstGroepCode"); set => this.FieldPut("WebshopBestellijstGroepCode", value); }
public int BestellijstAssortimentDebGrp { get => this.FieldGetI("BestellijstAssortimentDebGrp"); set => this.FieldPut("BestellijstAssortimentDebGrp", value); }
public string BestellijstAssortimentSjabloon { get => this.FieldGetC("BestellijstAssortimentSjabloon"); set => this.FieldPut("BestellijstAssortimentSjabloon", value); }
/// <summary>
/// BestDagenAantalWekenVooruit is a short via FieldGetSI. BestDagenAantalWekenTerug further down
/// has the same type. Nothing here constrains either value's range.
/// </summary>
public short BestDagenAantalWekenVooruit { get => this.FieldGetSI("BestDagenAantalWekenVooruit"); set => this.FieldPut("BestDagenAantalWekenVooruit", value); }
/// <summary>
/// PrijsgroepRelatieSetID is the only long column and the only one read with FieldGetLI. Narrowing
/// it to int in a caller needs an explicit cast, and values above 2147483647 do not fit.
/// </summary>
public long PrijsgroepRelatieSetID { get => this.FieldGetLI("PrijsgroepRelatieSetID"); set => this.FieldPut("PrijsgroepRelatieSetID", value); }
/// <summary>
/// The three ComponentDoel columns are independent strings. This class does not check that they are
/// filled together.
/// </summary>
public string ComponentDoelBestCod { get => this.FieldGetC("ComponentDoelBestCod"); set => this.FieldPut("ComponentDoelBestCod", value); }
public string ComponentDoelSubCod { get => this.FieldGetC("ComponentDoelSubCod"); set => this.FieldPut("ComponentDoelSubCod", value); }
public string ComponentDoelDebNr { get => this.FieldGetC("ComponentDoelDebNr"); set => this.FieldPut("ComponentDoelDebNr", value); }
public bool AutomatischExterneBestellingCtrlBVerdelenTimer { get => this.FieldGetL("AutomatischExterneBestellingCtrlBVerdelenTimer"); set => this.FieldPut("AutomatischExterneBestellingCtrlBVerdelenTimer", value); }
public bool CTRLBExternID { get => this.FieldGetL("CTRLBExternID"); set => this.FieldPut("CTRLBExternID", value); }
public string MaxAantalControleBestSub { get => this.FieldGetC("MaxAantalControleBestSub"); set => this.FieldPut("MaxAantalControleBestSub", value); }
/// <summary>
/// BestelCompCopyOrdNrVanBoeket is a short via FieldGetSI, despite its length-suggesting name.
/// </summary>
public short BestelCompCopyOrdNrVanBoeket { get => this.FieldGetSI("BestelCompCopyOrdNrVanBoeket"); set => this.FieldPut("BestelCompCopyOrdNrVanBoeket", value); }
public string BestellijstCodeComponenten { get => this.FieldGetC("BestellijstCodeComponenten"); set => this.FieldPut("BestellijstCodeComponenten", value); }
public string DebiteurNummerComponenten { get => this.FieldGetC("DebiteurNummerComponenten"); set => this.FieldPut("DebiteurNummerComponenten", value); }
/// <summary>
/// ComponentKopieAantalDagenVan and ComponentKopieAantalDagenTot are separate int columns. Nothing
/// here checks that Van is at most Tot.
/// </summary>
public int ComponentKopieAantalDagenVan { get => this.FieldGetI("ComponentKopieAantalDagenVan"); set => this.FieldPut("ComponentKopieAantalDagenVan", value); }
public int ComponentKopieAantalDagenTot { get => this.FieldGetI("ComponentKopieAantalDagenTot"); set => this.FieldPut("ComponentKopieAantalDagenTot", value); }
/// <summary>
/// BoeketWerkbPrintenTmrVoorraad is a string column. BoeketOpdrachtVoorraadCode further down is a
/// separate string with its own literal.
/// </summary>
public string BoeketWerkbPrintenTmrVoorraad { get => this.FieldGetC("BoeketWerkbPrintenTmrVoorraad"); set => this.FieldPut("BoeketWerkbPrintenTmrVoorraad", value); }
public bool BoeketRegelsInAccorderenVertonen { get => this.FieldGetL("BoeketRegelsInAccorderenVertonen"); set => this.FieldPut("BoeketRegelsInAccorderenVertonen", value); }
public bool HanterenVoorTimerDuplicatiesActualiseren { get => this.FieldGetL("HanterenVoorTimerDuplicatiesActualiseren"); set => this.FieldPut("HanterenVoorTimerDuplicatiesActualiseren", value); }
public bool WebshopAantalOmrekenenNaarKolli { get => this.FieldGetL("WebshopAantalOmrekenenNaarKolli"); set => this.FieldPut("WebshopAantalOmrekenenNaarKolli", value); }
public bool ToekomstigePrijsVerwerken { get => this.FieldGetL("ToekomstigePrijsVerwerken"); set => this.FieldPut("ToekomstigePrijsVerwerken", value); }
/// <summary>
/// BestDagenAantalWekenTerug is a short that pairs by name with BestDagenAantalWekenVooruit above.
/// Both are read and written independently.
/// </summary>
public short BestDagenAantalWekenTerug { get => this.FieldGetSI("BestDagenAantalWekenTerug"); set => this.FieldPut("BestDagenAantalWekenTerug", value); }
public int VolgordeWebshop { get => this.FieldGetI("VolgordeWebshop"); set => this.FieldPut("VolgordeWebshop", value); }
public string DefaultArtikelNr { get => this.FieldGetC("DefaultArtikelNr"); set => this.FieldPut("DefaultArtikelNr", value); }
public bool OverhevelenPrijsGroepenTotaalKostUitBestelling { get => this.FieldGetL("OverhevelenPrijsGroepenTotaalKostUitBestelling"); set => this.FieldPut("OverhevelenPrijsGroepenTotaalKostUitBestelling", value); }
/// <summary>
/// ACTOORSTA is an int via FieldGetI.
/// </summary>
public int ACTOORSTA { get => this.FieldGetI("ACTOORSTA"); set => this.FieldPut("ACTOORSTA", value); }
public string PartijMarkering { get => this.FieldGetC("PartijMarkering"); set => this.FieldPut("PartijMarkering", value); }
/// <summary>
/// PrijsgroepOverhevelenInkPrijs2 is a short via FieldGetSI.
/// </summary>
public short PrijsgroepOverhevelenInkPrijs2 { get => this.FieldGetSI("PrijsgroepOverhevelenInkPrijs2"); set => this.FieldPut("PrijsgroepOverhevelenInkPrijs2", value); }
/// <summary>
/// Template is an ordinary bool column. The property name is a valid C# identifier, and the literal
/// "Template" is what reaches FieldGetL and FieldPut.
/// </summary>
public bool Template { get => this.FieldGetL("Template"); set => this.FieldPut("Template", value); }
public bool BestelDeleteCheckEANCode { get => this.FieldGetL("BestelDeleteCheckEANCode"); set => this.FieldPut("BestelDeleteCheckEANCode", value); }
public bool KalenderdagAlles { get => this.FieldGetL("KalenderdagAlles"); set => this.FieldPut("KalenderdagAlles", value); }
public bool Gearchiveerd { get => this.FieldGetL("Gearchiveerd"); set => this.FieldPut("Gearchiveerd", value); }
public string BestellingenOverzichtLayout { get => this.FieldGetC("BestellingenOverzichtLayout"); set => this.FieldPut("BestellingenOverzichtLayout", value); }
public bool VertalingenOvernemenBijOverhevelen { get => this.FieldGetL("VertalingenOvernemenBijOverhevelen"); set => this.FieldPut("VertalingenOvernemenBijOverhevelen", value); }
/// <summary>
/// AlgemeneFormuleCode is a short via FieldGetSI. No mapping of its values is defined in this
/// class.
/// </summary>
public short AlgemeneFormuleCode { get => this.FieldGetSI("AlgemeneFormuleCode"); set => this.FieldPut("AlgemeneFormuleCode", value); }
/// <summary>
/// BeperkTotActueel, BeperkTotOorspronkelijk, BeperkTotStandaard and BeperkTotMoet are four
/// independent bool columns. Nothing here stops more than one of them being true at once.
/// </summary>
public bool BeperkTotActueel { get => this.FieldGetL("BeperkTotActueel"); set => this.FieldPut("BeperkTotActueel", value); }
public bool BeperkTotOorspronkelijk { get => this.FieldGetL("BeperkTotOorspronkelijk"); set => this.FieldPut("BeperkTotOorspronkelijk", value); }
public bool BeperkTotStandaard { get => this.FieldGetL("BeperkTotStandaard"); set => this.FieldPut("BeperkTotStandaard", value); }
public bool BeperkTotMoet { get => this.FieldGetL("BeperkTotMoet"); set => this.FieldPut("BeperkTotMoet", value); }
/// <summary>
/// IsGrowerForecastList is a bool via FieldGetL, like the other flag columns.
/// </summary>
public bool IsGrowerForecastList { get => this.FieldGetL("IsGrowerForecastList"); set => this.FieldPut("IsGrowerForecastList", value); }
/// <summary>
/// TransportTime is an int via FieldGetI, not a TimeSpan. Any unit for it is decided outside this
/// class.
/// </summary>
public int TransportTime { get => this.FieldGetI("TransportTime"); set => this.FieldPut("TransportTime", value); }
public string BoeketOpdrachtVoorraadCode { get => this.FieldGetC("BoeketOpdrachtVoorraadCode"); set => this.FieldPut("BoeketOpdrachtVoorraadCode", value); }
/// <summary>
/// BoeketWerkBonPrintenAantalDagenVan and BoeketWerkBonPrintenAantalDagenTot are separate int
/// columns with no ordering enforced here.
/// </summary>
public int BoeketWerkBonPrintenAantalDagenVan { get => this.FieldGetI("BoeketWerkBonPrintenAantalDagenVan"); set => this.FieldPut("BoeketWerkBonPrintenAantalDagenVan", value); }
public int BoeketWerkBonPrintenAantalDagenTot { get => this.FieldGetI("BoeketWerkBonPrintenAantalDagenTot"); set => this.FieldPut("BoeketWerkBonPrintenAantalDagenTot", value); }
public bool ForceFlightDate { get => this.FieldGetL("ForceFlightDate"); set => this.FieldPut("ForceFlightDate", value); }
public bool WhenTransferringCreateVParcel { get => this.FieldGetL("WhenTransferringCreateVParcel"); set => this.FieldPut("WhenTransferringCreateVParcel", value); }
public bool ExpandedByDefault { get => this.FieldGetL("ExpandedByDefault"); set => this.FieldPut("ExpandedByDefault", value); }
/// <summary>
/// MaxOrderAmountModifier is a double via FieldGetF. No range check is applied on write.
/// </summary>
public double MaxOrderAmountModifier { get => this.FieldGetF("MaxOrderAmountModifier"); set => this.FieldPut("MaxOrderAmountModifier", value); }
public bool ZichtbaarInWebPortal { get => this.FieldGetL("ZichtbaarInWebPortal"); set => this.FieldPut("ZichtbaarInWebPortal", value); }
public string CustomHtmlClass { get => this.FieldGetC("CustomHtmlClass"); set => this.FieldPut("CustomHtmlClass", value); }
/// <summary>
/// BestelPrijsDagenVooruit is an int via FieldGetI.
/// </summary>
public int BestelPrijsDagenVooruit { get => this.FieldGetI("BestelPrijsDagenVooruit"); set => this.FieldPut("BestelPrijsDagenVooruit", value); }
public bool EmptyOrderDateKeyIsNotAvailable { get => this.FieldGetL("EmptyOrderDateKeyIsNotAvailable"); set => this.FieldPut("EmptyOrderDateKeyIsNotAvailable", value); }
/// <summary>
/// MoveToInvoiceDepartment and MoveToInvoiceOrderNumberPrefix are independent string columns read
/// with FieldGetC.
/// </summary>
public string MoveToInvoiceDepartment { get => this.FieldGetC("MoveToInvoiceDepartment"); set => this.FieldPut("MoveToInvoiceDepartment", value); }
public string MoveToInvoiceOrderNumberPrefix { get => this.FieldGetC("MoveToInvoiceOrderNumberPrefix"); set => this.FieldPut("MoveToInvoiceOrderNumberPrefix", value); }
public bool UseDepartureDateForInvoiceDates { get => this.FieldGetL("UseDepartureDateForInvoiceDates"); set => this.FieldPut("UseDepartureDateForInvoiceDates", value); }
/// <summary>
/// TargetCustomerCodeForAggregation is a string column.
/// </summary>
public string TargetCustomerCodeForAggregation { get => this.FieldGetC("TargetCustomerCodeForAggregation"); set => this.FieldPut("TargetCustomerCodeForAggregation", value); }
public bool FixedPriceIfFilled { get => this.FieldGetL("FixedPriceIfFilled"); set => this.FieldPut("FixedPriceIfFilled", value); }
public bool ExcludeOrderListFromSupplyOverview { get => this.FieldGetL("ExcludeOrderListFromSupplyOverview"); set => this.FieldPut("ExcludeOrderListFromSupplyOverview", value); }
public bool ExcludeOrdersFromOrderParcelPriceUpdate { get => this.FieldGetL("ExcludeOrdersFromOrderParcelPriceUpdate"); set => this.FieldPut("ExcludeOrdersFromOrderParcelPriceUpdate", value); }
public bool WebshopNoFallbackFromPriceGroup { get => this.FieldGetL("WebshopNoFallbackFromPriceGroup"); set => this.FieldPut("WebshopNoFallbackFromPriceGroup", value); }
/// <summary>
/// The seven WebshopOrdMinDag columns with two-letter suffixes are each a separate short via
/// FieldGetSI. There is no indexed access to them, so selecting one from a computed value needs a
/// name lookup or a switch in the caller.
/// </summary>
public short WebshopOrdMinDagMa { get => this.FieldGetSI("WebshopOrdMinDagMa"); set => this.FieldPut("WebshopOrdMinDagMa", value); }
public short WebshopOrdMinDagDi { get => this.FieldGetSI("WebshopOrdMinDagDi"); set => this.FieldPut("WebshopOrdMinDagDi", value); }
public short WebshopOrdMinDagWo { get => this.FieldGetSI("WebshopOrdMinDagWo"); set => this.FieldPut("WebshopOrdMinDagWo", value); }
public short WebshopOrdMinDagDo { get => this.FieldGetSI("WebshopOrdMinDagDo"); set => this.FieldPut("WebshopOrdMinDagDo", value); }
public short WebshopOrdMinDagVr { get => this.FieldGetSI("WebshopOrdMinDagVr"); set => this.FieldPut("WebshopOrdMinDagVr", value); }
public short WebshopOrdMinDagZa { get => this.FieldGetSI("WebshopOrdMinDagZa"); set => this.FieldPut("WebshopOrdMinDagZa", value); }
/// <summary>
/// WebshopOrdMinDagZo is the last of the seven two-letter-suffix columns.
/// </summary>
public short WebshopOrdMinDagZo { get => this.FieldGetSI("WebshopOrdMinDagZo"); set => this.FieldPut("WebshopOrdMinDagZo", value); }
public bool OpslagenFixed { get => this.FieldGetL("OpslagenFixed"); set => this.FieldPut("OpslagenFixed", value); }
public bool BestelAlsKolli { get => this.FieldGetL("BestelAlsKolli"); set => this.FieldPut("BestelAlsKolli", value); }
/// <summary>
/// WebshopKunnenKopenPerMinAfname is the last column property. New columns follow the same one-line
/// getter/setter pattern, with the FieldGet helper chosen to match the type.
/// </summary>
public bool WebshopKunnenKopenPerMinAfname { get => this.FieldGetL("WebshopKunnenKopenPerMinAfname"); set => this.FieldPut("WebshopKunnenKopenPerMinAfname", value); }
        /// <summary>
        /// Sets the order using the BESTCOD_BESTSUB index
        /// To find the definition of this index, search for "BESTCOD_BESTSUB" in DIC\files.def
        /// </summary>
        public bool SetOrderFast_BESTCOD()
        {
            // The token passed is "BESTCOD", the leading key column, not the index name the
            // summary cites. The bool from SetOrderFast is returned unchanged, so the caller
            // decides what a false result means.
            return SetOrderFast("BESTCOD");
        }

        /// <summary>
        /// Sets the order using the HFC_BESTLIST_Assortiment_Locaties_Leveranciers index
        /// To find the definition of this index, search for "HFC_BESTLIST_Assortiment_Locaties_Leveranciers" in DIC\files.def
        /// </summary>
        public bool SetOrderFast_WSVISIBLE()
        {
            // This passes "WSVISIBLE", the first key part of the ordering whose key is WSVISIBLE,
            // BESTCOD, BESTSUB. The result is passed straight through.
            return SetOrderFast("WSVISIBLE");
        }

        /// <summary>
        /// Sets the order using the IDX_LANDCOD index
        /// To find the definition of this index, search for "IDX_LANDCOD" in DIC\files.def
        /// </summary>
        public bool SetOrderFast_LANDCOD()
        {
            // This passes "LANDCOD" and returns SetOrderFast's result as is.
            return SetOrderFast("LANDCOD");
        }

        /// <summary>
        /// Sets the order using the IDX_MEXPORT index
        /// To find the definition of this index, search for "IDX_MEXPORT" in DIC\files.def
        /// </summary>
        public bool SetOrderFast_MEXPORT()
        {
            // This passes "MEXPORT" and returns SetOrderFast's result as is.
            return SetOrderFast("MEXPORT");
        }

        /// <summary>
        /// Sets the order using the IDX_BESTLISTPA index
        /// To find the definition of this index, search for "IDX_BESTLISTPA" in DIC\files.def
        /// </summary>
        public bool SetOrderFast_BESTLISTPA()
        {
            // This passes "BESTLISTPA" and returns SetOrderFast's result as is.
            return SetOrderFast("BESTLISTPA");
        }

/// <summary>
/// Sets the order using the BESTCOD_BESTSUB index and seeks to the first position that contains the indicated key parts.
/// The full index (indicated via SetOrder<i>Index</i>) must be specified, but all values except the first might me omitted; these are considered 'null' values if omitted.
/// If the row is not found the current position becomes the spot where it should be;then \ref EOF evaluates true (i.e. it points to the end).
/// A warning is logged if the position does not contains a row that matches with the key values specified;
/// this is to detect flow logic issues in the dbgenerator application flow.
/// But it is possible to ignore the warning afterwards.
/// </summary>
/// <returns>true if SUCCESSFUL</returns>
/// <remarks>
/// Index key contains the following fields: BESTCOD, BESTSUB
/// And sets order to BESTCOD_BESTSUB
/// From file DIC\files.def
/// <code>
/// index BESTCOD_BESTSUB as BESTNDX;
/// </code>
/// </remarks>
    public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = null)
    {
        // The ordering is selected before the seek, so the seek runs against the BESTCOD ordering
        // even if a different one was active before. Only the seek's result is returned.
        SetOrderFast("BESTCOD");
        // Key parts are passed as name/value pairs in index order, with lower-case names. For
        // example, Seek_BESTCOD("A") passes ("bestcod", "A", "bestsub", null), leaving the second
        // part null for SeekIgnoreNullValues.
        return SeekIgnoreNullValues("bestcod", bestcod,"bestsub", bestsub);
    }

/// <summary>
/// Sets the order using the HFC_BESTLIST_Assortiment_Locaties_Leveranciers index and seeks to the first position that contains the indicated key parts.
/// The full index (indicated via SetOrder<i>Index</i>) must be specified, but all values except the first might me omitted; these are considered 'null' values if omitted.
/// If the row is not found the current position becomes the spot where it should be;then \ref EOF evaluates true (i.e. it points to the end).
/// A warning is logged if the position does not contains a row that matches with the key values specified;
/// this is to detect flow logic issues in the dbgenerator application flow.
/// But it is possible to ignore the warning afterwards.
/// </summary>
/// <returns>true if SUCCESSFUL</returns>
/// <remarks>
/// Index key contains the following fields: WSVISIBLE, BESTCOD, BESTSUB
/// And sets order to HFC_BESTLIST_Assortiment_Locaties_Leveranciers
/// From file DIC\files.def
/// <code>
/// index HFC_BESTLIST_Assortiment_Locaties_Leveranciers as BESTWSLB;
/// </code>
/// </remarks>
    public bool Seek_WSVISIBLE(bool wsvisible, SeekString? bestcod = null, SeekString? bestsub = null)
    {
        // The WSVISIBLE ordering is selected first, so the three key parts below are matched
        // against it.
        SetOrderFast("WSVISIBLE");
        // The wsvisible parameter is a non-nullable bool, so the first part is always supplied.
        // Seek_WSVISIBLE(true) passes ("wsvisible", true, "bestcod", null, "bestsub", null). Using
        // a named argument, as in Seek_WSVISIBLE(true, bestsub: "X"), leaves bestcod null between
        // two given values, and the pairs still go in key order.
        return SeekIgnoreNullValues("wsvisible", wsvisible,"bestcod", bestcod,"bestsub", bestsub);
    }

/// <summary>
/// Sets the order using the IDX_LANDCOD index and seeks to the first position that contains the indicated key parts.
/// The full index (indicated via SetOrder<i>Index</i>) must be specified, but all values except the first might me omitted; these are considered 'null' values if omitted.
/// If the row is not found the current position becomes the spot where it should be;then \ref EOF evaluates true (i.e. it points to the end).
/// A warning is logged if the position does not contains a row that matches with the key values specified;
/// this is to detect flow logic issues in the dbgenerator application flow.
/// But it is possible to ignore the warning afterwards.
/// </summary>
/// <returns>true if SUCCESSFUL</returns>
/// <remarks>
/// Index key contains the following fields: LANDCOD
/// And sets order to IDX_LANDCOD
/// From file DIC\files.def
/// <code>
/// index IDX_LANDCOD as BESTLISTID_LANDCOD_IDX;
/// </code>
/// </remarks>
    public bool Seek_LANDCOD(SeekString landcod)
    {
        // The LANDCOD ordering is selected so the single-part seek below matches against it.
        SetOrderFast("LANDCOD");
        // There is one key part, so one pair is passed. For example, Seek_LANDCOD("NL") passes
        // ("landcod", "NL") with no optional parts.
        return SeekIgnoreNullValues("landcod", landcod);
    }

/// <summary>
/// Sets the order using the IDX_MEXPORT index and seeks to the first position that contains the indicated key parts.
/// The full index (indicated via SetOrder<i>Index</i>) must be specified, but all values except the first might me omitted; these are considered 'null' values if omitted.
/// If the row is not found the current position becomes the spot where it should be;then \ref EOF evaluates true (i.e. it points to the end).
/// A warning is logged if the position does not contains a row that matches with the key values specified;
/// this is to detect flow logic issues in the dbgenerator application flow.
/// But it is possible to ignore the warning afterwards.
/// </summary>
/// <returns>true if SUCCESSFUL</returns>
/// <remarks>
/// Index key contains the following fields: MEXPORT
/// And sets order to IDX_MEXPORT
/// From file DIC\files.def
/// <code>
/// index IDX_MEXPORT as BESTMEX_IDX;
/// </code>
/// </remarks>
    public bool Seek_MEXPORT(bool mexport)
    {
        // The MEXPORT ordering is selected before the seek.
        SetOrderFast("MEXPORT");
        // The mexport parameter is a bool, so a value is always given. Seek_MEXPORT(false) passes
        // ("mexport", false) and looks for the first position under that key.
        return SeekIgnoreNullValues("mexport", mexport);
    }

/// <summary>
/// Sets the order using the IDX_BESTLISTPA index and seeks to the first position that contains the indicated key parts.
/// The full index (indicated via SetOrder<i>Index</i>) must be specified, but all values except the first might me omitted; these are considered 'null' values if omitted.
/// If the row is not found the current position becomes the spot where it should be;then \ref EOF evaluates true (i.e. it points to the end).
/// A warning is logged if the position does not contains a row that matches with the key values specified;
/// this is to detect flow logic issues in the dbgenerator application flow.
/// But it is possible to ignore the warning afterwards.
/// </summary>
/// <returns>true if SUCCESSFUL</returns>
/// <remarks>
/// Index key contains the following fields: BESTLISTPA
/// And sets order to IDX_BESTLISTPA
/// From file DIC\files.def
/// <code>
/// index IDX_BESTLISTPA as BESTLISTPARENT_IDX;
/// </code>
/// </remarks>
    public bool Seek_BESTLISTPA(SeekString bestlistpa)
    {
        // The BESTLISTPA ordering is selected first, as in every Seek_ method in this class.
        SetOrderFast("BESTLISTPA");
        // A single pair goes to SeekIgnoreNullValues. Whatever position that call leaves is the
        // position the caller sees, and its bool is the method's result.
        return SeekIgnoreNullValues("bestlistpa", bestlistpa);
    }
}
