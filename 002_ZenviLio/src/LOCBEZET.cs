/*
 * Declares the LOCBEZET table, where each row ties a location string to a TIJDVAN–TIJDTOT time
 * span together with a barcode, a RESERVE flag and a DEBNR/ORDNR pair. Four B-tree indexes serve
 * lookups by location and span, by span alone, by barcode, and by DEBNR with ORDNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LOCBEZET : Table
    {
        public FieldString LOCATIE;
        public FieldDateTime TIJDVAN;
        public FieldDateTime TIJDTOT;
        public FieldLong BARCODE;
        public FieldBoolean RESERVE;
        public FieldString DEBNR;
        public FieldString ORDNR;
        public IndexBTree _LOCATIE;
        public IndexBTree _BEZET;
        public IndexBTree _BARCODE;
        public IndexBTree _DEBNR;

        public LOCBEZET()
        {
            this.Name = "LOCBEZET";
        }

        public override void InitFields()
        {
            this.LOCATIE = base.String("LOCATIE", 6, null, null);
            this.TIJDVAN = base.DateTime("TIJDVAN", null, null);
            this.TIJDTOT = base.DateTime("TIJDTOT", null, null);
            this.BARCODE = base.Long("BARCODE", null, null);
            this.RESERVE = base.Boolean("RESERVE", null, null);
            this.DEBNR = base.String("DEBNR", 6, null, null);
            this.ORDNR = base.String("ORDNR", 10, null, null);
        }

        public override void InitIndexes()
        {
            // The order of the Field calls sets the key order: rows sort by location first, then
            // by start time and then by end time within each location.
            this._LOCATIE = base.Index("LOCATIE").Field(this.LOCATIE).Field(this.TIJDVAN).Field(this.TIJDTOT);
            // Uses the same span columns without LOCATIE, so the key orders rows by time across
            // all locations.
            this._BEZET = base.Index("BEZET").Field(this.TIJDVAN).Field(this.TIJDTOT);
            this._BARCODE = base.Index("BARCODE").Field(this.BARCODE);
            this._DEBNR = base.Index("DEBNR").Field(this.DEBNR).Field(this.ORDNR);
        }
    }
}
