/*
 * Defines the BVERDCRED table with eighteen columns, among them the long identifiers BESTID and
 * PARTIJNR, article text and length, counts, timestamps and order references. No primary key is
 * declared; two composite indexes give ordered access by DATUM and by BESTID.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;

    public partial class BVERDCRED : Table
    {        
        
        public FieldLong BESTID;
        public FieldLong PARTIJNR;
        public FieldString ARTTXT;
        public FieldInteger ARTLEN;
        public FieldString DEBNR;
        public FieldInteger AANTAL;
        public FieldDateTime DATUM;
        public FieldDateTime PRINTDAT;
        public FieldInteger CREDID;
        public FieldString VERKOOPNR;
        public FieldMemo OPMERKING;
        public FieldInteger KOLLI;
        public FieldString ORDNR;
        public FieldShort GEWICHT;
        public FieldShort POTMAAT;
        public FieldString BESTSUB;
        public FieldString KWALCOD;
        public FieldDate ORDDAT;

        public BVERDCRED() : base()
        {
            Name="BVERDCRED";
        }
        
        public override void InitFields()
        {
            base.InitFields();
            
            BESTID = Long("BESTID", null, null, null, false);
            PARTIJNR = Long("PARTIJNR", null, null, null, false);
            ARTTXT = String("ARTTXT", 100, null);
            ARTLEN = Integer("ARTLEN", null, null, null);
            DEBNR = String("DEBNR", 6, null);
            AANTAL = Integer("AANTAL", null, null, null);
            // DATUM and PRINTDAT are full date-time columns, while ORDDAT further down is declared
            // with Date and so has its own field type.
            DATUM = DateTime("DATUM", null, null);
            PRINTDAT = DateTime("PRINTDAT", null, null);
            CREDID = Integer("CREDID", null, null, null);
            VERKOOPNR = String("VERKOOPNR", 6, null);
            OPMERKING = Memo("OPMERKING", null, null);
            KOLLI = Integer("KOLLI", null, null, null);
            ORDNR = String("ORDNR", 10, null);
            GEWICHT = Short("GEWICHT", null, null);
            POTMAAT = Short("POTMAAT", null, null);
            this.BESTSUB = String("BESTSUB", 6, null);
            KWALCOD = String("KWALCOD", 6, null);
            ORDDAT = Date("ORDDAT", null);
        }
        
        public IndexBTree _DATUM;
        public IndexBTree _BESTID;
        public override void InitIndexes()
        {
            // Entries sort by DATUM first and then by DEBNR, so rows sharing the same timestamp
            // are grouped by DEBNR.
            this._DATUM = Index("DATUM").@_(DATUM).@_(DEBNR);
            // Within one BESTID the DATUM part sorts descending, so for BESTID 7 with one row in
            // March and one in January of the same year, the March row comes first.
            this._BESTID = Index("BESTID").@_(BESTID).@_(DATUM, Direction.Descending);
        }
    }
}
