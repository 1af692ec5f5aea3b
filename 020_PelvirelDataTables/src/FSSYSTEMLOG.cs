/*
 * Typed wrapper over a table with a long ID, a DEBNR, a date and several character columns. It has
 * two orders, ID and DEBNR. Each Seek_ method selects its order from its own name and then passes
 * one name/value pair to SeekIgnoreNullValues.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSSYSTEMLOG : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSSYSTEMLOG() : base(null) {}
		public FSSYSTEMLOG(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public long ID
		{
			get
			{
				// ID reads as a long through FieldGetLI.
				return FieldGetLI(nameof(ID));
			}
			set
			{
				FieldPut(nameof(ID), value);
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

		public string VERSIENR
		{
			get
			{
				return FieldGetC(nameof(VERSIENR));
			}
			set
			{
				FieldPut(nameof(VERSIENR), value);
			}
		}

		public DateTime CREATIE
		{
			get
			{
				// CREATIE reads through FieldGetD, the date getter. FSUSERPLAN's CREATIE column
				// uses FieldGetTS instead.
				return FieldGetD(nameof(CREATIE));
			}
			set
			{
				FieldPut(nameof(CREATIE), value);
			}
		}

		public string SECTIE
		{
			get
			{
				return FieldGetC(nameof(SECTIE));
			}
			set
			{
				FieldPut(nameof(SECTIE), value);
			}
		}

		public string ITEM
		{
			get
			{
				return FieldGetC(nameof(ITEM));
			}
			set
			{
				FieldPut(nameof(ITEM), value);
			}
		}

		public string WAARDE
		{
			get
			{
				return FieldGetC(nameof(WAARDE));
			}
			set
			{
				FieldPut(nameof(WAARDE), value);
			}
		}

		public string EMAIL
		{
			get
			{
				return FieldGetC(nameof(EMAIL));
			}
			set
			{
				FieldPut(nameof(EMAIL), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_ID()
		{
			// "SetOrderFast_ID" minus its 13-character prefix gives the order name "ID".
			return SetOrderFast(nameof(SetOrderFast_ID).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast(nameof(SetOrderFast_DEBNR).Substring("SetOrderFast_".Length));
		}

		public bool Seek_ID(long id)
		{
			SetOrderFast(nameof(Seek_ID).Substring("Seek_".Length));

			// Seek_ID takes a long, unlike the object-typed Seek_primarykey methods elsewhere. The
			// value is boxed after the name "id".
			return SeekIgnoreNullValues(new object[] { nameof(id), id });
		}

		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast(nameof(Seek_DEBNR).Substring("Seek_".Length));

			// Seeks with the pair ("debnr", value) on the DEBNR order.
			return SeekIgnoreNullValues(new object[] { nameof(debnr), debnr });
		}

		#endregion typed FSINO_ indexes
	}
}
