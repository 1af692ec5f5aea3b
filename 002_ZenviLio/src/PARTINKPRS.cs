/*
 * Defines the PARTINKPRS table with four columns and one B-tree index over VPARTIJNR and then
 * DATUM. InitIndexes builds that index from the column objects that InitFields assigns, so the
 * columns must be created first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public partial class PARTINKPRS
	{
		#region Indexen
		public IndexBTree _VPARTIJNR;
		#endregion
	}

	/// <summary>
	/// Bijhouden van de laatste inkoopprijs
	/// </summary>
	public partial class PARTINKPRS : Table
	{
		#region Velden
		public FieldLong VPARTIJNR;
		public FieldInteger AANTAL;
		public FieldDouble INKPRIJS1;
		public FieldDateTime DATUM;
		#endregion

		#region Constructor
		public PARTINKPRS() : base()
		{
			// Base settings;
			Name = "PARTINKPRS";

			SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
		}
		#endregion

		#region System
		public override void InitFields()
		{
			VPARTIJNR = Long("VPARTIJNR", indexed: false);
			AANTAL = Integer("AANTAL");
			INKPRIJS1 = Double("INKPRIJS1", 2);
			DATUM = DateTime("DATUM");
		}

		public override void InitIndexes()
		{
			// Because DATUM follows VPARTIJNR in the key, the rows of one VPARTIJNR sort by
			// ascending DATUM.
			_VPARTIJNR = Index("VPARTIJNR", Direction.Ascending)._(VPARTIJNR)._(DATUM);
		}
		#endregion
	}
}
