/*
 * Describes a table named USERDEB to the Pelvirel.Data.Meta layer: one string column USERID with 8
 * as its second argument, 299 string columns D01 through D299 each given 16, and one ascending
 * index over USERID. The class does not read or write rows itself. Its two overrides only create
 * descriptors and store them in public fields, which other code uses to reach a column or the
 * index. InitFields has to complete before InitIndexes, because the index is built from the object
 * already stored in USERID; in the other order it would receive null.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{

	/// <summary>
	/// Table supplies the String and Index helpers and the Name property used below, and it
	/// declares InitFields and InitIndexes as overridable, since both are marked override here.
	/// This class adds 301 public fields: 300 FieldString columns and one IndexBTree. All of them
	/// are plain writable fields, so any code holding the object can replace a descriptor after
	/// InitFields has set it.
	/// </summary>
	public class USERDEB : Table
	{
		/// <summary>
		/// Key column of the table's only index and the only column that InitIndexes refers to.
		/// Renaming or removing it therefore means changing that method too. InitFields gives it 8
		/// as its second argument, half the 16 given to every D column.
		/// </summary>
		public FieldString USERID;
		/// <summary>
		/// First of 299 numbered columns, D01 to D299, all declared and set up the same way.
		/// Numbers below 10 carry a leading zero, so there is no D1 to D9. Code that builds these
		/// names from an integer has to pad to two digits below 10 and use the plain number from
		/// 100 up: 7 gives D07, 42 gives D42, 150 gives D150.
		/// </summary>
		public FieldString D01;
		public FieldString D02;
		public FieldString D03;
		public FieldString D04;
		public FieldString D05;
		public FieldString D06;
		public FieldString D07;
		public FieldString D08;
		public FieldString D09;
		public FieldString D10;
		public FieldString D11;
		public FieldString D12;
		public FieldString D13;
		public FieldString D14;
		public FieldString D15;
		public FieldString D16;
		public FieldString D17;
		public FieldString D18;
		public FieldString D19;
		public FieldString D20;
		public FieldString D21;
		public FieldString D22;
		public FieldString D23;
		public FieldString D24;
		public FieldString D25;
		public FieldString D26;
		public FieldString D27;
		public FieldString D28;
		public FieldString D29;
		public FieldString D30;
		public FieldString D31;
		public FieldString D32;
		public FieldString D33;
		public FieldString D34;
		public FieldString D35;
		public FieldString D36;
		public FieldString D37;
		public FieldString D38;
		public FieldString D39;
		public FieldString D40;
		public FieldString D41;
		public FieldString D42;
		public FieldString D43;
		public FieldString D44;
		public FieldString D45;
		public FieldString D46;
		public FieldString D47;
		public FieldString D48;
		public FieldString D49;
		public FieldString D50;
		public FieldString D51;
		public FieldString D52;
		public FieldString D53;
		public FieldString D54;
		public FieldString D55;
		public FieldString D56;
		public FieldString D57;
		public FieldString D58;
		public FieldString D59;
		public FieldString D60;
		public FieldString D61;
		public FieldString D62;
		public FieldString D63;
		public FieldString D64;
		public FieldString D65;
		public FieldString D66;
		public FieldString D67;
		public FieldString D68;
		public FieldString D69;
		public FieldString D70;
		public FieldString D71;
		public FieldString D72;
		public FieldString D73;
		public FieldString D74;
		public FieldString D75;
		public FieldString D76;
		public FieldString D77;
		public FieldString D78;
		public FieldString D79;
		public FieldString D80;
		public FieldString D81;
		public FieldString D82;
		public FieldString D83;
		public FieldString D84;
		public FieldString D85;
		public FieldString D86;
		public FieldString D87;
		public FieldString D88;
		public FieldString D89;
		public FieldString D90;
		public FieldString D91;
		public FieldString D92;
		public FieldString D93;
		public FieldString D94;
		public FieldString D95;
		public FieldString D96;
		public FieldString D97;
		public FieldString D98;
		/// <summary>
		/// Last two-digit name. The names are not padded to a common width, so sorting them as
		/// plain strings puts D100 between D10 and D11, and D299 ahead of D30. Name order and
		/// numeric order therefore differ once the numbers pass D99.
		/// </summary>
		public FieldString D99;
		/// <summary>
		/// Start of the three-digit names. From here to D299 the number appears as written, with no
		/// padding.
		/// </summary>
		public FieldString D100;
		public FieldString D101;
		public FieldString D102;
		public FieldString D103;
		public FieldString D104;
		public FieldString D105;
		public FieldString D106;
		public FieldString D107;
		public FieldString D108;
		public FieldString D109;
		public FieldString D110;
		public FieldString D111;
		public FieldString D112;
		public FieldString D113;
		public FieldString D114;
		public FieldString D115;
		public FieldString D116;
		public FieldString D117;
		public FieldString D118;
		public FieldString D119;
		public FieldString D120;
		public FieldString D121;
		public FieldString D122;
		public FieldString D123;
		public FieldString D124;
		public FieldString D125;
		public FieldString D126;
		public FieldString D127;
		public FieldString D128;
		public FieldString D129;
		public FieldString D130;
		public FieldString D131;
		public FieldString D132;
		public FieldString D133;
		public FieldString D134;
		public FieldString D135;
		public FieldString D136;
		public FieldString D137;
		public FieldString D138;
		public FieldString D139;
		public FieldString D140;
		public FieldString D141;
		public FieldString D142;
		public FieldString D143;
		public FieldString D144;
		public FieldString D145;
		public FieldString D146;
		public FieldString D147;
		public FieldString D148;
		public FieldString D149;
		public FieldString D150;
		public FieldString D151;
		public FieldString D152;
		public FieldString D153;
		public FieldString D154;
		public FieldString D155;
		public FieldString D156;
		public FieldString D157;
		public FieldString D158;
		public FieldString D159;
		public FieldString D160;
		public FieldString D161;
		public FieldString D162;
		public FieldString D163;
		public FieldString D164;
		public FieldString D165;
		public FieldString D166;
		public FieldString D167;
		public FieldString D168;
		public FieldString D169;
		public FieldString D170;
		public FieldString D171;
		public FieldString D172;
		public FieldString D173;
		public FieldString D174;
		public FieldString D175;
		public FieldString D176;
		public FieldString D177;
		public FieldString D178;
		public FieldString D179;
		public FieldString D180;
		public FieldString D181;
		public FieldString D182;
		public FieldString D183;
		public FieldString D184;
		public FieldString D185;
		public FieldString D186;
		public FieldString D187;
		public FieldString D188;
		public FieldString D189;
		public FieldString D190;
		public FieldString D191;
		public FieldString D192;
		public FieldString D193;
		public FieldString D194;
		public FieldString D195;
		public FieldString D196;
		public FieldString D197;
		public FieldString D198;
		public FieldString D199;
		public FieldString D200;
		public FieldString D201;
		public FieldString D202;
		public FieldString D203;
		public FieldString D204;
		public FieldString D205;
		public FieldString D206;
		public FieldString D207;
		public FieldString D208;
		public FieldString D209;
		public FieldString D210;
		public FieldString D211;
		public FieldString D212;
		public FieldString D213;
		public FieldString D214;
		public FieldString D215;
		public FieldString D216;
		public FieldString D217;
		public FieldString D218;
		public FieldString D219;
		public FieldString D220;
		public FieldString D221;
		public FieldString D222;
		public FieldString D223;
		public FieldString D224;
		public FieldString D225;
		public FieldString D226;
		public FieldString D227;
		public FieldString D228;
		public FieldString D229;
		public FieldString D230;
		public FieldString D231;
		public FieldString D232;
		public FieldString D233;
		public FieldString D234;
		public FieldString D235;
		public FieldString D236;
		public FieldString D237;
		public FieldString D238;
		public FieldString D239;
		public FieldString D240;
		public FieldString D241;
		public FieldString D242;
		public FieldString D243;
		public FieldString D244;
		public FieldString D245;
		public FieldString D246;
		public FieldString D247;
		public FieldString D248;
		public FieldString D249;
		public FieldString D250;
		public FieldString D251;
		public FieldString D252;
		public FieldString D253;
		public FieldString D254;
		public FieldString D255;
		public FieldString D256;
		public FieldString D257;
		public FieldString D258;
		public FieldString D259;
		public FieldString D260;
		public FieldString D261;
		public FieldString D262;
		public FieldString D263;
		public FieldString D264;
		public FieldString D265;
		public FieldString D266;
		public FieldString D267;
		public FieldString D268;
		public FieldString D269;
		public FieldString D270;
		public FieldString D271;
		public FieldString D272;
		public FieldString D273;
		public FieldString D274;
		public FieldString D275;
		public FieldString D276;
		public FieldString D277;
		public FieldString D278;
		public FieldString D279;
		public FieldString D280;
		public FieldString D281;
		public FieldString D282;
		public FieldString D283;
		public FieldString D284;
		public FieldString D285;
		public FieldString D286;
		public FieldString D287;
		public FieldString D288;
		public FieldString D289;
		public FieldString D290;
		public FieldString D291;
		public FieldString D292;
		public FieldString D293;
		public FieldString D294;
		public FieldString D295;
		public FieldString D296;
		public FieldString D297;
		public FieldString D298;
		/// <summary>
		/// Highest numbered column. There is no D00 and no D300, so a loop over the numbers runs
		/// from 1 to 299 inclusive, 299 passes, and reaches every D field exactly once.
		/// </summary>
		public FieldString D299;

		/// <summary>
		/// Handle for the single index, whose name string is USERID and whose key is the USERID
		/// column. It stays null until InitIndexes runs. It holds the value returned by the chained
		/// _ call, not the bare result of Index.
		/// </summary>
		public IndexBTree _USERID;


		/// <summary>
		/// This constructor sets only the table name and does not itself call InitFields or
		/// InitIndexes. The column and index fields keep their default null until those overrides
		/// run.
		/// </summary>
		public USERDEB()
		{
			// The name string matches the class name exactly. Each column likewise gets a string
			// equal to its field identifier, while the index field carries a leading underscore
			// that its name string lacks.
			this.Name = "USERDEB";
		}

		/// <summary>
		/// Creates all 300 column descriptors through the base String helper, in declaration order:
		/// USERID first, then D01 up to D299. Each result is stored in the matching field. Every
		/// call passes null for the last two arguments. A new column needs both a declaration above
		/// and a line here; declaring a field without assigning it leaves that field null.
		/// </summary>
		public override void InitFields()
		{
			// USERID gets 8 as its second argument, against 16 for every D column. This assignment
			// has to happen before InitIndexes reads this.USERID, otherwise the index is handed
			// null.
			this.USERID = String("USERID", 8, null, null);
			// From here each line repeats one pattern: the string equals the field name and the
			// second argument is 16. Summed over all second arguments, the file declares 8 + 299 ×
			// 16 = 8 + 4784 = 4792.
			this.D01 = String("D01", 16, null, null);
			this.D02 = String("D02", 16, null, null);
			this.D03 = String("D03", 16, null, null);
			this.D04 = String("D04", 16, null, null);
			this.D05 = String("D05", 16, null, null);
			this.D06 = String("D06", 16, null, null);
			this.D07 = String("D07", 16, null, null);
			this.D08 = String("D08", 16, null, null);
			this.D09 = String("D09", 16, null, null);
			this.D10 = String("D10", 16, null, null);
			this.D11 = String("D11", 16, null, null);
			this.D12 = String("D12", 16, null, null);
			this.D13 = String("D13", 16, null, null);
			this.D14 = String("D14", 16, null, null);
			this.D15 = String("D15", 16, null, null);
			this.D16 = String("D16", 16, null, null);
			this.D17 = String("D17", 16, null, null);
			this.D18 = String("D18", 16, null, null);
			this.D19 = String("D19", 16, null, null);
			this.D20 = String("D20", 16, null, null);
			this.D21 = String("D21", 16, null, null);
			this.D22 = String("D22", 16, null, null);
			this.D23 = String("D23", 16, null, null);
			this.D24 = String("D24", 16, null, null);
			this.D25 = String("D25", 16, null, null);
			this.D26 = String("D26", 16, null, null);
			this.D27 = String("D27", 16, null, null);
			this.D28 = String("D28", 16, null, null);
			this.D29 = String("D29", 16, null, null);
			this.D30 = String("D30", 16, null, null);
			this.D31 = String("D31", 16, null, null);
			this.D32 = String("D32", 16, null, null);
			this.D33 = String("D33", 16, null, null);
			this.D34 = String("D34", 16, null, null);
			this.D35 = String("D35", 16, null, null);
			this.D36 = String("D36", 16, null, null);
			this.D37 = String("D37", 16, null, null);
			this.D38 = String("D38", 16, null, null);
			this.D39 = String("D39", 16, null, null);
			this.D40 = String("D40", 16, null, null);
			this.D41 = String("D41", 16, null, null);
			this.D42 = String("D42", 16, null, null);
			this.D43 = String("D43", 16, null, null);
			this.D44 = String("D44", 16, null, null);
			this.D45 = String("D45", 16, null, null);
			this.D46 = String("D46", 16, null, null);
			this.D47 = String("D47", 16, null, null);
			this.D48 = String("D48", 16, null, null);
			this.D49 = String("D49", 16, null, null);
			this.D50 = String("D50", 16, null, null);
			this.D51 = String("D51", 16, null, null);
			this.D52 = String("D52", 16, null, null);
			this.D53 = String("D53", 16, null, null);
			this.D54 = String("D54", 16, null, null);
			this.D55 = String("D55", 16, null, null);
			this.D56 = String("D56", 16, null, null);
			this.D57 = String("D57", 16, null, null);
			this.D58 = String("D58", 16, null, null);
			this.D59 = String("D59", 16, null, null);
			this.D60 = String("D60", 16, null, null);
			this.D61 = String("D61", 16, null, null);
			this.D62 = String("D62", 16, null, null);
			this.D63 = String("D63", 16, null, null);
			this.D64 = String("D64", 16, null, null);
			this.D65 = String("D65", 16, null, null);
			this.D66 = String("D66", 16, null, null);
			this.D67 = String("D67", 16, null, null);
			this.D68 = String("D68", 16, null, null);
			this.D69 = String("D69", 16, null, null);
			this.D70 = String("D70", 16, null, null);
			this.D71 = String("D71", 16, null, null);
			this.D72 = String("D72", 16, null, null);
			this.D73 = String("D73", 16, null, null);
			this.D74 = String("D74", 16, null, null);
			this.D75 = String("D75", 16, null, null);
			this.D76 = String("D76", 16, null, null);
			this.D77 = String("D77", 16, null, null);
			this.D78 = String("D78", 16, null, null);
			this.D79 = String("D79", 16, null, null);
			this.D80 = String("D80", 16, null, null);
			this.D81 = String("D81", 16, null, null);
			this.D82 = String("D82", 16, null, null);
			this.D83 = String("D83", 16, null, null);
			this.D84 = String("D84", 16, null, null);
			this.D85 = String("D85", 16, null, null);
			this.D86 = String("D86", 16, null, null);
			this.D87 = String("D87", 16, null, null);
			this.D88 = String("D88", 16, null, null);
			this.D89 = String("D89", 16, null, null);
			this.D90 = String("D90", 16, null, null);
			this.D91 = String("D91", 16, null, null);
			this.D92 = String("D92", 16, null, null);
			this.D93 = String("D93", 16, null, null);
			this.D94 = String("D94", 16, null, null);
			this.D95 = String("D95", 16, null, null);
			this.D96 = String("D96", 16, null, null);
			this.D97 = String("D97", 16, null, null);
			this.D98 = String("D98", 16, null, null);
			// Last padded name in the assignments. The next line switches to three digits with no
			// leading zero, matching the declarations.
			this.D99 = String("D99", 16, null, null);
			// D100 to D299 keep the same 16 argument and the same null pair. Only the digit count
			// in the name changes.
			this.D100 = String("D100", 16, null, null);
			this.D101 = String("D101", 16, null, null);
			this.D102 = String("D102", 16, null, null);
			this.D103 = String("D103", 16, null, null);
			this.D104 = String("D104", 16, null, null);
			this.D105 = String("D105", 16, null, null);
			this.D106 = String("D106", 16, null, null);
			this.D107 = String("D107", 16, null, null);
			this.D108 = String("D108", 16, null, null);
			this.D109 = String("D109", 16, null, null);
			this.D110 = String("D110", 16, null, null);
			this.D111 = String("D111", 16, null, null);
			this.D112 = String("D112", 16, null, null);
			this.D113 = String("D113", 16, null, null);
			this.D114 = String("D114", 16, null, null);
			this.D115 = String("D115", 16, null, null);
			this.D116 = String("D116", 16, null, null);
			this.D117 = String("D117", 16, null, null);
			this.D118 = String("D118", 16, null, null);
			this.D119 = String("D119", 16, null, null);
			this.D120 = String("D120", 16, null, null);
			this.D121 = String("D121", 16, null, null);
			this.D122 = String("D122", 16, null, null);
			this.D123 = String("D123", 16, null, null);
			this.D124 = String("D124", 16, null, null);
			this.D125 = String("D125", 16, null, null);
			this.D126 = String("D126", 16, null, null);
			this.D127 = String("D127", 16, null, null);
			this.D128 = String("D128", 16, null, null);
			this.D129 = String("D129", 16, null, null);
			this.D130 = String("D130", 16, null, null);
			this.D131 = String("D131", 16, null, null);
			this.D132 = String("D132", 16, null, null);
			this.D133 = String("D133", 16, null, null);
			this.D134 = String("D134", 16, null, null);
			this.D135 = String("D135", 16, null, null);
			this.D136 = String("D136", 16, null, null);
			this.D137 = String("D137", 16, null, null);
			this.D138 = String("D138", 16, null, null);
			this.D139 = String("D139", 16, null, null);
			this.D140 = String("D140", 16, null, null);
			this.D141 = String("D141", 16, null, null);
			this.D142 = String("D142", 16, null, null);
			this.D143 = String("D143", 16, null, null);
			this.D144 = String("D144", 16, null, null);
			this.D145 = String("D145", 16, null, null);
			this.D146 = String("D146", 16, null, null);
			this.D147 = String("D147", 16, null, null);
			this.D148 = String("D148", 16, null, null);
			this.D149 = String("D149", 16, null, null);
			this.D150 = String("D150", 16, null, null);
			this.D151 = String("D151", 16, null, null);
			this.D152 = String("D152", 16, null, null);
			this.D153 = String("D153", 16, null, null);
			this.D154 = String("D154", 16, null, null);
			this.D155 = String("D155", 16, null, null);
			this.D156 = String("D156", 16, null, null);
			this.D157 = String("D157", 16, null, null);
			this.D158 = String("D158", 16, null, null);
			this.D159 = String("D159", 16, null, null);
			this.D160 = String("D160", 16, null, null);
			this.D161 = String("D161", 16, null, null);
			this.D162 = String("D162", 16, null, null);
			this.D163 = String("D163", 16, null, null);
			this.D164 = String("D164", 16, null, null);
			this.D165 = String("D165", 16, null, null);
			this.D166 = String("D166", 16, null, null);
			this.D167 = String("D167", 16, null, null);
			this.D168 = String("D168", 16, null, null);
			this.D169 = String("D169", 16, null, null);
			this.D170 = String("D170", 16, null, null);
			this.D171 = String("D171", 16, null, null);
			this.D172 = String("D172", 16, null, null);
			this.D173 = String("D173", 16, null, null);
			this.D174 = String("D174", 16, null, null);
			this.D175 = String("D175", 16, null, null);
			this.D176 = String("D176", 16, null, null);
			this.D177 = String("D177", 16, null, null);
			this.D178 = String("D178", 16, null, null);
			this.D179 = String("D179", 16, null, null);
			this.D180 = String("D180", 16, null, null);
			this.D181 = String("D181", 16, null, null);
			this.D182 = String("D182", 16, null, null);
			this.D183 = String("D183", 16, null, null);
			this.D184 = String("D184", 16, null, null);
			this.D185 = String("D185", 16, null, null);
			this.D186 = String("D186", 16, null, null);
			this.D187 = String("D187", 16, null, null);
			this.D188 = String("D188", 16, null, null);
			this.D189 = String("D189", 16, null, null);
			this.D190 = String("D190", 16, null, null);
			this.D191 = String("D191", 16, null, null);
			this.D192 = String("D192", 16, null, null);
			this.D193 = String("D193", 16, null, null);
			this.D194 = String("D194", 16, null, null);
			this.D195 = String("D195", 16, null, null);
			this.D196 = String("D196", 16, null, null);
			this.D197 = String("D197", 16, null, null);
			this.D198 = String("D198", 16, null, null);
			this.D199 = String("D199", 16, null, null);
			this.D200 = String("D200", 16, null, null);
			this.D201 = String("D201", 16, null, null);
			this.D202 = String("D202", 16, null, null);
			this.D203 = String("D203", 16, null, null);
			this.D204 = String("D204", 16, null, null);
			this.D205 = String("D205", 16, null, null);
			this.D206 = String("D206", 16, null, null);
			this.D207 = String("D207", 16, null, null);
			this.D208 = String("D208", 16, null, null);
			this.D209 = String("D209", 16, null, null);
			this.D210 = String("D210", 16, null, null);
			this.D211 = String("D211", 16, null, null);
			this.D212 = String("D212", 16, null, null);
			this.D213 = String("D213", 16, null, null);
			this.D214 = String("D214", 16, null, null);
			this.D215 = String("D215", 16, null, null);
			this.D216 = String("D216", 16, null, null);
			this.D217 = String("D217", 16, null, null);
			this.D218 = String("D218", 16, null, null);
			this.D219 = String("D219", 16, null, null);
			this.D220 = String("D220", 16, null, null);
			this.D221 = String("D221", 16, null, null);
			this.D222 = String("D222", 16, null, null);
			this.D223 = String("D223", 16, null, null);
			this.D224 = String("D224", 16, null, null);
			this.D225 = String("D225", 16, null, null);
			this.D226 = String("D226", 16, null, null);
			this.D227 = String("D227", 16, null, null);
			this.D228 = String("D228", 16, null, null);
			this.D229 = String("D229", 16, null, null);
			this.D230 = String("D230", 16, null, null);
			this.D231 = String("D231", 16, null, null);
			this.D232 = String("D232", 16, null, null);
			this.D233 = String("D233", 16, null, null);
			this.D234 = String("D234", 16, null, null);
			this.D235 = String("D235", 16, null, null);
			this.D236 = String("D236", 16, null, null);
			this.D237 = String("D237", 16, null, null);
			this.D238 = String("D238", 16, null, null);
			this.D239 = String("D239", 16, null, null);
			this.D240 = String("D240", 16, null, null);
			this.D241 = String("D241", 16, null, null);
			this.D242 = String("D242", 16, null, null);
			this.D243 = String("D243", 16, null, null);
			this.D244 = String("D244", 16, null, null);
			this.D245 = String("D245", 16, null, null);
			this.D246 = String("D246", 16, null, null);
			this.D247 = String("D247", 16, null, null);
			this.D248 = String("D248", 16, null, null);
			this.D249 = String("D249", 16, null, null);
			this.D250 = String("D250", 16, null, null);
			this.D251 = String("D251", 16, null, null);
			this.D252 = String("D252", 16, null, null);
			this.D253 = String("D253", 16, null, null);
			this.D254 = String("D254", 16, null, null);
			this.D255 = String("D255", 16, null, null);
			this.D256 = String("D256", 16, null, null);
			this.D257 = String("D257", 16, null, null);
			this.D258 = String("D258", 16, null, null);
			this.D259 = String("D259", 16, null, null);
			this.D260 = String("D260", 16, null, null);
			this.D261 = String("D261", 16, null, null);
			this.D262 = String("D262", 16, null, null);
			this.D263 = String("D263", 16, null, null);
			this.D264 = String("D264", 16, null, null);
			this.D265 = String("D265", 16, null, null);
			this.D266 = String("D266", 16, null, null);
			this.D267 = String("D267", 16, null, null);
			this.D268 = String("D268", 16, null, null);
			this.D269 = String("D269", 16, null, null);
			this.D270 = String("D270", 16, null, null);
			this.D271 = String("D271", 16, null, null);
			this.D272 = String("D272", 16, null, null);
			this.D273 = String("D273", 16, null, null);
			this.D274 = String("D274", 16, null, null);
			this.D275 = String("D275", 16, null, null);
			this.D276 = String("D276", 16, null, null);
			this.D277 = String("D277", 16, null, null);
			this.D278 = String("D278", 16, null, null);
			this.D279 = String("D279", 16, null, null);
			this.D280 = String("D280", 16, null, null);
			this.D281 = String("D281", 16, null, null);
			this.D282 = String("D282", 16, null, null);
			this.D283 = String("D283", 16, null, null);
			this.D284 = String("D284", 16, null, null);
			this.D285 = String("D285", 16, null, null);
			this.D286 = String("D286", 16, null, null);
			this.D287 = String("D287", 16, null, null);
			this.D288 = String("D288", 16, null, null);
			this.D289 = String("D289", 16, null, null);
			this.D290 = String("D290", 16, null, null);
			this.D291 = String("D291", 16, null, null);
			this.D292 = String("D292", 16, null, null);
			this.D293 = String("D293", 16, null, null);
			this.D294 = String("D294", 16, null, null);
			this.D295 = String("D295", 16, null, null);
			this.D296 = String("D296", 16, null, null);
			this.D297 = String("D297", 16, null, null);
			this.D298 = String("D298", 16, null, null);
			// Final column. A column added after D299 goes after this line and needs its own field
			// above, since nothing here generates these entries from a count.
			this.D299 = String("D299", 16, null, null);
		}

		/// <summary>
		/// Builds the table's one index from this.USERID, so it relies on InitFields having run
		/// first; called earlier, it hands null to the _ call. The false third argument to Index
		/// has its effect defined by Index in Table.
		/// </summary>
		public override void InitIndexes()
		{
			// Index takes the name USERID and Ascending, and the chained _ call pairs the USERID
			// column with Ascending. Both directions are the same here, and the value stored is
			// what the chained call returns. To key the index on another column, only the field
			// passed to _ changes, but the name string would then no longer match the column the
			// index covers.
			this._USERID = Index("USERID", Direction.Ascending, false)._(this.USERID, Direction.Ascending);
		}
	}
}
