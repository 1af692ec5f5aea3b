/*
 * Describes the ARTZOEK table, which maps ARTNR values to ZOEKWOORD entries of ZOEKWOORDLENGTE
 * characters, with an index for each.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class ARTZOEK : Table
	{
		public const int ZOEKWOORDLENGTE = 32;
		
		// Velden
		public FieldString ARTNR;
		public FieldString ZOEKWOORD;
		
		// Indexen
		public IndexBTree _ARTNR;
		public IndexBTree _ZOEKWOORD;

		// Relaties
		
		public ARTZOEK()
		{
			Name = "ARTZOEK";
		}
		public override void InitFields()
		{
			this.ARTNR = this.String("ARTNR", 10);
			this.ZOEKWOORD = this.String("ZOEKWOORD", ZOEKWOORDLENGTE);
        }

        public override void InitIndexes()
        {
            // Keys on ARTNR after TRIM and PADL to 10, its field length, not on the stored value
            // as _ZOEKWOORD does.
            _ARTNR = Index("ARTNR")._(r => PADL(TRIM(ARTNR[r]), 10));
            _ZOEKWOORD = Index("ZOEKWOORD")._(r => ZOEKWOORD[r]);
        }
    }
}
