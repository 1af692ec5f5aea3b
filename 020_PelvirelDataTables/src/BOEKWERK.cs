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
	public class BOEKWERK : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOEKWERK() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOEKWERK(DbTable decorated) : base(decorated)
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
			// Attaches the table. Every accessor depends on it.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field BOEKWERKID.
		/// </summary>
		public long BOEKWERKID
		{
			// BOEKWERKID is a long key. Seek_BOEKWERKID takes a long to match.
			get { return base.FieldGetLI("BOEKWERKID"); }
			set { base.FieldPut("BOEKWERKID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field AANTAL.
		/// </summary>
		public int AANTAL
		{
			get { return base.FieldGetI("AANTAL"); }
			set { base.FieldPut("AANTAL", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field INHKOLLI.
		/// </summary>
		public int INHKOLLI
		{
			get { return base.FieldGetI("INHKOLLI"); }
			set { base.FieldPut("INHKOLLI", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field STARTTIME.
		/// </summary>
		public DateTime STARTTIME
		{
			// STARTTIME and ENDTIME are separate DateTime columns. Nothing here checks that
			// ENDTIME is not earlier than STARTTIME.
			get { return base.FieldGetTS("STARTTIME"); }
			set { base.FieldPut("STARTTIME", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field ENDTIME.
		/// </summary>
		public DateTime ENDTIME
		{
			get { return base.FieldGetTS("ENDTIME"); }
			set { base.FieldPut("ENDTIME", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field PERSONEN.
		/// </summary>
		public int PERSONEN
		{
			// PERSONEN is an int, while UURTARIEF below is a double. Any cost derived from them,
			// for example 2 people × 1.5 hours × 20.0, is a double computed by the caller.
			get { return base.FieldGetI("PERSONEN"); }
			set { base.FieldPut("PERSONEN", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field UURTARIEF.
		/// </summary>
		public double UURTARIEF
		{
			get { return base.FieldGetF("UURTARIEF"); }
			set { base.FieldPut("UURTARIEF", value); }
		}

		/// <returns>Returns true iff an index exists for property BOEKWERKID.</returns>
		public bool SetOrderFast_BOEKWERKID()
		{
			return SetOrderFast("BOEKWERKID");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="boekwerkid">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_BOEKWERKID(long boekwerkid)
		{
			// Switches to BOEKWERKID order before seeking.
			SetOrderFast("BOEKWERKID");
			return SeekIgnoreNullValues(new object[] { "boekwerkid", boekwerkid });
		}

	}
}
