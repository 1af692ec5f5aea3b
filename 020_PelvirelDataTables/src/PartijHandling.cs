/*
 * Typed wrapper for rows with a long Id, a long PartijNr, a HandlingCode string, a double
 * HandlingPrijs and an int PriceConfigType, located through an order named primarykey.
 */
namespace Pelvirel.Data.Tables
{
	public class PartijHandling : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public PartijHandling() : base((global::Pelvirel.DbTable)null) { }
		public PartijHandling(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public long Id
		{
			get
			{
				return base.FieldGetLI("Id");
			}
			set
			{
				base.FieldPut("Id", value);
			}
		}

		public long PartijNr
		{
			get
			{
				return base.FieldGetLI("PartijNr");
			}
			set
			{
				base.FieldPut("PartijNr", value);
			}
		}

		public string HandlingCode
		{
			get
			{
				return base.FieldGetC("HandlingCode");
			}
			set
			{
				base.FieldPut("HandlingCode", value);
			}
		}

		public double HandlingPrijs
		{
			get
			{
				return base.FieldGetF("HandlingPrijs");
			}
			set
			{
				base.FieldPut("HandlingPrijs", value);
			}
		}

		public int PriceConfigType
		{
			get
			{
				// PriceConfigType is an int column read with FieldGetI.
				return base.FieldGetI("PriceConfigType");
			}
			set
			{
				base.FieldPut("PriceConfigType", value);
			}
		}

		public bool SetOrderFast_primarykey()
		{
			return base.SetOrderFast("primarykey");
		}

		/// <summary>
		/// The key is typed object, so any value can be passed. Seek_primarykey(5L) switches to the
		/// primarykey order and sends ("id", 5L), leaving it to the base seek to match the key's
		/// type.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("primarykey");
			return base.SeekIgnoreNullValues("id", id);
		}

	}

}
