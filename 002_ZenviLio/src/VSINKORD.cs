/*
 * Defines the VSINKORD table layout. InitFields creates eighteen columns that mix strings, shorts,
 * dates, timestamps, booleans and one double. InitIndexes then builds two single-column B-tree
 * indexes from those field objects, so it needs InitFields to have run first.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VSINKORD : Table
    {
        public FieldLong INKORDID;
        public FieldString LEVCOD;
        public FieldString SALECONF;
        public FieldShort STATUS;
        public FieldDateTime CREATIE;
        public FieldDate VERWLOSDAT;
        public FieldDouble KOERS;
        public FieldString VALUTACODE;
        public FieldString ORDNR;
        public FieldDate WENSSHIPDT;
        public FieldBoolean OVERHEVEL;
        public FieldDateTime ARCHIVETS;
        public FieldBoolean CONTVERK;
        public FieldString BETCONDID;
        public FieldShort HAVVERTID;
        public FieldShort HAVAANKID;
        public FieldDate OorspronkelijkeVerschepingsDatum;
        public FieldShort VerschepingsConditieId;

        public IndexBTree _INKORDID;
        public IndexBTree _ARCHIVETS;

        public VSINKORD()
        {
            Name = "VSINKORD";
        }

        public override void InitFields()
        {
            // INKORDID is declared with autoGenerate turned off, as the key is in VSIOKOERS.
            INKORDID = Long("INKORDID", autoGenerate: false);
            LEVCOD = String("LEVCOD", 6);
            SALECONF = String("SALECONF", 50);
            STATUS = Short("STATUS");
            CREATIE = DateTime("CREATIE");
            VERWLOSDAT = Date("VERWLOSDAT");
            // KOERS is the only double column here and takes an extra argument of 2. VSIOKOERS
            // declares its own KOERS column the same way.
            KOERS = Double("KOERS", 2);
            VALUTACODE = String("VALUTACODE", 6);
            ORDNR = String("ORDNR", 10);
            WENSSHIPDT = Date("WENSSHIPDT");
            OVERHEVEL = Boolean("OVERHEVEL");
            ARCHIVETS = DateTime("ARCHIVETS");
            CONTVERK = Boolean("CONTVERK");
            BETCONDID = String("BETCONDID", 6);
            HAVVERTID = Short("HAVVERTID");
            HAVAANKID = Short("HAVAANKID");
            OorspronkelijkeVerschepingsDatum = Date("OorspronkelijkeVerschepingsDatum");
            VerschepingsConditieId = Short("VerschepingsConditieId");
        }

        public override void InitIndexes()
        {
            // ARCHIVETS has its own index alongside the INKORDID index, so rows can be read in
            // order of that timestamp without scanning the table.
            _INKORDID = Index("INKORDID")._(INKORDID);
            _ARCHIVETS = Index("ARCHIVETS")._(ARCHIVETS);
        }
    }
}
