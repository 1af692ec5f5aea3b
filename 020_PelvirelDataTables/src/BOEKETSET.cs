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
	public class BOEKETSET : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOEKETSET() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOEKETSET(DbTable decorated) : base(decorated)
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
			// Needed before use when the parameterless constructor was called.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field SETNR.
		/// </summary>
		public long SETNR
		{
			// SETNR is read as a long (LI). Seek_SETNR takes a long to match.
			get { return base.FieldGetLI("SETNR"); }
			set { base.FieldPut("SETNR", value); }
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
		/// Gets or sets the value of the field TEMPLATE.
		/// </summary>
		public bool TEMPLATE
		{
			// TEMPLATE is a bool column with its own index.
			get { return base.FieldGetL("TEMPLATE"); }
			set { base.FieldPut("TEMPLATE", value); }
		}

		/// <returns>Returns true iff an index exists for property SETNR.</returns>
		public bool SetOrderFast_SETNR()
		{
			return SetOrderFast("SETNR");
		}

		/// <returns>Returns true iff an index exists for property TEMPLATE.</returns>
		public bool SetOrderFast_TEMPLATE()
		{
			// A two-valued index. Seeking on it finds the first record with the given flag.
			return SetOrderFast("TEMPLATE");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="setnr">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_SETNR(long setnr)
		{
			// The SetOrderFast result is ignored, as in the other seeks.
			SetOrderFast("SETNR");
			return SeekIgnoreNullValues(new object[] { "setnr", setnr });
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="template">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_TEMPLATE(bool template)
		{
			SetOrderFast("TEMPLATE");
			// The pair array must stay name-then-value.
			return SeekIgnoreNullValues(new object[] { "template", template });
		}

	}
}
