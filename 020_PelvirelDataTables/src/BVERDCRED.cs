/*
 * Maps one row of a decorated DbTable onto typed properties, each passing its column name to a
 * type-specific FieldGet* reader and to FieldPut. Two orders are exposed, DATUM and BESTID. Each
 * Seek_ method selects its order before handing an object[] of name-value pairs to
 * SeekIgnoreNullValues. The second key of each seek is optional and defaults to null, so a caller
 * can give the leading key alone.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class BVERDCRED : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates the wrapper with no table; SetDecorated can supply one later.
		/// </summary>
		public BVERDCRED() : base(null)
        {
        }

		public BVERDCRED(DbTable decorated): base(decorated)
        {
        } 

		public void SetDecorated(DbTable decorated)
        {
			Set(decorated);
		} 

		//BESTID LONG   10 0
		public long BESTID
		{
			get { return FieldGetLI("BESTID"); }
			set { FieldPut("BESTID", value); }
		}

		//PARTIJNR LONG   10 0
		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		//ARTTXT CHARACTER  30 0
		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}

		//ARTLEN INTEGER   4 0
		public int ARTLEN
		{
			get { return FieldGetI("ARTLEN"); }
			set { FieldPut("ARTLEN", value); }
		}

		//DEBNR CHARACTER  10 0
		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		//AANTAL INTEGER   4 0
		public int AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		//DATUM DATETIME   8 
		public DateTime DATUM
		{
			// DATETIME columns such as this one use FieldGetTS, while the DATE column ORDDAT
			// further down uses FieldGetD.
			get { return FieldGetTS("DATUM"); }
			set { FieldPut("DATUM", value); }
		}

		//PRINTDAT DATETIME   8 
		public DateTime PRINTDAT
		{
			get { return FieldGetTS("PRINTDAT"); }
			set { FieldPut("PRINTDAT", value); }
		}

		//CREDID INTEGER   4 0
		public int CREDID
		{
			get { return FieldGetI("CREDID"); }
			set { FieldPut("CREDID", value); }
		}

		//VERKOOPNR CHARACTER  10 0
		public string VERKOOPNR
		{
			get { return FieldGetC("VERKOOPNR"); }
			set { FieldPut("VERKOOPNR", value); }
		}

		//OPMERKING MEMO  4 0
		public string OPMERKING
		{
			get { return FieldGetMemo("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		//KOLLI INTEGER   4 0
		public int KOLLI
		{
			get { return FieldGetI("KOLLI"); }
			set { FieldPut("KOLLI", value); }
		}

		//ORDNR CHARACTER  15 0
		public string ORDNR
		{
			get { return FieldGetC("ORDNR"); }
			set { FieldPut("ORDNR", value); }
		}

		//GEWICHT SMALLINT   2 0
		public short GEWICHT
		{
			get { return FieldGetSI("GEWICHT"); }
			set { FieldPut("GEWICHT", value); }
		}

		//POTMAAT SMALLINT   2 0
		public short POTMAAT
		{
			get { return FieldGetSI("POTMAAT"); }
			set { FieldPut("POTMAAT", value); }
		}

		//BESTSUB CHARACTER   1 0
		public string BESTSUB
		{
			get { return FieldGetC("BESTSUB"); }
			set { FieldPut("BESTSUB", value); }
		}

		//KWALCOD CHARACTER   3 0
		public string KWALCOD
		{
			get { return FieldGetC("KWALCOD"); }
			set { FieldPut("KWALCOD", value); }
		}

		//ORDDAT DATE   4 0
		public DateTime ORDDAT
		{
			get { return FieldGetD("ORDDAT"); }
			set { FieldPut("ORDDAT", value); }
		}

		public bool SetOrderFast_DATUM()
		{
			return SetOrderFast("DATUM");
		}

		public bool SetOrderFast_BESTID()
		{
			return SetOrderFast("BESTID");
		}

		/// <summary>
		/// If debnr is omitted, the array still carries the name debnr followed by a null value.
		/// The pairs keep the argument order, datum then debnr, with the key of the selected DATUM
		/// order first.
		/// </summary>
		public bool Seek_DATUM(DateTime datum, SeekString? debnr = null)
		{
			SetOrderFast("DATUM");
			return SeekIgnoreNullValues(new object[] { "datum", datum, "debnr", debnr });	
        }

		/// <summary>
		/// Same pattern on the BESTID order: bestid is required, and datum, a nullable DateTime,
		/// defaults to null so the array's second value is null.
		/// </summary>
		public bool Seek_BESTID(long bestid, DateTime? datum = null)
		{
			SetOrderFast("BESTID");
			return SeekIgnoreNullValues(new object[]{ "bestid", bestid, "datum", datum });	
        }

	}

    

}
