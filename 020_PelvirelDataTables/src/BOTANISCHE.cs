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
	public class BOTANISCHE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOTANISCHE() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOTANISCHE(DbTable decorated) : base(decorated)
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
		/// Gets or sets the value of the field BOTID.
		/// </summary>
		public int BOTID
		{
			get { return base.FieldGetI("BOTID"); }
			set { base.FieldPut("BOTID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BOTNAAM.
		/// </summary>
		public string BOTNAAM
		{
			get { return base.FieldGetC("BOTNAAM"); }
			set { base.FieldPut("BOTNAAM", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field VKCNR.
		/// </summary>
		public string VKCNR
		{
			// VKCNR is a string column with its own index, distinct from the int BOTID key.
			get { return base.FieldGetC("VKCNR"); }
			set { base.FieldPut("VKCNR", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field PeachId.
		/// </summary>
		public long PeachId
		{
			// PeachId is a long (LI), wider than BOTID.
			get { return base.FieldGetLI("PeachId"); }
			set { base.FieldPut("PeachId", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Familie.
		/// </summary>
		public string Familie
		{
			get { return base.FieldGetC("Familie"); }
			set { base.FieldPut("Familie", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Geslacht.
		/// </summary>
		public string Geslacht
		{
			get { return base.FieldGetC("Geslacht"); }
			set { base.FieldPut("Geslacht", value); }
		}

		/// <returns>Returns true iff an index exists for property VKCNR.</returns>
		public bool SetOrderFast_VKCNR()
		{
			// This table has two indexes. Each SetOrderFast call replaces the active one.
			return SetOrderFast("VKCNR");
		}

		/// <returns>Returns true iff an index exists for property BOTID.</returns>
		public bool SetOrderFast_BOTID()
		{
			return SetOrderFast("BOTID");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="vkcnr">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_VKCNR(SeekString vkcnr)
		{
			// A SeekString value, so matching on VKCNR follows SeekString's rules.
			SetOrderFast("VKCNR");
			return SeekIgnoreNullValues(new object[] { "vkcnr", vkcnr });
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="botid">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_BOTID(int botid)
		{
			// Selects BOTID order. A caller that was walking VKCNR order must set it again
			// afterwards.
			SetOrderFast("BOTID");
			return SeekIgnoreNullValues(new object[] { "botid", botid });
		}

	}
}
