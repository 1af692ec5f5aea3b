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
	public class BETOPDROP : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BETOPDROP() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BETOPDROP(DbTable decorated) : base(decorated)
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
			// Needed only after the parameterless constructor, to attach the table that every
			// member below reads.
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
		/// Gets or sets the value of the field UID.
		/// </summary>
		public long UID
		{
			// UID is the long key of this table. Seek_UID takes a long to match the LI read.
			get { return base.FieldGetLI("UID"); }
			set { base.FieldPut("UID", value); }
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
			// Read through TS like CREATED. Both are separate columns and can differ.
			get { return base.FieldGetTS("RESPONSETS"); }
			set { base.FieldPut("RESPONSETS", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BEDRAG.
		/// </summary>
		public double BEDRAG
		{
			// Stored as a double, so amounts are subject to binary rounding.
			get { return base.FieldGetF("BEDRAG"); }
			set { base.FieldPut("BEDRAG", value); }
		}

		/// <returns>Returns true iff an index exists for property UID.</returns>
		public bool SetOrderFast_UID()
		{
			return SetOrderFast("UID");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="uid">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_UID(long uid)
		{
			// The order switch stays in effect after the seek returns. Its boolean result is not
			// checked.
			SetOrderFast("UID");
			// The name "uid" must pair with the value in this exact position within the array.
			return SeekIgnoreNullValues(new object[] { "uid", uid });
		}

	}
}
