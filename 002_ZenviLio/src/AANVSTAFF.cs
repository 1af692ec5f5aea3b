/*
 * Declares the AANVSTAFF table. InitFields creates six numeric fields, and InitIndexes builds two
 * B-tree indexes over them, which requires the field members to be set already.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Staflssen aanvoer</summary>
	public class AANVSTAFF : Table
	{

		#region Fields

		/// <summary>Staffelnr.</summary>
		public FieldInteger STAFFELKEY;

		/// <summary>Vanaf aantal</summary>
		public FieldInteger AANTAL;

		/// <summary>Bedrag opslag</summary>
		public FieldDouble BEDRAGOPSL;

		/// <summary>Percentage</summary>
		public FieldDouble PERCOPSL;

		/// <summary>Eenheid i.v.m. stuks en rollen</summary>
		public FieldInteger EENHEID;

		/// <summary>Uniek(uniek ID, niet voorraadkop t.o.v. veilingafrekening)</summary>
		public FieldLong STAFFELID;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _STAFFELKEY;

		/// <summary>Item</summary>
		public IndexBTree _STAFFELID;
		#endregion

		#region Constructors


		/// <summary>Staflssen aanvoer</summary>
		public AANVSTAFF() : base()
		{
			Name = "AANVSTAFF";
		}
		#endregion

		#region Overrides

		public override void InitFields()
		{

			STAFFELKEY = Integer("STAFFELKEY");
			AANTAL = Integer("AANTAL");
			BEDRAGOPSL = Double("BEDRAGOPSL",2);
			PERCOPSL = Double("PERCOPSL",2);
			EENHEID = Integer("EENHEID");
			// STAFFELID is the only Long column in this table and gets its own single-field index.
			STAFFELID = Long("STAFFELID");

		}

		public override void InitIndexes()
		{
			// The key has three parts in this order: STAFFELKEY, then EENHEID, then AANTAL. Rows
			// with the same STAFFELKEY and EENHEID come out ordered by AANTAL, for example 10, 50,
			// 100.
			_STAFFELKEY = Index("STAFFELKEY")._(STAFFELKEY)._(EENHEID)._(AANTAL);
			_STAFFELID = Index("STAFFELID")._(STAFFELID);

		}
		#endregion

	}
}
