/*
 * Exposes a table of timestamp, character, short and int columns as typed properties. Each column
 * is read by the getter for its type and written by FieldPut, using the property's own name. There
 * are two orders. GEMAILD matches a column name. DEBNRMAIL is not a property name; Seek_DEBNRMAIL
 * covers it with a DEBNR key and an optional GEMAILD value.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSUPDATE : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSUPDATE() : base(null) {}
		public FSUPDATE(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public DateTime GEMAILD
		{
			get
			{
				// GEMAILD and DATEFTP read through FieldGetTS and come back as DateTime.
				return FieldGetTS(nameof(GEMAILD));
			}
			set
			{
				FieldPut(nameof(GEMAILD), value);
			}
		}

		public string BEDRIJF
		{
			get
			{
				return FieldGetC(nameof(BEDRIJF));
			}
			set
			{
				FieldPut(nameof(BEDRIJF), value);
			}
		}

		public string VERSBEFORE
		{
			get
			{
				return FieldGetC(nameof(VERSBEFORE));
			}
			set
			{
				FieldPut(nameof(VERSBEFORE), value);
			}
		}

		public short FSUSERLIC
		{
			get
			{
				// The license counts FSUSERLIC, FSINETLIC, ADSLIC, PDALOGLIC and WSLITELIC read as
				// short through FieldGetSI.
				return FieldGetSI(nameof(FSUSERLIC));
			}
			set
			{
				FieldPut(nameof(FSUSERLIC), value);
			}
		}

		public short FSINETLIC
		{
			get
			{
				return FieldGetSI(nameof(FSINETLIC));
			}
			set
			{
				FieldPut(nameof(FSINETLIC), value);
			}
		}

		public string ACEVER
		{
			get
			{
				return FieldGetC(nameof(ACEVER));
			}
			set
			{
				FieldPut(nameof(ACEVER), value);
			}
		}

		public string ADSVER
		{
			get
			{
				return FieldGetC(nameof(ADSVER));
			}
			set
			{
				FieldPut(nameof(ADSVER), value);
			}
		}

		public short ADSLIC
		{
			get
			{
				return FieldGetSI(nameof(ADSLIC));
			}
			set
			{
				FieldPut(nameof(ADSLIC), value);
			}
		}

		public string ADSSERIAL
		{
			get
			{
				return FieldGetC(nameof(ADSSERIAL));
			}
			set
			{
				FieldPut(nameof(ADSSERIAL), value);
			}
		}

		public short PDALOGLIC
		{
			get
			{
				return FieldGetSI(nameof(PDALOGLIC));
			}
			set
			{
				FieldPut(nameof(PDALOGLIC), value);
			}
		}

		public short WSLITELIC
		{
			get
			{
				return FieldGetSI(nameof(WSLITELIC));
			}
			set
			{
				FieldPut(nameof(WSLITELIC), value);
			}
		}

		public string FROMMAIL
		{
			get
			{
				return FieldGetC(nameof(FROMMAIL));
			}
			set
			{
				FieldPut(nameof(FROMMAIL), value);
			}
		}

		public string GEMAILDC
		{
			get
			{
				// GEMAILDC is a separate character column and is read through FieldGetC, not the
				// timestamp getter used for GEMAILD.
				return FieldGetC(nameof(GEMAILDC));
			}
			set
			{
				FieldPut(nameof(GEMAILDC), value);
			}
		}

		public string DEBNR
		{
			get
			{
				return FieldGetC(nameof(DEBNR));
			}
			set
			{
				FieldPut(nameof(DEBNR), value);
			}
		}

		public string MODDEBNR
		{
			get
			{
				return FieldGetC(nameof(MODDEBNR));
			}
			set
			{
				FieldPut(nameof(MODDEBNR), value);
			}
		}

		public int FSVERSIE
		{
			get
			{
				// FSVERSIE is the only int column here and reads through FieldGetI.
				return FieldGetI(nameof(FSVERSIE));
			}
			set
			{
				FieldPut(nameof(FSVERSIE), value);
			}
		}

		public string VERSAFTER
		{
			get
			{
				return FieldGetC(nameof(VERSAFTER));
			}
			set
			{
				FieldPut(nameof(VERSAFTER), value);
			}
		}

		public string RELEASE
		{
			get
			{
				return FieldGetC(nameof(RELEASE));
			}
			set
			{
				FieldPut(nameof(RELEASE), value);
			}
		}

		public DateTime DATEFTP
		{
			get
			{
				return FieldGetTS(nameof(DATEFTP));
			}
			set
			{
				FieldPut(nameof(DATEFTP), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_GEMAILD()
		{
			return SetOrderFast(nameof(SetOrderFast_GEMAILD).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_DEBNRMAIL()
		{
			// "SetOrderFast_DEBNRMAIL" minus 13 characters gives "DEBNRMAIL". The order name comes
			// from the method name, not from a column.
			return SetOrderFast(nameof(SetOrderFast_DEBNRMAIL).Substring("SetOrderFast_".Length));
		}

		public bool Seek_GEMAILD(DateTime gemaild)
		{
			SetOrderFast(nameof(Seek_GEMAILD).Substring("Seek_".Length));

			// The DateTime key is boxed after the name "gemaild".
			return SeekIgnoreNullValues(new object[] { nameof(gemaild), gemaild });
		}

		public bool Seek_DEBNRMAIL(SeekString debnr, DateTime? gemaild = null)
		{
			SetOrderFast(nameof(Seek_DEBNRMAIL).Substring("Seek_".Length));

			// The array always has four entries. If gemaild is omitted, the nullable DateTime
			// boxes to null and follows the name "gemaild" after the debnr pair.
			return SeekIgnoreNullValues(new object[] { nameof(debnr), debnr, nameof(gemaild), gemaild });
		}

		#endregion typed FSINO_ indexes
	}
}
