/*
 * Exposes a long ID, a long FSQRConfiguratieID and two int columns as typed properties. The table
 * has two orders, "primarykey" and FSQRConfiguratieID. Each Seek_ method switches to its order and
 * then passes one name/value pair to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSQRField : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSQRField() : base(null) {}
		public FSQRField(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public long ID
		{
			get
			{
				return FieldGetLI(nameof(ID));
			}
			set
			{
				FieldPut(nameof(ID), value);
			}
		}

		public long FSQRConfiguratieID
		{
			get
			{
				// FSQRConfiguratieID reads as a long through FieldGetLI, the same type
				// FSQRConfiguratie.ID is read as.
				return FieldGetLI(nameof(FSQRConfiguratieID));
			}
			set
			{
				FieldPut(nameof(FSQRConfiguratieID), value);
			}
		}

		public int FSQRKey
		{
			get
			{
				return FieldGetI(nameof(FSQRKey));
			}
			set
			{
				FieldPut(nameof(FSQRKey), value);
			}
		}

		public int Volgorde
		{
			get
			{
				return FieldGetI(nameof(Volgorde));
			}
			set
			{
				FieldPut(nameof(Volgorde), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast(nameof(SetOrderFast_primarykey).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_FSQRConfiguratieID()
		{
			// Strips the 13-character prefix to select the order "FSQRConfiguratieID".
			return SetOrderFast(nameof(SetOrderFast_FSQRConfiguratieID).Substring("SetOrderFast_".Length));
		}

		public bool Seek_primarykey(object id)
		{
			SetOrderFast(nameof(Seek_primarykey).Substring("Seek_".Length));

			// Accepts id as object, so the caller decides the boxed type that goes after the name
			// "id".
			return SeekIgnoreNullValues(new object[] { nameof(id), id });
		}

		public bool Seek_FSQRConfiguratieID(long fsqrconfiguratieid)
		{
			SetOrderFast(nameof(Seek_FSQRConfiguratieID).Substring("Seek_".Length));

			// The long key is boxed after the name "fsqrconfiguratieid". The name is lowercase
			// because it comes from the parameter.
			return SeekIgnoreNullValues(new object[] { nameof(fsqrconfiguratieid), fsqrconfiguratieid });
		}

		#endregion typed FSINO_ indexes
	}
}
