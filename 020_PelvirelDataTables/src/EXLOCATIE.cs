/*
 * Typed wrapper over a DbTable of code and text pairs. Seek_CODE selects the CODE order and looks
 * up a row by its code, given as a SeekString.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXLOCATIE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Passes null to the base; the table to wrap is then supplied through SetDecorated.
		/// </summary>
		public EXLOCATIE() : base(null)
		{
		}
		
		public EXLOCATIE(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public string CODE
		{
			get
			{
				return FieldGetC("CODE");
			}
			set
			{
				FieldPut("CODE", value);
			}
		}
		
		public string TXT
		{
			get
			{
				return FieldGetC("TXT");
			}
			set
			{
				FieldPut("TXT", value);
			}
		}
		
		public bool SetOrderFast_CODE()
		{
			return SetOrderFast("CODE");
		}
		
		public bool Seek_CODE(SeekString code)
		{
			this.SetOrderFast("CODE");
			return SeekIgnoreNullValues("code", code);
		}
	} // EXLOCATIE

} // Pelvirel.Data.Tables
