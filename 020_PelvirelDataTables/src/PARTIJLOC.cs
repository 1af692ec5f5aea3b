/*
 * Typed wrapper for rows keyed by a LOCCODE string, exposing text, double, short, int and bool
 * columns through the base FieldGet helpers and FieldPut. Three orders are available: LOCCODE,
 * CLUSTERID and VRDLOCCODE. Each order has a SetOrderFast_ method that reports the base result and
 * a Seek_ method that switches order and then seeks.
 */
namespace Pelvirel.Data.Tables
{
	public class PARTIJLOC : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public PARTIJLOC() : base((global::Pelvirel.DbTable)null) { }
		public PARTIJLOC(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public string LOCCODE
		{
			get
			{
				return base.FieldGetC("LOCCODE");
			}
			set
			{
				base.FieldPut("LOCCODE", value);
			}
		}

		public string LOCTXT
		{
			get
			{
				return base.FieldGetC("LOCTXT");
			}
			set
			{
				base.FieldPut("LOCTXT", value);
			}
		}

		public double M2COUNT
		{
			get
			{
				// M2COUNT, M2PRICE and VOLUME all go through FieldGetF and so come back as double.
				return base.FieldGetF("M2COUNT");
			}
			set
			{
				base.FieldPut("M2COUNT", value);
			}
		}

		public double M2PRICE
		{
			get
			{
				return base.FieldGetF("M2PRICE");
			}
			set
			{
				base.FieldPut("M2PRICE", value);
			}
		}

		public short PRIORITEIT
		{
			get
			{
				return base.FieldGetSI("PRIORITEIT");
			}
			set
			{
				base.FieldPut("PRIORITEIT", value);
			}
		}

		public short CLUSTERID
		{
			get
			{
				return base.FieldGetSI("CLUSTERID");
			}
			set
			{
				base.FieldPut("CLUSTERID", value);
			}
		}

		public bool BULK
		{
			get
			{
				return base.FieldGetL("BULK");
			}
			set
			{
				base.FieldPut("BULK", value);
			}
		}

		public double VOLUME
		{
			get
			{
				return base.FieldGetF("VOLUME");
			}
			set
			{
				base.FieldPut("VOLUME", value);
			}
		}

		public int GRIDCOLOR
		{
			get
			{
				return base.FieldGetI("GRIDCOLOR");
			}
			set
			{
				base.FieldPut("GRIDCOLOR", value);
			}
		}

		public string VRDLOCCODE
		{
			get
			{
				return base.FieldGetC("VRDLOCCODE");
			}
			set
			{
				base.FieldPut("VRDLOCCODE", value);
			}
		}

		public int CLSTATUSID
		{
			get
			{
				return base.FieldGetI("CLSTATUSID");
			}
			set
			{
				base.FieldPut("CLSTATUSID", value);
			}
		}

		public bool NegeerBijLeegmaken
		{
			get
			{
				// Mixed-case column name; it is passed to FieldGetL and FieldPut exactly as
				// written, like every other column name here.
				return base.FieldGetL("NegeerBijLeegmaken");
			}
			set
			{
				base.FieldPut("NegeerBijLeegmaken", value);
			}
		}

		public bool SetOrderFast_LOCCODE()
		{
			return base.SetOrderFast("LOCCODE");
		}

		public bool SetOrderFast_CLUSTERID()
		{
			return base.SetOrderFast("CLUSTERID");
		}

		public bool SetOrderFast_VRDLOCCODE()
		{
			return base.SetOrderFast("VRDLOCCODE");
		}

		public bool Seek_LOCCODE(global::Pelvirel.Data.Common.SeekString loccode)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("LOCCODE");
			return base.SeekIgnoreNullValues("loccode", loccode);
		}

		public bool Seek_CLUSTERID(short clusterid)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("CLUSTERID");
			// CLUSTERID is a short column, so the key is a short: Seek_CLUSTERID(3) passes
			// ("clusterid", (short)3) after switching to the CLUSTERID order.
			return base.SeekIgnoreNullValues("clusterid", clusterid);
		}

		public bool Seek_VRDLOCCODE(global::Pelvirel.Data.Common.SeekString vrdloccode, global::Pelvirel.Data.Common.SeekString? loccode = null)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("VRDLOCCODE");
			// The VRDLOCCODE order takes an optional second key: Seek_VRDLOCCODE(v) sends
			// ("vrdloccode", v, "loccode", null), while Seek_VRDLOCCODE(v, l) also supplies the
			// loccode value.
			return base.SeekIgnoreNullValues("vrdloccode", vrdloccode, "loccode", loccode);
		}

	}

}
