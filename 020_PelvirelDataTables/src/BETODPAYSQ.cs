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
	public class BETODPAYSQ : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BETODPAYSQ() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BETODPAYSQ(DbTable decorated) : base(decorated)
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
			// Required after the parameterless constructor. Until then the accessors have no table
			// to act on.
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
		/// Gets or sets the value of the field ID.
		/// </summary>
		public long ID
		{
			// ID is read as a 64-bit long (LI). Seek_ID takes a long to match, so narrowing it to
			// int would cut off large keys.
			get { return base.FieldGetLI("ID"); }
			set { base.FieldPut("ID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CREATED.
		/// </summary>
		public DateTime CREATED
		{
			// CREATED and RESPONSETS are both read through TS as DateTime. A non-nullable DateTime
			// cannot express a missing timestamp on its own.
			get { return base.FieldGetTS("CREATED"); }
			set { base.FieldPut("CREATED", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field NDC.
		/// </summary>
		public string NDC
		{
			get { return base.FieldGetC("NDC"); }
			set { base.FieldPut("NDC", value); }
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
		/// Gets or sets the value of the field BEDRAG.
		/// </summary>
		public double BEDRAG
		{
			// BEDRAG is read as a double (F). Binary floating point does not hold most decimal
			// amounts exactly, so sums such as 0.1 + 0.2 give 0.30000000000000004 rather than 0.3.
			get { return base.FieldGetF("BEDRAG"); }
			set { base.FieldPut("BEDRAG", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CURRENCY.
		/// </summary>
		public string CURRENCY
		{
			get { return base.FieldGetC("CURRENCY"); }
			set { base.FieldPut("CURRENCY", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BRAND.
		/// </summary>
		public string BRAND
		{
			get { return base.FieldGetC("BRAND"); }
			set { base.FieldPut("BRAND", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field TYPE.
		/// </summary>
		public string TYPE
		{
			get { return base.FieldGetC("TYPE"); }
			set { base.FieldPut("TYPE", value); }
		}

		/// <returns>Returns true iff an index exists for property ID.</returns>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		/// <returns>Returns true iff an index exists for property NDC.</returns>
		public bool SetOrderFast_NDC()
		{
			// NDC is a string column with its own index. This lets records be located by NDC as
			// well as by ID.
			return SetOrderFast("NDC");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="id">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_ID(long id)
		{
			// The index-selection result is ignored, so the seek proceeds on whatever order is
			// active if no ID index exists.
			SetOrderFast("ID");
			return SeekIgnoreNullValues(new object[] { "id", id });
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="ndc">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_NDC(SeekString ndc)
		{
			// Switches the current order to NDC before seeking. A later navigation call therefore
			// walks NDC order, not the order that was active before.
			SetOrderFast("NDC");
			// A SeekString is passed as the value in the pair, so matching follows whatever rules
			// SeekString carries rather than a plain string compare.
			return SeekIgnoreNullValues(new object[] { "ndc", ndc });
		}

	}
}
