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
	public class BETCOND : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BETCOND() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BETCOND(DbTable decorated) : base(decorated)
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
			// Rebinds this wrapper to a table. Every field accessor and seek below goes through
			// the decorated table, so an instance built with the parameterless constructor must
			// pass through here before first use.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field BETCONDID .
		/// </summary>
		public string BETCONDID
		{
			// Each accessor names its column by a string literal. Renaming the property leaves the
			// column untouched, but editing the literal changes which column is read or written.
			// The getter suffix picks the conversion: C returns a string.
			get { return base.FieldGetC("BETCONDID"); }
			set { base.FieldPut("BETCONDID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXT.
		/// </summary>
		public string BETCONDTXT
		{
			// BETCONDTXT and its lettered siblings up to BETCONDTXTL are separate string columns,
			// read and written one by one. Setting one never touches the others.
			get { return base.FieldGetC("BETCONDTXT"); }
			set { base.FieldPut("BETCONDTXT", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTD.
		/// </summary>
		public string BETCONDTXTD
		{
			get { return base.FieldGetC("BETCONDTXTD"); }
			set { base.FieldPut("BETCONDTXTD", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTE.
		/// </summary>
		public string BETCONDTXTE
		{
			get { return base.FieldGetC("BETCONDTXTE"); }
			set { base.FieldPut("BETCONDTXTE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTF.
		/// </summary>
		public string BETCONDTXTF
		{
			get { return base.FieldGetC("BETCONDTXTF"); }
			set { base.FieldPut("BETCONDTXTF", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCOD.
		/// </summary>
		public string BETCONDCOD
		{
			// The COD columns run in parallel with the TXT columns. Each is its own string column
			// with its own name literal, so keep the name in the getter and the setter identical.
			get { return base.FieldGetC("BETCONDCOD"); }
			set { base.FieldPut("BETCONDCOD", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODD.
		/// </summary>
		public string BETCONDCODD
		{
			get { return base.FieldGetC("BETCONDCODD"); }
			set { base.FieldPut("BETCONDCODD", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODE.
		/// </summary>
		public string BETCONDCODE
		{
			get { return base.FieldGetC("BETCONDCODE"); }
			set { base.FieldPut("BETCONDCODE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODF.
		/// </summary>
		public string BETCONDCODF
		{
			get { return base.FieldGetC("BETCONDCODF"); }
			set { base.FieldPut("BETCONDCODF", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTG.
		/// </summary>
		public string BETCONDTXTG
		{
			get { return base.FieldGetC("BETCONDTXTG"); }
			set { base.FieldPut("BETCONDTXTG", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTH.
		/// </summary>
		public string BETCONDTXTH
		{
			get { return base.FieldGetC("BETCONDTXTH"); }
			set { base.FieldPut("BETCONDTXTH", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTI.
		/// </summary>
		public string BETCONDTXTI
		{
			get { return base.FieldGetC("BETCONDTXTI"); }
			set { base.FieldPut("BETCONDTXTI", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTJ.
		/// </summary>
		public string BETCONDTXTJ
		{
			get { return base.FieldGetC("BETCONDTXTJ"); }
			set { base.FieldPut("BETCONDTXTJ", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTK.
		/// </summary>
		public string BETCONDTXTK
		{
			get { return base.FieldGetC("BETCONDTXTK"); }
			set { base.FieldPut("BETCONDTXTK", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDTXTL.
		/// </summary>
		public string BETCONDTXTL
		{
			get { return base.FieldGetC("BETCONDTXTL"); }
			set { base.FieldPut("BETCONDTXTL", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODG.
		/// </summary>
		public string BETCONDCODG
		{
			// Getter and setter must name the same column. A mismatch would read one field and
			// write another without any compile-time error.
			get { return base.FieldGetC("BETCONDCODG"); }
			set { base.FieldPut("BETCONDCODG", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODH.
		/// </summary>
		public string BETCONDCODH
		{
			get { return base.FieldGetC("BETCONDCODH"); }
			set { base.FieldPut("BETCONDCODH", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODI.
		/// </summary>
		public string BETCONDCODI
		{
			get { return base.FieldGetC("BETCONDCODI"); }
			set { base.FieldPut("BETCONDCODI", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODJ.
		/// </summary>
		public string BETCONDCODJ
		{
			get { return base.FieldGetC("BETCONDCODJ"); }
			set { base.FieldPut("BETCONDCODJ", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODK.
		/// </summary>
		public string BETCONDCODK
		{
			get { return base.FieldGetC("BETCONDCODK"); }
			set { base.FieldPut("BETCONDCODK", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONDCODL.
		/// </summary>
		public string BETCONDCODL
		{
			get { return base.FieldGetC("BETCONDCODL"); }
			set { base.FieldPut("BETCONDCODL", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCONEXID.
		/// </summary>
		public short BETCONEXID
		{
			// This column is read as a short (SI) while its neighbour BETCOEXID2 is read as a
			// string, so the two are not interchangeable. Values outside the short range cannot be
			// carried by this property.
			get { return base.FieldGetSI("BETCONEXID"); }
			set { base.FieldPut("BETCONEXID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETCOEXID2.
		/// </summary>
		public string BETCOEXID2
		{
			// A string column despite the ID-like name. Compare it as text, not as a number.
			get { return base.FieldGetC("BETCOEXID2"); }
			set { base.FieldPut("BETCOEXID2", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field DAGEN.
		/// </summary>
		public int DAGEN
		{
			// Read as an int (I). This is the only numeric count on this table.
			get { return base.FieldGetI("DAGEN"); }
			set { base.FieldPut("DAGEN", value); }
		}

		/// <returns>Returns true iff an index exists for property BETCONDID.</returns>
		public bool SetOrderFast_BETCONDID()
		{
			// The result reports whether an index named BETCONDID exists. Callers that need
			// ordered navigation should check it.
			return SetOrderFast("BETCONDID");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="betcondid">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_BETCONDID(SeekString betcondid)
		{
			// The result of SetOrderFast is discarded here. The seek runs whether or not the index
			// was found, so a false result from the seek does not tell the two cases apart.
			SetOrderFast("BETCONDID");
			// The seek takes alternating name/value pairs. The lowercase name must stay paired
			// with its value, and the array must keep an even length.
			return SeekIgnoreNullValues(new object[] { "betcondid", betcondid });
		}

	}
}
