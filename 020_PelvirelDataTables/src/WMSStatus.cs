/*
 * Typed row over an ID, a Zone string and three int counters, all read through type-matched base
 * getters and written through FieldPut. Lookups go by the ID order or the Zone order, and each
 * seek switches to its order itself.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WMSStatus : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WMSStatus()
			: base(null)
		{
		}

		public WMSStatus(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long ID
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		public string Zone
		{
			get { return FieldGetC("Zone"); }
			set { FieldPut("Zone", value); }
		}

		/// <summary>
		/// The three counter columns below are all int values read through FieldGetI.
		/// </summary>
		public int AantalKratten
		{
			get { return FieldGetI("AantalKratten"); }
			set { FieldPut("AantalKratten", value); }
		}

		public int AantalWaterPicks
		{
			get { return FieldGetI("AantalWaterPicks"); }
			set { FieldPut("AantalWaterPicks", value); }
		}

		public int AantalVerdeelControles
		{
			get { return FieldGetI("AantalVerdeelControles"); }
			set { FieldPut("AantalVerdeelControles", value); }
		}



		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		public bool SetOrderFast_Zone()
		{
			return SetOrderFast("Zone");
		}



		public bool Seek_ID(long id)
		{
			((DbTable)this).SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// Takes a SeekString rather than a plain string and passes it unchanged as the "zone" key
		/// value.
		/// </summary>
		public bool Seek_Zone(SeekString zone)
		{
			((DbTable)this).SetOrderFast("Zone");
			return SeekIgnoreNullValues("zone", zone);
		}
	}
}
