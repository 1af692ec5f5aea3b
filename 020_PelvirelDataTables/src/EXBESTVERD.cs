/*
 * Typed wrapper over a DbTable that links a local BESTID to an external EXBESTID, with supplier
 * code, status, last-sent timestamp and version columns. It follows the same column and seek
 * pattern as EXBESTEL, keyed on BESTID and EXBESTID instead of lot numbers.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXBESTVERD : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EXBESTVERD() : base(null)
		{
		}
		
		public EXBESTVERD(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public long BESTID
		{
			get
			{
				return FieldGetLI("BESTID");
			}
			set
			{
				FieldPut("BESTID", value);
			}
		}
		
		public long EXBESTID
		{
			get
			{
				return FieldGetLI("EXBESTID");
			}
			set
			{
				FieldPut("EXBESTID", value);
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
		
		public bool SetOrderFast_BESTID()
		{
			return SetOrderFast("BESTID");
		}
		
		public bool SetOrderFast_EXBESTID()
		{
			return SetOrderFast("EXBESTID");
		}
		
		public bool Seek_BESTID(long bestid, SeekString? levcod=null)
		{
			this.SetOrderFast("BESTID");
			return SeekIgnoreNullValues("bestid", bestid, "levcod", levcod);
		}
		
		/// <summary>
		/// Selects the EXBESTID order, then seeks with the external id and the optional supplier
		/// code as the second key part. The return value of SetOrderFast is discarded, and only the
		/// seek's result is returned.
		/// </summary>
		public bool Seek_EXBESTID(long exbestid, SeekString? levcod=null)
		{
			this.SetOrderFast("EXBESTID");
			return SeekIgnoreNullValues("exbestid", exbestid, "levcod", levcod);
		}
	} // EXBESTVERD

} // Pelvirel.Data.Tables
