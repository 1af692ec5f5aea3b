/*
 * Typed wrapper for rows linking a long PartijNr to a LandCod string with two bool flags,
 * searchable by PartijNr alone, by PartijNr plus LandCod, or by Hidden.
 */
namespace Pelvirel.Data.Tables
{
	public class PartijLandInstelling : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		public PartijLandInstelling() : base((global::Pelvirel.DbTable)null) { }
		public PartijLandInstelling(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public long ID
		{
			get
			{
				return base.FieldGetLI("ID");
			}
			set
			{
				base.FieldPut("ID", value);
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

		public string LandCod
		{
			get
			{
				return base.FieldGetC("LandCod");
			}
			set
			{
				base.FieldPut("LandCod", value);
			}
		}

		public bool Hidden
		{
			get
			{
				// Hidden and NietInsturenVoorraadKeurenXML are logical columns read into bool via
				// FieldGetL.
				return base.FieldGetL("Hidden");
			}
			set
			{
				base.FieldPut("Hidden", value);
			}
		}

		public bool NietInsturenVoorraadKeurenXML
		{
			get
			{
				return base.FieldGetL("NietInsturenVoorraadKeurenXML");
			}
			set
			{
				base.FieldPut("NietInsturenVoorraadKeurenXML", value);
			}
		}

		public bool SetOrderFast_PartijNr()
		{
			return base.SetOrderFast("PartijNr");
		}

		public bool SetOrderFast_PartijNrLandCod()
		{
			// Switches to the composite PartijNrLandCod order and returns the base result.
			return base.SetOrderFast("PartijNrLandCod");
		}

		public bool SetOrderFast_Hidden()
		{
			return base.SetOrderFast("Hidden");
		}

		public bool Seek_PartijNr(long partijnr)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("PartijNr");
			return base.SeekIgnoreNullValues("partijnr", partijnr);
		}

		public bool Seek_PartijNrLandCod(long partijnr, global::Pelvirel.Data.Common.SeekString? landcod = null)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("PartijNrLandCod");
			// Seek_PartijNrLandCod(7) passes ("partijnr", 7L, "landcod", null), while
			// Seek_PartijNrLandCod(7, code) adds the LandCod value as the second key.
			return base.SeekIgnoreNullValues("partijnr", partijnr, "landcod", landcod);
		}

		public bool Seek_Hidden(bool hidden)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("Hidden");
			// The Hidden order is keyed on a bool, so Seek_Hidden(true) sends ("hidden", true)
			// after switching to that order.
			return base.SeekIgnoreNullValues("hidden", hidden);
		}

	}

}
