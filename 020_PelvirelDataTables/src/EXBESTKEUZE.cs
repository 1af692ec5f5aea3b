/*
 * Typed wrapper over a DbTable that pairs an external supplier code with an external lot number
 * and an OVERNEMEN flag, ordered and sought by EXLEVCOD.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXBESTKEUZE : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EXBESTKEUZE() : base(null)
		{
		}
		
		public EXBESTKEUZE(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public string EXLEVCOD
		{
			get
			{
				return FieldGetC("EXLEVCOD");
			}
			set
			{
				FieldPut("EXLEVCOD", value);
			}
		}
		
		public long EXPARTIJNR
		{
			get
			{
				return FieldGetLI("EXPARTIJNR");
			}
			set
			{
				FieldPut("EXPARTIJNR", value);
			}
		}
		
		public bool OVERNEMEN
		{
			get
			{
				return FieldGetL("OVERNEMEN");
			}
			set
			{
				FieldPut("OVERNEMEN", value);
			}
		}
		
		public bool SetOrderFast_EXLEVCOD()
		{
			return SetOrderFast("EXLEVCOD");
		}
		
		/// <summary>
		/// Here the supplier code is the required first key part and the lot number the optional
		/// second. This is the reverse of the number-first seeks in EXBESTEL and EXBESTVERD.
		/// </summary>
		public bool Seek_EXLEVCOD(SeekString exlevcod, long? expartijnr=null)
		{
			this.SetOrderFast("EXLEVCOD");
			return SeekIgnoreNullValues("exlevcod", exlevcod, "expartijnr", expartijnr);
		}
	} // EXBESTKEUZE

} // Pelvirel.Data.Tables
