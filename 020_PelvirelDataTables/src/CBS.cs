/*
 * Wraps a decorated DbTable row whose many columns are each reached through a typed property that
 * passes its name to a FieldGet* reader or to FieldPut. Three lookups are offered: an exact seek
 * on the DATUM order, a soft seek on the same order that first drops the time of day, and an exact
 * seek on the CBS order with up to seven key parts. Every seek selects its order itself before
 * seeking.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class CBS : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>
        /// Uses .Date, so the time part of the argument is dropped: a value at 14:30 becomes
        /// midnight of the same day. The key goes under the uppercase name DATUM as a direct
        /// argument, unlike Seek_DATUM, which uses lowercase datum in an object[].
        /// </summary>
        public bool SeekSoft_DATUM(DateTime dateTime)
        {
            SetOrderFast("DATUM");
            return SeekSoftIgnoreNullValues("DATUM", dateTime.Date);
        }
      
        
        public CBS() : base(null)
        {
        }

		public CBS(DbTable decorated): base(decorated)
        {
        } 

		public void SetDecorated(DbTable decorated)
        {
			Set(decorated);
		} 

		//DATUM DATETIME   8 
		public DateTime DATUM
		{
			get { return FieldGetD("DATUM"); }
			set { FieldPut("DATUM", value); }
		}

		//JAAR SMALLINT   2 0
		public short JAAR
		{
			get { return FieldGetSI("JAAR"); }
			set { FieldPut("JAAR", value); }
		}

		//MAAND SMALLINT   2 0
		public short MAAND
		{
			get { return FieldGetSI("MAAND"); }
			set { FieldPut("MAAND", value); }
		}

		//LANDCOD CHARACTER   3 0
		public string LANDCOD
		{
			get { return FieldGetC("LANDCOD"); }
			set { FieldPut("LANDCOD", value); }
		}

		//DEBNR CHARACTER  10 0
		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		//VERVCOD SMALLINT   2 0
		public short VERVCOD
		{
			get { return FieldGetSI("VERVCOD"); }
			set { FieldPut("VERVCOD", value); }
		}

		//STATCOD SMALLINT   2 0
		public short STATCOD
		{
			get { return FieldGetSI("STATCOD"); }
			set { FieldPut("STATCOD", value); }
		}

		//TRANCOD SMALLINT   2 0
		public short TRANCOD
		{
			get { return FieldGetSI("TRANCOD"); }
			set { FieldPut("TRANCOD", value); }
		}

		//STATNR CHARACTER  15 0
		public string STATNR
		{
			get { return FieldGetC("STATNR"); }
			set { FieldPut("STATNR", value); }
		}

		//NETTO FLOAT  10 2
		public double NETTO
		{
			// FLOAT columns are read as double through FieldGetF, whatever decimal count their
			// column comment gives.
			get { return FieldGetF("NETTO"); }
			set { FieldPut("NETTO", value); }
		}

		//WAARDE FLOAT  10 2
		public double WAARDE
		{
			get { return FieldGetF("WAARDE"); }
			set { FieldPut("WAARDE", value); }
		}

		//TOTSTUKS LONG  10 0
		public long TOTSTUKS
		{
			get { return FieldGetLI("TOTSTUKS"); }
			set { FieldPut("TOTSTUKS", value); }
		}

		//VERKGEBIED SMALLINT   2 0
		public short VERKGEBIED
		{
			get { return FieldGetSI("VERKGEBIED"); }
			set { FieldPut("VERKGEBIED", value); }
		}

		//SPLITSCOD SMALLINT   2 0
		public short SPLITSCOD
		{
			get { return FieldGetSI("SPLITSCOD"); }
			set { FieldPut("SPLITSCOD", value); }
		}

		//VALCOD CHARACTER   3 0
		public string VALCOD
		{
			get { return FieldGetC("VALCOD"); }
			set { FieldPut("VALCOD", value); }
		}

		//KOERS FLOAT  10 4
		public double KOERS
		{
			get { return FieldGetF("KOERS"); }
			set { FieldPut("KOERS", value); }
		}

		//FINADMIN CHARACTER   1 0
		public string FINADMIN
		{
			get { return FieldGetC("FINADMIN"); }
			set { FieldPut("FINADMIN", value); }
		}

		//VERZONDEN DATETIME   8 
		public DateTime VERZONDEN
		{
			get { return FieldGetTS("VERZONDEN"); }
			set { FieldPut("VERZONDEN", value); }
		}

		//LandVanHerkomst CHARACTER   3 0
		public string LandVanHerkomst
		{
			get { return FieldGetC("LandVanHerkomst"); }
			set { FieldPut("LandVanHerkomst", value); }
		}

		public bool SetOrderFast_CBS()
		{
			return SetOrderFast("CBS");
		}

		public bool SetOrderFast_DATUM()
		{
			return SetOrderFast("DATUM");
		}
		

		/// <summary>
		/// Only datum is required; the other six parts default to null. Calling Seek_CBS(datum)
		/// therefore sends seven pairs, the last six with null values, in the order datum, landcod,
		/// debnr, vervcod, statcod, trancod, statnr.
		/// </summary>
		public bool Seek_CBS(DateTime datum, SeekString? landcod = null, SeekString? debnr = null, short? vervcod = null, short? statcod = null, short? trancod = null, SeekString? statnr = null)
		{
			SetOrderFast("CBS");
			return SeekIgnoreNullValues(new object[]{ "datum", datum, "landcod", landcod, "debnr", debnr, "vervcod", vervcod, "statcod", statcod, "trancod", trancod, "statnr", statnr });	
        }

		/// <summary>
		/// Passes the DateTime as given, time included; SeekSoft_DATUM is the variant that
		/// truncates to the date.
		/// </summary>
		public bool Seek_DATUM(DateTime datum)
		{
			SetOrderFast("DATUM");
			return SeekIgnoreNullValues(new object[]{ "datum", datum });	
        } 

	}

}
