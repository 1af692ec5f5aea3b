/*
 * Describes the ARTXCODE table, which pairs an ARTNR with 3-character SORTCOD and KENMERK values.
 * Unlike the non-generic tables, it passes its own type to Table<T>.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTXCODE : Table<ARTXCODE>
	{
		// Velden
		public FieldString ARTNR;
		public FieldString SORTCOD;
		public FieldString KENMERK;
		
		// Indexen
		public IndexBTree _ARTNR;

		// Relaties
		
		public ARTXCODE()
		{
			Name = "ARTXCODE";
		}
		public override void InitFields()
		{
			this.ARTNR = this.String("ARTNR", 10);
			this.SORTCOD = this.String("SORTCOD", 3);
			this.KENMERK = this.String("KENMERK", 3);
		}
	
		public override void InitIndexes() 
		{
			// The index spans all three fields, in declaration order.
			this._ARTNR = this.Index("ARTNR")._(this.ARTNR)._(this.SORTCOD)._(this.KENMERK);
		}
	}
}
