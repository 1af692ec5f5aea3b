/*
 * Typed row over UID, PARTIJNR, CREATED, USERID and EXPORT columns. Seeks first select the
 * PARTIJNR or EXPORT order, then pass a single lower-case key pair to SeekIgnoreNullValues.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WMSPARTIJFOTO : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WMSPARTIJFOTO()
			: base(null)
		{
		}

		public WMSPARTIJFOTO(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long UID
		{
			get { return FieldGetLI("UID"); }
			set { FieldPut("UID", value); }
		}

		/// <summary>
		/// PARTIJNR is a long read through FieldGetLI in this table, whereas WMSORDINT holds a
		/// column of the same name as a string.
		/// </summary>
		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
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

		public System.DateTime EXPORT
		{
			get { return FieldGetTS("EXPORT"); }
			set { FieldPut("EXPORT", value); }
		}



		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		}

		public bool SetOrderFast_EXPORT()
		{
			return SetOrderFast("EXPORT");
		}



		public bool Seek_PARTIJNR(long partijnr)
		{
			((DbTable)this).SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues("partijnr", partijnr);
		}

		/// <summary>
		/// Seeks on EXPORT alone; unlike Seek_EXPORT in WMSORDINT, there is no second key part
		/// here.
		/// </summary>
		public bool Seek_EXPORT(DateTime export)
		{
			((DbTable)this).SetOrderFast("EXPORT");
			return SeekIgnoreNullValues("export", export);
		}
	}
}
