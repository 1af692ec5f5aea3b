/*
 * Typed wrapper for rows identified by an INETAANB string, carrying a base TEXT column, a series
 * of suffixed text columns, int colour and ordering values, and bool flags. Every property reads
 * one column through the base getter matching its type and writes it with FieldPut. INETAANB is
 * the only order exposed: SetOrderFast_INETAANB reports whether switching worked, and
 * Seek_INETAANB switches and then seeks on that key.
 */
namespace Pelvirel.Data.Tables
{
	public class PARTIJMARK : global::Pelvirel.Data.Common.DecoratedDbTable, global::Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		/// <summary>
		/// Null is cast so that it selects the base constructor taking a DbTable; a table can be
		/// attached afterwards through SetDecorated.
		/// </summary>
		public PARTIJMARK() : base((global::Pelvirel.DbTable)null) { }
		public PARTIJMARK(global::Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(global::Pelvirel.DbTable decorated)
		{
			base.Set(decorated);
		}

		public string INETAANB
		{
			get
			{
				// INETAANB is read as a string and is the key used by Seek_INETAANB.
				return base.FieldGetC("INETAANB");
			}
			set
			{
				base.FieldPut("INETAANB", value);
			}
		}

		public string TEXT
		{
			get
			{
				return base.FieldGetC("TEXT");
			}
			set
			{
				base.FieldPut("TEXT", value);
			}
		}

		public string TEXT_D
		{
			get
			{
				// The suffixed text columns run from TEXT_D through TEXT_M here and from TEXT_O
				// through TEXT_R further down. Code that builds these names from a letter must
				// stay within those two ranges, because only they have properties.
				return base.FieldGetC("TEXT_D");
			}
			set
			{
				base.FieldPut("TEXT_D", value);
			}
		}

		public string TEXT_E
		{
			get
			{
				return base.FieldGetC("TEXT_E");
			}
			set
			{
				base.FieldPut("TEXT_E", value);
			}
		}

		public string TEXT_F
		{
			get
			{
				return base.FieldGetC("TEXT_F");
			}
			set
			{
				base.FieldPut("TEXT_F", value);
			}
		}

		public string TEXT_G
		{
			get
			{
				return base.FieldGetC("TEXT_G");
			}
			set
			{
				base.FieldPut("TEXT_G", value);
			}
		}

		public string TEXT_H
		{
			get
			{
				return base.FieldGetC("TEXT_H");
			}
			set
			{
				base.FieldPut("TEXT_H", value);
			}
		}

		public string TEXT_I
		{
			get
			{
				return base.FieldGetC("TEXT_I");
			}
			set
			{
				base.FieldPut("TEXT_I", value);
			}
		}

		public string TEXT_J
		{
			get
			{
				return base.FieldGetC("TEXT_J");
			}
			set
			{
				base.FieldPut("TEXT_J", value);
			}
		}

		public string TEXT_K
		{
			get
			{
				return base.FieldGetC("TEXT_K");
			}
			set
			{
				base.FieldPut("TEXT_K", value);
			}
		}

		public string TEXT_L
		{
			get
			{
				return base.FieldGetC("TEXT_L");
			}
			set
			{
				base.FieldPut("TEXT_L", value);
			}
		}

		public string TEXT_M
		{
			get
			{
				return base.FieldGetC("TEXT_M");
			}
			set
			{
				base.FieldPut("TEXT_M", value);
			}
		}

		public int ONDERKLEUR
		{
			get
			{
				// ONDERKLEUR, KLEUR and SECONDARYKLEUR are ints from FieldGetI; this wrapper does
				// not interpret how they are encoded.
				return base.FieldGetI("ONDERKLEUR");
			}
			set
			{
				base.FieldPut("ONDERKLEUR", value);
			}
		}

		public int KLEUR
		{
			get
			{
				return base.FieldGetI("KLEUR");
			}
			set
			{
				base.FieldPut("KLEUR", value);
			}
		}

		public bool ISSPEC
		{
			get
			{
				// ISSPEC and the Toon, Webshop and NietOpWebshopTonen flags are logical columns
				// read into bool with FieldGetL.
				return base.FieldGetL("ISSPEC");
			}
			set
			{
				base.FieldPut("ISSPEC", value);
			}
		}

		public string AFDELING
		{
			get
			{
				return base.FieldGetC("AFDELING");
			}
			set
			{
				base.FieldPut("AFDELING", value);
			}
		}

		public string PREFIX
		{
			get
			{
				return base.FieldGetC("PREFIX");
			}
			set
			{
				base.FieldPut("PREFIX", value);
			}
		}

		public bool ToonInVoorraadMenu
		{
			get
			{
				return base.FieldGetL("ToonInVoorraadMenu");
			}
			set
			{
				base.FieldPut("ToonInVoorraadMenu", value);
			}
		}

		public int SpecialeDatumsSchema
		{
			get
			{
				// SpecialeDatumsSchema is an int column; this wrapper only reads and writes it,
				// without checking its range.
				return base.FieldGetI("SpecialeDatumsSchema");
			}
			set
			{
				base.FieldPut("SpecialeDatumsSchema", value);
			}
		}

		public bool WebshopNavigatie
		{
			get
			{
				return base.FieldGetL("WebshopNavigatie");
			}
			set
			{
				base.FieldPut("WebshopNavigatie", value);
			}
		}

		public bool WebshopFilter
		{
			get
			{
				return base.FieldGetL("WebshopFilter");
			}
			set
			{
				base.FieldPut("WebshopFilter", value);
			}
		}

		public int SECONDARYKLEUR
		{
			get
			{
				return base.FieldGetI("SECONDARYKLEUR");
			}
			set
			{
				base.FieldPut("SECONDARYKLEUR", value);
			}
		}

		public bool NietOpWebshopTonen
		{
			get
			{
				return base.FieldGetL("NietOpWebshopTonen");
			}
			set
			{
				base.FieldPut("NietOpWebshopTonen", value);
			}
		}

		public string TEXT_O
		{
			get
			{
				return base.FieldGetC("TEXT_O");
			}
			set
			{
				base.FieldPut("TEXT_O", value);
			}
		}

		public string TEXT_P
		{
			get
			{
				return base.FieldGetC("TEXT_P");
			}
			set
			{
				base.FieldPut("TEXT_P", value);
			}
		}

		public string TEXT_Q
		{
			get
			{
				return base.FieldGetC("TEXT_Q");
			}
			set
			{
				base.FieldPut("TEXT_Q", value);
			}
		}

		public string TEXT_R
		{
			get
			{
				return base.FieldGetC("TEXT_R");
			}
			set
			{
				base.FieldPut("TEXT_R", value);
			}
		}

		public int Volgorde
		{
			get
			{
				// Volgorde and Code are plain int columns, and neither has an order or seek here,
				// so finding a row by Code needs another route.
				return base.FieldGetI("Volgorde");
			}
			set
			{
				base.FieldPut("Volgorde", value);
			}
		}

		public int Code
		{
			get
			{
				return base.FieldGetI("Code");
			}
			set
			{
				base.FieldPut("Code", value);
			}
		}

		public bool ToonInBestellijstMenu
		{
			get
			{
				return base.FieldGetL("ToonInBestellijstMenu");
			}
			set
			{
				base.FieldPut("ToonInBestellijstMenu", value);
			}
		}

		public bool SetOrderFast_INETAANB()
		{
			return base.SetOrderFast("INETAANB");
		}

		public bool Seek_INETAANB(global::Pelvirel.Data.Common.SeekString inetaanb)
		{
			((global::Pelvirel.DbTable)this).SetOrderFast("INETAANB");
			// Seek_INETAANB(key) passes ("inetaanb", key) after switching to the INETAANB order,
			// which remains active after the call.
			return base.SeekIgnoreNullValues("inetaanb", inetaanb);
		}

	}

}
