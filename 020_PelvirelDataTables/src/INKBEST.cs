/*
 * Maps twenty columns of a wrapped Pelvirel.DbTable to typed properties and offers one order,
 * INKORDID. Its Seek takes inkordid and an optional partijnr. Property reads and writes go
 * straight to the base class by column name, and the wrapper keeps no fields of its own. A caller
 * therefore sees whatever the base class holds at the moment of each call.
 */
using System;
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INKBEST : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INKBEST() : base(null)
		{
		}

		public INKBEST(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public long INKORDID
		{
			get { return FieldGetLI("INKORDID"); }
			set { FieldPut("INKORDID", value); }
		}

		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		public int AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		public int AANTALMOD
		{
			get { return FieldGetI("AANTALMOD"); }
			set { FieldPut("AANTALMOD", value); }
		}

		/// <summary>
		/// CREATIE and MODIFIED are both read with FieldGetTS; nothing in this class sets them
		/// other than their own setters.
		/// </summary>
		public DateTime CREATIE
		{
			get { return FieldGetTS("CREATIE"); }
			set { FieldPut("CREATIE", value); }
		}

		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		public DateTime MODIFIED
		{
			get { return FieldGetTS("MODIFIED"); }
			set { FieldPut("MODIFIED", value); }
		}

		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}

		public double INKPRIJS
		{
			get { return FieldGetF("INKPRIJS"); }
			set { FieldPut("INKPRIJS", value); }
		}

		public double PRIJS
		{
			get { return FieldGetF("PRIJS"); }
			set { FieldPut("PRIJS", value); }
		}

		public double TARGETPRS
		{
			get { return FieldGetF("TARGETPRS"); }
			set { FieldPut("TARGETPRS", value); }
		}

		public string OPMERKING
		{
			get { return FieldGetC("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		public string BESTCOD
		{
			get { return FieldGetC("BESTCOD"); }
			set { FieldPut("BESTCOD", value); }
		}

		public string BESTSUB
		{
			get { return FieldGetC("BESTSUB"); }
			set { FieldPut("BESTSUB", value); }
		}

		public string CODE
		{
			get { return FieldGetC("CODE"); }
			set { FieldPut("CODE", value); }
		}

		/// <summary>
		/// INHKOLLI and VE are int columns read with FieldGetI, like AANTAL and AANTALMOD.
		/// </summary>
		public int INHKOLLI
		{
			get { return FieldGetI("INHKOLLI"); }
			set { FieldPut("INHKOLLI", value); }
		}

		public int VE
		{
			get { return FieldGetI("VE"); }
			set { FieldPut("VE", value); }
		}

		public string EENHEIDCOD
		{
			get { return FieldGetC("EENHEIDCOD"); }
			set { FieldPut("EENHEIDCOD", value); }
		}

		public double VOLUME
		{
			get { return FieldGetF("VOLUME"); }
			set { FieldPut("VOLUME", value); }
		}

		public string LEVARTNR
		{
			get { return FieldGetC("LEVARTNR"); }
			set { FieldPut("LEVARTNR", value); }
		}

		public bool SetOrderFast_INKORDID()
		{
			return SetOrderFast("INKORDID");
		}


		/// <summary>
		/// Example: Seek_INKORDID(1001) sends "inkordid", 1001, "partijnr", null, while
		/// Seek_INKORDID(1001, 7) sends both values. Both key parts are longs, with only the second
		/// nullable.
		/// </summary>
		public bool Seek_INKORDID(long inkordid, long? partijnr = null)
		{
			SetOrderFast("INKORDID");
			return SeekIgnoreNullValues(
				"inkordid",
				inkordid,
				"partijnr",
				partijnr
				);
		}
	}
}
