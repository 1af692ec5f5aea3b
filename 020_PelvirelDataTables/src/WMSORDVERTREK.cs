/*
 * Typed row over WMSID, BARCODE, VERTREK, CREATED and USERID columns, read through type-matched
 * base getters and written through FieldPut. Each Seek_ method switches to its named order before
 * calling SeekIgnoreNullValues.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WMSORDVERTREK : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WMSORDVERTREK()
			: base(null)
		{
		}

		public WMSORDVERTREK(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long WMSID
		{
			get { return FieldGetLI("WMSID"); }
			set { FieldPut("WMSID", value); }
		}

		public long BARCODE
		{
			get { return FieldGetLI("BARCODE"); }
			set { FieldPut("BARCODE", value); }
		}

		public System.DateTime VERTREK
		{
			get { return FieldGetTS("VERTREK"); }
			set { FieldPut("VERTREK", value); }
		}

		public System.DateTime CREATED
		{
			get { return FieldGetTS("CREATED"); }
			set { FieldPut("CREATED", value); }
		}

		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}



		public bool SetOrderFast_BARCODE()
		{
			return SetOrderFast("BARCODE");
		}

		public bool SetOrderFast_WMSID()
		{
			return SetOrderFast("WMSID");
		}



		public bool Seek_BARCODE(long barcode)
		{
			((DbTable)this).SetOrderFast("BARCODE");
			return SeekIgnoreNullValues("barcode", barcode);
		}

		/// <summary>
		/// Uses the WMSID order with a second key part. Seek_WMSID(5) passes ("wmsid", 5,
		/// "vertrek", null), and giving vertrek fills in that second part.
		/// </summary>
		public bool Seek_WMSID(long wmsid, DateTime? vertrek = null)
		{
			((DbTable)this).SetOrderFast("WMSID");
			return SeekIgnoreNullValues("wmsid", wmsid, "vertrek", vertrek);
		}
	}
}
