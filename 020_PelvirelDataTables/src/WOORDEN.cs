/*
 * Typed row over WOORD, PARTIJNR, ECHTPARTNR, WoordInGebruik and ReserveringHash. Three orders are
 * available (PARTIJNR, ECHTPARTNR and WoordInGebruik); each Seek_ method switches to its order and
 * then calls SeekIgnoreNullValues with one lower-case key pair.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WOORDEN : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WOORDEN()
			: base(null)
		{
		}

		public WOORDEN(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		/// <summary>
		/// WOORD itself has no order helper or seek here; lookups go through the other three
		/// columns.
		/// </summary>
		public string WOORD
		{
			get { return FieldGetC("WOORD"); }
			set { FieldPut("WOORD", value); }
		}

		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		public long ECHTPARTNR
		{
			get { return FieldGetLI("ECHTPARTNR"); }
			set { FieldPut("ECHTPARTNR", value); }
		}

		/// <summary>
		/// A bool column read through FieldGetL that also serves as an order name below.
		/// </summary>
		public bool WoordInGebruik
		{
			get { return FieldGetL("WoordInGebruik"); }
			set { FieldPut("WoordInGebruik", value); }
		}

		public int ReserveringHash
		{
			get { return FieldGetI("ReserveringHash"); }
			set { FieldPut("ReserveringHash", value); }
		}



		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		}

		public bool SetOrderFast_ECHTPARTNR()
		{
			return SetOrderFast("ECHTPARTNR");
		}

		public bool SetOrderFast_WoordInGebruik()
		{
			return SetOrderFast("WoordInGebruik");
		}



		public bool Seek_PARTIJNR(long partijnr)
		{
			((DbTable)this).SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues("partijnr", partijnr);
		}

		public bool Seek_ECHTPARTNR(long echtpartnr)
		{
			((DbTable)this).SetOrderFast("ECHTPARTNR");
			return SeekIgnoreNullValues("echtpartnr", echtpartnr);
		}

		/// <summary>
		/// Seeks by a bool key. Seek_WoordInGebruik(false) passes ("woordingebruik", false) on the
		/// WoordInGebruik order.
		/// </summary>
		public bool Seek_WoordInGebruik(bool woordingebruik)
		{
			((DbTable)this).SetOrderFast("WoordInGebruik");
			return SeekIgnoreNullValues("woordingebruik", woordingebruik);
		}
	}
}
