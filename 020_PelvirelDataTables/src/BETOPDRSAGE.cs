using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.SqlServer;
using Pelvirel.Dictionary;
using Pelvirel.Logging;
using Pelvirel.Permissions;
using Pelvirel.Visuals;
using Pelvirel.Lists;
using Pelvirel.Utils;
using Pelvirel.Translation;
using Pelvirel.AppEngine;
using Pelvirel.Rules;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// A strongly-typed decorator DbTable.
	/// </summary>
	public class BETOPDRSAGE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BETOPDRSAGE() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BETOPDRSAGE(DbTable decorated) : base(decorated)
		{
		}

		/// <summary>
		/// Sets the DbTable to decorate (again).
		/// </summary>
		/// <remarks>
		/// This method is needed if the call to the constructor was the parameterless constructor.
		/// </remarks>
		/// <param name="decorated">The DbTable to decorate.</param>
		public void SetDecorated(DbTable decorated)
		{
			// Attaches the decorated table. Without it, field access has no underlying table.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field DEBNR.
		/// </summary>
		public string DEBNR
		{
			get { return base.FieldGetC("DEBNR"); }
			set { base.FieldPut("DEBNR", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field FACTNR.
		/// </summary>
		public string FACTNR
		{
			get { return base.FieldGetC("FACTNR"); }
			set { base.FieldPut("FACTNR", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CREATED.
		/// </summary>
		public DateTime CREATED
		{
			get { return base.FieldGetTS("CREATED"); }
			set { base.FieldPut("CREATED", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field RESPONSETS.
		/// </summary>
		public DateTime RESPONSETS
		{
			get { return base.FieldGetTS("RESPONSETS"); }
			set { base.FieldPut("RESPONSETS", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field VPSTXID.
		/// </summary>
		public string VPSTXID
		{
			// VPSTXID and SECKEY are plain string columns, written as given with no transformation
			// in this wrapper.
			get { return base.FieldGetC("VPSTXID"); }
			set { base.FieldPut("VPSTXID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field SECKEY.
		/// </summary>
		public string SECKEY
		{
			get { return base.FieldGetC("SECKEY"); }
			set { base.FieldPut("SECKEY", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field ID.
		/// </summary>
		public int ID
		{
			// ID here is an int (I), unlike the long IDs of the neighbouring payment tables.
			// Seek_ID takes an int to match.
			get { return base.FieldGetI("ID"); }
			set { base.FieldPut("ID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BEDRAG.
		/// </summary>
		public double BEDRAG
		{
			// A double amount, so decimal values are not held exactly.
			get { return base.FieldGetF("BEDRAG"); }
			set { base.FieldPut("BEDRAG", value); }
		}

		/// <returns>Returns true iff an index exists for property CREATED.</returns>
		public bool SetOrderFast_CREATED()
		{
			// This table can be ordered by CREATED as well as by ID. Each SetOrderFast call
			// replaces the previous order.
			return SetOrderFast("CREATED");
		}

		/// <returns>Returns true iff an index exists for property ID.</returns>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="created">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_CREATED(DateTime created)
		{
			// Seeks on a full DateTime, so the match compares the complete timestamp value that is
			// passed in.
			SetOrderFast("CREATED");
			// The DateTime is boxed into the pair array. Being a non-nullable value, it is never
			// null here.
			return SeekIgnoreNullValues(new object[] { "created", created });
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="id">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_ID(int id)
		{
			// The result of SetOrderFast is ignored, as in every Seek method of these wrappers.
			SetOrderFast("ID");
			return SeekIgnoreNullValues(new object[] { "id", id });
		}

	}
}
