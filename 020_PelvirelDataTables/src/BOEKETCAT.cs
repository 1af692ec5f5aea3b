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
	public class BOEKETCAT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOEKETCAT() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOEKETCAT(DbTable decorated) : base(decorated)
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
			// Binds the decorated table for instances made with the parameterless constructor.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field CATCODE.
		/// </summary>
		public int CATCODE
		{
			// CATCODE is an int key. BOEKETSTAP also has an int CATCODE column.
			get { return base.FieldGetI("CATCODE"); }
			set { base.FieldPut("CATCODE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field TXT.
		/// </summary>
		public string TXT
		{
			get { return base.FieldGetC("TXT"); }
			set { base.FieldPut("TXT", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CREATIE.
		/// </summary>
		public DateTime CREATIE
		{
			// CREATIE is read as a DateTime through TS.
			get { return base.FieldGetTS("CREATIE"); }
			set { base.FieldPut("CREATIE", value); }
		}

		/// <returns>Returns true iff an index exists for property CATCODE.</returns>
		public bool SetOrderFast_CATCODE()
		{
			// Reports whether a CATCODE index exists, which callers can check before navigating.
			return SetOrderFast("CATCODE");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="catcode">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_CATCODE(int catcode)
		{
			// Its result is not checked, so a missing index does not stop the seek.
			SetOrderFast("CATCODE");
			// The lowercase key name pairs with the int value in the seek array.
			return SeekIgnoreNullValues(new object[] { "catcode", catcode });
		}

	}
}
