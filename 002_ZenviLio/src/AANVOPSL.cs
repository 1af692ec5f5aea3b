/*
 * Declares the AANVOPSL table with three fields, OPSLID, AANVKOPID and STEELOPSL, plus two B-tree
 * indexes built from them. InitFields must fill the fields before InitIndexes reads them.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Opslag aanvoer</summary>
	public class AANVOPSL : Table
	{

		#region Fields

		/// <summary>Opslagnr.</summary>
		public FieldInteger OPSLID;

		/// <summary>Uniek(uniek ID, niet voorraadkop t.o.v. veilingafrekening)</summary>
		public FieldLong AANVKOPID;

		/// <summary>Percentage</summary>
		public FieldDouble STEELOPSL;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _OPSLID;

		/// <summary>Item</summary>
		public IndexBTree _AANVKOPID;
		#endregion

		#region Constructors


		/// <summary>Opslag aanvoer</summary>
		public AANVOPSL() : base()
		{
			Name = "AANVOPSL";
		}
		#endregion

		#region Overrides

		public override void InitFields()
		{

			OPSLID = Integer("OPSLID");
			AANVKOPID = Long("AANVKOPID");
			STEELOPSL = Double("STEELOPSL",2);

		}

		public override void InitIndexes()
		{
			_OPSLID = Index("OPSLID")._(OPSLID);
			// Keyed on AANVKOPID then OPSLID, so rows that share one AANVKOPID are ordered by
			// OPSLID within it.
			_AANVKOPID = Index("AANVKOPID")._(AANVKOPID)._(OPSLID);

		}
		#endregion

	}
}
