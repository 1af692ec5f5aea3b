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
	public class BOEKETSTAP : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOEKETSTAP() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOEKETSTAP(DbTable decorated) : base(decorated)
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
			// Binds the decorated table. Required after the parameterless constructor.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field STAPCODE.
		/// </summary>
		public long STAPCODE
		{
			// STAPCODE is a long key. Seek_STAPCODE takes a long to match.
			get { return base.FieldGetLI("STAPCODE"); }
			set { base.FieldPut("STAPCODE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field OMSCHR.
		/// </summary>
		public string OMSCHR
		{
			get { return base.FieldGetC("OMSCHR"); }
			set { base.FieldPut("OMSCHR", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BEDRAG.
		/// </summary>
		public double BEDRAG
		{
			// BEDRAG and InkoopBedragOpslag are doubles, so decimal amounts are subject to binary
			// rounding.
			get { return base.FieldGetF("BEDRAG"); }
			set { base.FieldPut("BEDRAG", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field AANTSTAF.
		/// </summary>
		public int AANTSTAF
		{
			get { return base.FieldGetI("AANTSTAF"); }
			set { base.FieldPut("AANTSTAF", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CATCODE.
		/// </summary>
		public int CATCODE
		{
			// CATCODE is an int column here as in BOEKETCAT. Keep the two types aligned if either
			// changes.
			get { return base.FieldGetI("CATCODE"); }
			set { base.FieldPut("CATCODE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field InkoopBedragOpslag.
		/// </summary>
		public double InkoopBedragOpslag
		{
			get { return base.FieldGetF("InkoopBedragOpslag"); }
			set { base.FieldPut("InkoopBedragOpslag", value); }
		}

		/// <returns>Returns true iff an index exists for property STAPCODE.</returns>
		public bool SetOrderFast_STAPCODE()
		{
			return SetOrderFast("STAPCODE");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="stapcode">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_STAPCODE(long stapcode)
		{
			// Selects STAPCODE order and leaves it active after the seek.
			SetOrderFast("STAPCODE");
			return SeekIgnoreNullValues(new object[] { "stapcode", stapcode });
		}

	}
}
