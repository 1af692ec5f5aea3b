/*
 * Typed wrapper for rows holding two long numbers, a CREATED timestamp and a short TYPE, with
 * seeks by OLDPARTNR or by CREATED; columns are read and written through the base FieldGet helpers
 * and FieldPut.
 */
namespace Pelvirel.Data.Tables
{
	public class PARTIJLINK : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public PARTIJLINK() : base((global::Pelvirel.DbTable)null) { }
		public PARTIJLINK(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public long OLDPARTNR
		{
			get
			{
				return base.FieldGetLI("OLDPARTNR");
			}
			set
			{
				base.FieldPut("OLDPARTNR", value);
			}
		}

		public long NEWPARTNR
		{
			get
			{
				return base.FieldGetLI("NEWPARTNR");
			}
			set
			{
				base.FieldPut("NEWPARTNR", value);
			}
		}

		public global::System.DateTime CREATED
		{
			get
			{
				// FieldGetTS returns the column as a DateTime, and the setter uses the DateTime
				// overload of FieldPut.
				return base.FieldGetTS("CREATED");
			}
			set
			{
				base.FieldPut("CREATED", value);
			}
		}

		public short TYPE
		{
			get
			{
				return base.FieldGetSI("TYPE");
			}
			set
			{
				base.FieldPut("TYPE", value);
			}
		}

		public bool SetOrderFast_OLDPARTNR()
		{
			return base.SetOrderFast("OLDPARTNR");
		}

		public bool SetOrderFast_CREATED()
		{
			return base.SetOrderFast("CREATED");
		}

		public bool Seek_OLDPARTNR(long oldpartnr)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("OLDPARTNR");
			// Single-key seek: only the oldpartnr pair is passed, after switching to the OLDPARTNR
			// order, which stays active afterwards.
			return base.SeekIgnoreNullValues("oldpartnr", oldpartnr);
		}

		public bool Seek_CREATED(global::System.DateTime created)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("CREATED");
			return base.SeekIgnoreNullValues("created", created);
		}

	}

}
