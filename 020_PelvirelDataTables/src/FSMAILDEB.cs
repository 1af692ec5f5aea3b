/*
 * Typed wrapper over a table of ADDRESS, DEBNR and LOCATIE character columns. The table is ordered
 * and sought by ADDRESS only, even though it also carries DEBNR.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSMAILDEB : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSMAILDEB() : base(null) {}
		public FSMAILDEB(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string ADDRESS
		{
			get
			{
				return FieldGetC(nameof(ADDRESS));
			}
			set
			{
				FieldPut(nameof(ADDRESS), value);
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

		public string LOCATIE
		{
			get
			{
				return FieldGetC(nameof(LOCATIE));
			}
			set
			{
				FieldPut(nameof(LOCATIE), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_ADDRESS()
		{
			// Strips "SetOrderFast_" to select the order named "ADDRESS".
			return SetOrderFast(nameof(SetOrderFast_ADDRESS).Substring("SetOrderFast_".Length));
		}

		public bool Seek_ADDRESS(SeekString address)
		{
			SetOrderFast(nameof(Seek_ADDRESS).Substring("Seek_".Length));

			// Seeks with the pair ("address", value). The bool from SetOrderFast is ignored.
			return SeekIgnoreNullValues(new object[] { nameof(address), address });
		}

		#endregion typed FSINO_ indexes
	}
}
