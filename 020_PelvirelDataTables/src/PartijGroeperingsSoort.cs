/*
 * Typed wrapper for rows with three string columns, Id, VoorCod and AttributesToGroupBy, found
 * through the Id order.
 */
namespace Pelvirel.Data.Tables
{
	public class PartijGroeperingsSoort : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public PartijGroeperingsSoort() : base((global::Pelvirel.DbTable)null) { }
		public PartijGroeperingsSoort(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public string Id
		{
			get
			{
				return base.FieldGetC("Id");
			}
			set
			{
				base.FieldPut("Id", value);
			}
		}

		public string VoorCod
		{
			get
			{
				return base.FieldGetC("VoorCod");
			}
			set
			{
				base.FieldPut("VoorCod", value);
			}
		}

		public string AttributesToGroupBy
		{
			get
			{
				// AttributesToGroupBy comes back as one string from FieldGetC; any splitting into
				// separate attributes is left to the caller.
				return base.FieldGetC("AttributesToGroupBy");
			}
			set
			{
				base.FieldPut("AttributesToGroupBy", value);
			}
		}

		public bool SetOrderFast_Id()
		{
			return base.SetOrderFast("Id");
		}

		public bool Seek_Id(global::Pelvirel.Data.Common.SeekString id)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("Id");
			// The order is named Id while the key is passed as lowercase id; the Id order stays
			// active after the seek.
			return base.SeekIgnoreNullValues("id", id);
		}

	}

}
