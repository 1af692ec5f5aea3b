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
	public class BOEKETTYPE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOEKETTYPE() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOEKETTYPE(DbTable decorated) : base(decorated)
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
			// Call this before any field access when the parameterless constructor was used.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field TYPEID.
		/// </summary>
		public int TYPEID
		{
			// TYPEID is the int key, used by both the order and the seek below.
			get { return base.FieldGetI("TYPEID"); }
			set { base.FieldPut("TYPEID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field OMSCHR.
		/// </summary>
		public string OMSCHR
		{
			get { return base.FieldGetC("OMSCHR"); }
			set { base.FieldPut("OMSCHR", value); }
		}

		/// <returns>Returns true iff an index exists for property TYPEID.</returns>
		public bool SetOrderFast_TYPEID()
		{
			// Reports whether an index named TYPEID exists.
			return SetOrderFast("TYPEID");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="typeid">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_TYPEID(int typeid)
		{
			// The index result is discarded, so the seek runs regardless of whether the index
			// exists.
			SetOrderFast("TYPEID");
			// A name/value pair. The order of the two entries matters.
			return SeekIgnoreNullValues(new object[] { "typeid", typeid });
		}

	}
}
