/*
 * Exposes one table's short level key, its contact columns and its HARDKEY as typed properties.
 * There are two orders, HARDLEV and HARDKEY. Each Seek_ method selects its order by stripping its
 * own name's prefix and then passes one name/value pair to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSHARDWARE : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSHARDWARE() : base(null) {}
		public FSHARDWARE(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public short HARDLEV
		{
			get
			{
				// HARDLEV is the only non-character column here. It is read as a short through
				// FieldGetSI.
				return FieldGetSI(nameof(HARDLEV));
			}
			set
			{
				FieldPut(nameof(HARDLEV), value);
			}
		}

		public string NAAM
		{
			get
			{
				return FieldGetC(nameof(NAAM));
			}
			set
			{
				FieldPut(nameof(NAAM), value);
			}
		}

		public string ADRES
		{
			get
			{
				return FieldGetC(nameof(ADRES));
			}
			set
			{
				FieldPut(nameof(ADRES), value);
			}
		}

		public string POSTCODE
		{
			get
			{
				return FieldGetC(nameof(POSTCODE));
			}
			set
			{
				FieldPut(nameof(POSTCODE), value);
			}
		}

		public string PLAATS
		{
			get
			{
				return FieldGetC(nameof(PLAATS));
			}
			set
			{
				FieldPut(nameof(PLAATS), value);
			}
		}

		public string CONTACT
		{
			get
			{
				return FieldGetC(nameof(CONTACT));
			}
			set
			{
				FieldPut(nameof(CONTACT), value);
			}
		}

		public string TELEFOON
		{
			get
			{
				return FieldGetC(nameof(TELEFOON));
			}
			set
			{
				FieldPut(nameof(TELEFOON), value);
			}
		}

		public string FAX
		{
			get
			{
				return FieldGetC(nameof(FAX));
			}
			set
			{
				FieldPut(nameof(FAX), value);
			}
		}

		public string MOBIEL
		{
			get
			{
				return FieldGetC(nameof(MOBIEL));
			}
			set
			{
				FieldPut(nameof(MOBIEL), value);
			}
		}

		public string MAIL
		{
			get
			{
				return FieldGetC(nameof(MAIL));
			}
			set
			{
				FieldPut(nameof(MAIL), value);
			}
		}

		public string HARDKEY
		{
			get
			{
				return FieldGetC(nameof(HARDKEY));
			}
			set
			{
				FieldPut(nameof(HARDKEY), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_HARDLEV()
		{
			// "SetOrderFast_HARDLEV" minus its 13-character prefix gives the order name "HARDLEV".
			return SetOrderFast(nameof(SetOrderFast_HARDLEV).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_HARDKEY()
		{
			return SetOrderFast(nameof(SetOrderFast_HARDKEY).Substring("SetOrderFast_".Length));
		}

		public bool Seek_HARDLEV(short hardlev)
		{
			SetOrderFast(nameof(Seek_HARDLEV).Substring("Seek_".Length));

			// The short key is boxed into the object array after the name "hardlev". The seek's
			// own bool is returned, not the bool from SetOrderFast.
			return SeekIgnoreNullValues(new object[] { nameof(hardlev), hardlev });
		}

		public bool Seek_HARDKEY(SeekString hardkey)
		{
			SetOrderFast(nameof(Seek_HARDKEY).Substring("Seek_".Length));

			// Passes the pair ("hardkey", value) after switching to the HARDKEY order.
			return SeekIgnoreNullValues(new object[] { nameof(hardkey), hardkey });
		}

		#endregion typed FSINO_ indexes
	}
}
