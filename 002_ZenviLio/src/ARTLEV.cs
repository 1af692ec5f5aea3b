/*
 * Describes the ARTLEV table, which links an ARTNR to a LEVCOD with a VANDAT and TOTDAT date pair,
 * a PRIJS and an XVINK flag, and does not override the primary key.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTLEV : Table
	{
		// Velden
		public FieldString ARTNR;
		public FieldString LEVCOD;
		public FieldDateTime VANDAT;
		public FieldDateTime TOTDAT;
		public FieldDouble PRIJS;
		public FieldBoolean XVINK;
		
		// Indexen
		public IndexBTree _ARTNR;
		public IndexBTree _ARTNRLEV;
		public IndexBTree _LEVCOD;

		// Relaties
		
		public ARTLEV()
		{
			Name = "ARTLEV";
		}
		public override void InitFields()
		{
			this.ARTNR = this.String("ARTNR", 10);
			this.LEVCOD = this.String("LEVCOD", 6);
			this.VANDAT = this.DateTime("VANDAT");
			this.TOTDAT = this.DateTime("TOTDAT");
			this.PRIJS = this.Double("PRIJS", 2);
			this.XVINK = this.Boolean("XVINK");
		}
	
		public override void InitIndexes() 
		{
			this._ARTNR = this.Index("ARTNR")._(this.ARTNR);
			// Composite key with ARTNR first and then LEVCOD, so it also orders rows by ARTNR
			// alone, the same prefix that _ARTNR covers.
			this._ARTNRLEV = this.Index("ARTNRLEV")._(this.ARTNR)._(this.LEVCOD);
			this._LEVCOD = this.Index("LEVCOD")._(this.LEVCOD);
		}
	}
}
