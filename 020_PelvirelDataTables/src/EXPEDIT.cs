/*
 * Typed wrapper over a DbTable holding one row per DEBNR, with text, boolean, short and double
 * columns. Properties map one to one onto columns of the same name, each using the FieldGet call
 * that fits its C# type. Rows are found through the DEBNR order.
 */
using Pelvirel.Data.Tables;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXPEDIT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Passes null to the base, leaving the table to be given through SetDecorated.
		/// </summary>
		public EXPEDIT() : base(null)
		{
		}
		
		public EXPEDIT(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public string DEBNR
		{
			get
			{
				return FieldGetC("DEBNR");
			}
			set
			{
				FieldPut("DEBNR", value);
			}
		}
		
		/// <summary>
		/// The boolean columns KOLTXTIND, BEDRSCHAP, KGTELIND and DISKETTE are read through
		/// FieldGetL and written with FieldPut of a bool.
		/// </summary>
		public bool KOLTXTIND
		{
			get
			{
				return FieldGetL("KOLTXTIND");
			}
			set
			{
				FieldPut("KOLTXTIND", value);
			}
		}
		
		public bool BEDRSCHAP
		{
			get
			{
				return FieldGetL("BEDRSCHAP");
			}
			set
			{
				FieldPut("BEDRSCHAP", value);
			}
		}
		
		public string IDTEXT
		{
			get
			{
				return FieldGetC("IDTEXT");
			}
			set
			{
				FieldPut("IDTEXT", value);
			}
		}
		
		public string BEDRNR
		{
			get
			{
				return FieldGetC("BEDRNR");
			}
			set
			{
				FieldPut("BEDRNR", value);
			}
		}
		
		public string TRANSPORT
		{
			get
			{
				return FieldGetC("TRANSPORT");
			}
			set
			{
				FieldPut("TRANSPORT", value);
			}
		}
		
		public string GRENS
		{
			get
			{
				return FieldGetC("GRENS");
			}
			set
			{
				FieldPut("GRENS", value);
			}
		}
		
		public string EXPEDITEUR
		{
			get
			{
				return FieldGetC("EXPEDITEUR");
			}
			set
			{
				FieldPut("EXPEDITEUR", value);
			}
		}
		
		public string FIXEDCAR
		{
			get
			{
				return FieldGetC("FIXEDCAR");
			}
			set
			{
				FieldPut("FIXEDCAR", value);
			}
		}
		
		public string FCAR2
		{
			get
			{
				return FieldGetC("FCAR2");
			}
			set
			{
				FieldPut("FCAR2", value);
			}
		}
		
		/// <summary>
		/// The only floating-point column in this class, read through FieldGetF as a double.
		/// </summary>
		public double LIJNKORT
		{
			get
			{
				return FieldGetF("LIJNKORT");
			}
			set
			{
				FieldPut("LIJNKORT", value);
			}
		}
		
		public string LIJNTAAL
		{
			get
			{
				return FieldGetC("LIJNTAAL");
			}
			set
			{
				FieldPut("LIJNTAAL", value);
			}
		}
		
		public string FUSTREKCOD
		{
			get
			{
				return FieldGetC("FUSTREKCOD");
			}
			set
			{
				FieldPut("FUSTREKCOD", value);
			}
		}
		
		public bool KGTELIND
		{
			get
			{
				return FieldGetL("KGTELIND");
			}
			set
			{
				FieldPut("KGTELIND", value);
			}
		}
		
		public string BTWNRDEB
		{
			get
			{
				return FieldGetC("BTWNRDEB");
			}
			set
			{
				FieldPut("BTWNRDEB", value);
			}
		}
		
		/// <summary>
		/// LIDSTAAT, VERVOERCOD, STATCOD, TRANSCOD and VERKGEBIED are short columns read through
		/// FieldGetSI. A value assigned in C# must fit in a short, -32768 to 32767, before it
		/// reaches FieldPut.
		/// </summary>
		public short LIDSTAAT
		{
			get
			{
				return FieldGetSI("LIDSTAAT");
			}
			set
			{
				FieldPut("LIDSTAAT", value);
			}
		}
		
		public short VERVOERCOD
		{
			get
			{
				return FieldGetSI("VERVOERCOD");
			}
			set
			{
				FieldPut("VERVOERCOD", value);
			}
		}
		
		public short STATCOD
		{
			get
			{
				return FieldGetSI("STATCOD");
			}
			set
			{
				FieldPut("STATCOD", value);
			}
		}
		
		public short TRANSCOD
		{
			get
			{
				return FieldGetSI("TRANSCOD");
			}
			set
			{
				FieldPut("TRANSCOD", value);
			}
		}
		
		public string TRANSPTR
		{
			get
			{
				return FieldGetC("TRANSPTR");
			}
			set
			{
				FieldPut("TRANSPTR", value);
			}
		}
		
		public string LOSPLAATS
		{
			get
			{
				return FieldGetC("LOSPLAATS");
			}
			set
			{
				FieldPut("LOSPLAATS", value);
			}
		}
		
		public short VERKGEBIED
		{
			get
			{
				return FieldGetSI("VERKGEBIED");
			}
			set
			{
				FieldPut("VERKGEBIED", value);
			}
		}
		
		public bool DISKETTE
		{
			get
			{
				return FieldGetL("DISKETTE");
			}
			set
			{
				FieldPut("DISKETTE", value);
			}
		}
		
		/// <summary>
		/// Returns whether the DEBNR order could be selected; Seek_DEBNR does not check this.
		/// </summary>
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}
		
		/// <summary>
		/// Switches to the DEBNR order and seeks a single text key. The return value of
		/// SetOrderFast is ignored, so the result is that of the seek alone.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr)
		{
			this.SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr);
		}
	} // EXPEDIT

} // Pelvirel.Data.Tables
