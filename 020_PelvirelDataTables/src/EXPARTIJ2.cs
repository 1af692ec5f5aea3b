/*
 * Typed wrapper over a DbTable that maps a supplier code and a second external lot number, both
 * text, to a numeric BESTPARTNR. Rows are sought by supplier code and then by that number.
 */
using Pelvirel.Data.Tables;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXPARTIJ2 : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EXPARTIJ2() : base(null)
		{
		}
		
		public EXPARTIJ2(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public string LEVCOD
		{
			get
			{
				return FieldGetC("LEVCOD");
			}
			set
			{
				FieldPut("LEVCOD", value);
			}
		}
		
		public string EXPARTYNR2
		{
			get
			{
				return FieldGetC("EXPARTYNR2");
			}
			set
			{
				FieldPut("EXPARTYNR2", value);
			}
		}
		
		public long BESTPARTNR
		{
			get
			{
				return FieldGetLI("BESTPARTNR");
			}
			set
			{
				FieldPut("BESTPARTNR", value);
			}
		}
		
		public bool SetOrderFast_EXPARTYNR2()
		{
			return SetOrderFast("EXPARTYNR2");
		}
		
		/// <summary>
		/// The supplier code is required and the second lot number is optional. With expartynr2
		/// left null, the pair still goes to SeekIgnoreNullValues with a null value.
		/// </summary>
		public bool Seek_EXPARTYNR2(SeekString levcod, SeekString? expartynr2=null)
		{
			this.SetOrderFast("EXPARTYNR2");
			return SeekIgnoreNullValues("levcod", levcod, "expartynr2", expartynr2);
		}
	} // EXPARTIJ2

} // Pelvirel.Data.Tables
