/*
 * Gives typed access to a table whose single order is DEBNR. Character, memo and timestamp columns
 * are each read by the base getter for their type and written by FieldPut, using the property name
 * as the column name. Seek_DEBNR selects that order and seeks in one call.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSDATABASE : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSDATABASE() : base(null) {}
		public FSDATABASE(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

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

		public string BEDRIJFSNAAM
		{
			get
			{
				return FieldGetC(nameof(BEDRIJFSNAAM));
			}
			set
			{
				FieldPut(nameof(BEDRIJFSNAAM), value);
			}
		}

		public string NOTITIE
		{
			get
			{
				return FieldGetMemo(nameof(NOTITIE));
			}
			set
			{
				FieldPut(nameof(NOTITIE), value);
			}
		}

		public string DATABASE
		{
			get
			{
				return FieldGetC(nameof(DATABASE));
			}
			set
			{
				FieldPut(nameof(DATABASE), value);
			}
		}

		public DateTime DBCREATED
		{
			get
			{
				// DBCREATED and DBPURGE both read through FieldGetTS and come back as DateTime.
				return FieldGetTS(nameof(DBCREATED));
			}
			set
			{
				FieldPut(nameof(DBCREATED), value);
			}
		}

		public DateTime DBPURGE
		{
			get
			{
				return FieldGetTS(nameof(DBPURGE));
			}
			set
			{
				FieldPut(nameof(DBPURGE), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast(nameof(SetOrderFast_DEBNR).Substring("SetOrderFast_".Length));
		}

		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast(nameof(Seek_DEBNR).Substring("Seek_".Length));

			// "Seek_" is five characters, so "Seek_DEBNR" yields the order name "DEBNR". The seek
			// then receives the pair ("debnr", value).
			return SeekIgnoreNullValues(new object[] { nameof(debnr), debnr });
		}

		#endregion typed FSINO_ indexes
	}
}
