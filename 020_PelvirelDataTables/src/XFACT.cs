/*
 * Typed row over FSID, FACTNR, BEDRAG, USERID, two date columns, ARCHIEF and FactuurType. Each
 * property reads through a getter that matches its type and writes through FieldPut. Lookups go by
 * the FSID or FACTNR order, and each seek switches to its order first.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class XFACT : DecoratedDbTable, IStronglyTypedDbTable
	{
		public XFACT()
			: base(null)
		{
		}

		public XFACT(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long FSID
		{
			get { return FieldGetLI("FSID"); }
			set { FieldPut("FSID", value); }
		}

		public string FACTNR
		{
			get { return FieldGetC("FACTNR"); }
			set { FieldPut("FACTNR", value); }
		}

		/// <summary>
		/// Double read through FieldGetF.
		/// </summary>
		public Double BEDRAG
		{
			get { return FieldGetF("BEDRAG"); }
			set { FieldPut("BEDRAG", value); }
		}

		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		/// <summary>
		/// DATUM uses FieldGetTS while FACTDAT uses FieldGetD, although both return a DateTime.
		/// </summary>
		public System.DateTime DATUM
		{
			get { return FieldGetTS("DATUM"); }
			set { FieldPut("DATUM", value); }
		}

		public System.DateTime FACTDAT
		{
			get { return FieldGetD("FACTDAT"); }
			set { FieldPut("FACTDAT", value); }
		}

		public bool ARCHIEF
		{
			get { return FieldGetL("ARCHIEF"); }
			set { FieldPut("ARCHIEF", value); }
		}

		public int FactuurType
		{
			get { return FieldGetI("FactuurType"); }
			set { FieldPut("FactuurType", value); }
		}



		public bool SetOrderFast_FSID()
		{
			return SetOrderFast("FSID");
		}

		public bool SetOrderFast_FACTNR()
		{
			return SetOrderFast("FACTNR");
		}



		public bool Seek_FSID(long fsid)
		{
			((DbTable)this).SetOrderFast("FSID");
			return SeekIgnoreNullValues("fsid", fsid);
		}

		/// <summary>
		/// FACTNR is a string column, so the key comes in as a SeekString and is passed as
		/// ("factnr", factnr).
		/// </summary>
		public bool Seek_FACTNR(SeekString factnr)
		{
			((DbTable)this).SetOrderFast("FACTNR");
			return SeekIgnoreNullValues("factnr", factnr);
		}
	}
}
