/*
 * Typed wrapper over a table with a long ID and a description. Its one order is named
 * "primarykey".
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSQRConfiguratie : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSQRConfiguratie() : base(null) {}
		public FSQRConfiguratie(Pelvirel.DbTable decorated) : base(decorated) {}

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

		public string Omschrijving
		{
			get
			{
				return FieldGetC(nameof(Omschrijving));
			}
			set
			{
				FieldPut(nameof(Omschrijving), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_primarykey()
		{
			// The order name comes out lowercase, "primarykey", because it is cut from the method
			// name as written.
			return SetOrderFast(nameof(SetOrderFast_primarykey).Substring("SetOrderFast_".Length));
		}

		public bool Seek_primarykey(object id)
		{
			SetOrderFast(nameof(Seek_primarykey).Substring("Seek_".Length));

			// id is typed object, so any boxed value is placed after the name "id" without
			// conversion.
			return SeekIgnoreNullValues(new object[] { nameof(id), id });
		}

		#endregion typed FSINO_ indexes
	}
}
