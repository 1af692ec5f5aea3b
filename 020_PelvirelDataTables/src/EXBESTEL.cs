/*
 * Typed wrapper over a DbTable that links a local PARTIJNR to an external EXPARTIJNR, with
 * supplier code, status, last-sent timestamp and version columns. It can order and seek by either
 * number, in both cases with the supplier code as an optional second key part.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXBESTEL : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EXBESTEL() : base(null)
		{
		}
		
		public EXBESTEL(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public long PARTIJNR
		{
			get
			{
				return FieldGetLI("PARTIJNR");
			}
			set
			{
				FieldPut("PARTIJNR", value);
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
		
		public int STATUSLOC
		{
			get
			{
				return FieldGetI("STATUSLOC");
			}
			set
			{
				FieldPut("STATUSLOC", value);
			}
		}
		
		public DateTime LASTSENT
		{
			get
			{
				return FieldGetTS("LASTSENT");
			}
			set
			{
				FieldPut("LASTSENT", value);
			}
		}
		
		public long EXVERSION
		{
			get
			{
				return FieldGetLI("EXVERSION");
			}
			set
			{
				FieldPut("EXVERSION", value);
			}
		}
		
		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		}
		
		public bool SetOrderFast_EXPARTIJNR()
		{
			return SetOrderFast("EXPARTIJNR");
		}
		
		/// <summary>
		/// Seeks on the PARTIJNR order with the number and, when given, the supplier code. levcod
		/// defaults to null, so a caller can pass the number alone; null handling is left to
		/// SeekIgnoreNullValues.
		/// </summary>
		public bool Seek_PARTIJNR(long partijnr, SeekString? levcod=null)
		{
			this.SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues("partijnr", partijnr, "levcod", levcod);
		}
		
		public bool Seek_EXPARTIJNR(long expartijnr, SeekString? levcod=null)
		{
			this.SetOrderFast("EXPARTIJNR");
			return SeekIgnoreNullValues("expartijnr", expartijnr, "levcod", levcod);
		}
	} // EXBESTEL

} // Pelvirel.Data.Tables
