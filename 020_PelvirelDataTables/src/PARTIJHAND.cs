/*
 * Typed wrapper around a DbTable row: each property reads or writes one named column through the
 * base class's typed FieldGet helpers and FieldPut. The SetOrderFast_ and Seek_ methods pick a
 * named order, and the Seek_ methods then locate a record in it. A table is handed in through the
 * constructor or later through SetDecorated, and all field access goes through the base helpers.
 * Seeking changes the active order and leaves it changed, so any record walk after a seek follows
 * that order.
 */
namespace Pelvirel.Data.Tables
{
	public class PARTIJHAND : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		/// <summary>
		/// Passes null, cast so that it binds to the base constructor taking a DbTable;
		/// SetDecorated hands a table to base.Set later.
		/// </summary>
		public PARTIJHAND() : base((global::Pelvirel.DbTable)null) { }
		public PARTIJHAND(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public short HANDCOD
		{
			get
			{
				// FieldGetSI yields a short to match the property type, and the setter resolves to
				// the FieldPut overload for short.
				return base.FieldGetSI("HANDCOD");
			}
			set
			{
				base.FieldPut("HANDCOD", value);
			}
		}

		public long PARTIJNR
		{
			get
			{
				return base.FieldGetLI("PARTIJNR");
			}
			set
			{
				base.FieldPut("PARTIJNR", value);
			}
		}

		public string VOORCOD
		{
			get
			{
				return base.FieldGetC("VOORCOD");
			}
			set
			{
				base.FieldPut("VOORCOD", value);
			}
		}

		public long PRIJS
		{
			get
			{
				return base.FieldGetLI("PRIJS");
			}
			set
			{
				base.FieldPut("PRIJS", value);
			}
		}

		public string OMSCHRIJVING
		{
			get
			{
				return base.FieldGetC("OMSCHRIJVING");
			}
			set
			{
				base.FieldPut("OMSCHRIJVING", value);
			}
		}

		public int INHFUST
		{
			get
			{
				return base.FieldGetI("INHFUST");
			}
			set
			{
				base.FieldPut("INHFUST", value);
			}
		}

		public string FUSTCOD
		{
			get
			{
				return base.FieldGetC("FUSTCOD");
			}
			set
			{
				base.FieldPut("FUSTCOD", value);
			}
		}

		public bool DISABLED
		{
			get
			{
				return base.FieldGetL("DISABLED");
			}
			set
			{
				base.FieldPut("DISABLED", value);
			}
		}

		public string LEVFUSTCOD
		{
			get
			{
				return base.FieldGetC("LEVFUSTCOD");
			}
			set
			{
				base.FieldPut("LEVFUSTCOD", value);
			}
		}

		public int KARTYPE
		{
			get
			{
				return base.FieldGetI("KARTYPE");
			}
			set
			{
				base.FieldPut("KARTYPE", value);
			}
		}

		public int INHBOS
		{
			get
			{
				return base.FieldGetI("INHBOS");
			}
			set
			{
				base.FieldPut("INHBOS", value);
			}
		}

		public int TRANSHEIGHT
		{
			get
			{
				return base.FieldGetI("TRANSHEIGHT");
			}
			set
			{
				base.FieldPut("TRANSHEIGHT", value);
			}
		}

		public int INHLAAG
		{
			get
			{
				return base.FieldGetI("INHLAAG");
			}
			set
			{
				base.FieldPut("INHLAAG", value);
			}
		}

		public int AANTALLAGEN
		{
			get
			{
				return base.FieldGetI("AANTALLAGEN");
			}
			set
			{
				base.FieldPut("AANTALLAGEN", value);
			}
		}

		public int CURRENCY
		{
			get
			{
				return base.FieldGetI("CURRENCY");
			}
			set
			{
				base.FieldPut("CURRENCY", value);
			}
		}

		public double PRIJS2
		{
			get
			{
				// PRIJS2 is read with the floating getter FieldGetF, while PRIJS above uses the
				// long getter FieldGetLI, so the two are not interchangeable without conversion.
				return base.FieldGetF("PRIJS2");
			}
			set
			{
				base.FieldPut("PRIJS2", value);
			}
		}

		public bool SetOrderFast_VOORCOD()
		{
			// Returns the base result of switching to the VOORCOD order, which the Seek_ methods
			// below do not pass on.
			return base.SetOrderFast("VOORCOD");
		}

		public bool SetOrderFast_PARTIJNR()
		{
			return base.SetOrderFast("PARTIJNR");
		}

		public bool Seek_VOORCOD(global::Pelvirel.Data.Common.SeekString voorcod, short? handcod = null)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("VOORCOD");
			// Column names and values alternate: Seek_VOORCOD(code) with handcod left out passes
			// ("voorcod", code, "handcod", null). The SetOrderFast call above goes through the
			// DbTable type and its bool result is dropped.
			return base.SeekIgnoreNullValues("voorcod", voorcod, "handcod", handcod);
		}

		public bool Seek_PARTIJNR(long partijnr, short? handcod = null)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
			return base.SeekIgnoreNullValues("partijnr", partijnr, "handcod", handcod);
		}

	}

}
