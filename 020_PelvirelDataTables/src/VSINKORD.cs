/*
 * Wraps a table of eighteen fields in typed properties and converts each value to the form
 * FieldPut receives. Long values go through double and short values through int, while strings,
 * booleans, DateTimes and doubles pass as they are. Rows can be found by INKORDID or by ARCHIVETS,
 * and each seek first makes the matching order active.
 */
namespace Pelvirel.Data.Tables
{
    public class VSINKORD : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public VSINKORD() : base(null) { }

        public VSINKORD(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public long INKORDID
        {
            // The setter writes the id as a double, which holds whole numbers exactly only up to
            // 2^53 (9,007,199,254,740,992). The getter reads the value back through FieldGetLI.
            get { return FieldGetLI("INKORDID"); }
            set { FieldPut("INKORDID", (double)value); }
        }

        public string LEVCOD
        {
            get { return FieldGetC("LEVCOD"); }
            set { FieldPut("LEVCOD", value); }
        }

        public string SALECONF
        {
            get { return FieldGetC("SALECONF"); }
            set { FieldPut("SALECONF", value); }
        }

        public short STATUS
        {
            // Reads through FieldGetSI. The setter widens to int, so every short value, such as -1
            // or 32767, is written unchanged.
            get { return FieldGetSI("STATUS"); }
            set { FieldPut("STATUS", (int)value); }
        }

        public System.DateTime CREATIE
        {
            // CREATIE and ARCHIVETS read through FieldGetTS, while VERWLOSDAT, WENSSHIPDT and
            // OorspronkelijkeVerschepingsDatum read through FieldGetD. All five are DateTime
            // properties and all pass a DateTime to FieldPut.
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }

        public System.DateTime VERWLOSDAT
        {
            get { return FieldGetD("VERWLOSDAT"); }
            set { FieldPut("VERWLOSDAT", value); }
        }

        public double KOERS
        {
            // The cast turns FieldGetF's result into a double, so callers see the same type the
            // setter writes.
            get { return (double)FieldGetF("KOERS"); }
            set { FieldPut("KOERS", value); }
        }

        public string VALUTACODE
        {
            get { return FieldGetC("VALUTACODE"); }
            set { FieldPut("VALUTACODE", value); }
        }

        public string ORDNR
        {
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
        }

        public System.DateTime WENSSHIPDT
        {
            get { return FieldGetD("WENSSHIPDT"); }
            set { FieldPut("WENSSHIPDT", value); }
        }

        public bool OVERHEVEL
        {
            get { return FieldGetL("OVERHEVEL"); }
            set { FieldPut("OVERHEVEL", value); }
        }

        public System.DateTime ARCHIVETS
        {
            get { return FieldGetTS("ARCHIVETS"); }
            set { FieldPut("ARCHIVETS", value); }
        }

        public bool CONTVERK
        {
            get { return FieldGetL("CONTVERK"); }
            set { FieldPut("CONTVERK", value); }
        }

        public string BETCONDID
        {
            get { return FieldGetC("BETCONDID"); }
            set { FieldPut("BETCONDID", value); }
        }

        public short HAVVERTID
        {
            get { return FieldGetSI("HAVVERTID"); }
            set { FieldPut("HAVVERTID", (int)value); }
        }

        public short HAVAANKID
        {
            get { return FieldGetSI("HAVAANKID"); }
            set { FieldPut("HAVAANKID", (int)value); }
        }

        public System.DateTime OorspronkelijkeVerschepingsDatum
        {
            get { return FieldGetD("OorspronkelijkeVerschepingsDatum"); }
            set { FieldPut("OorspronkelijkeVerschepingsDatum", value); }
        }

        public short VerschepingsConditieId
        {
            get { return FieldGetSI("VerschepingsConditieId"); }
            set { FieldPut("VerschepingsConditieId", (int)value); }
        }

        public bool SetOrderFast_INKORDID() => SetOrderFast("INKORDID");
        public bool SetOrderFast_ARCHIVETS() => SetOrderFast("ARCHIVETS");

        public bool Seek_INKORDID(long inkordid)
        {
            SetOrderFast("INKORDID");
            return SeekIgnoreNullValues(new object[] { "inkordid", inkordid });
        }
        /// <summary>
        /// The DateTime is boxed into the object array and cannot be null, so every call sends the
        /// archivets pair.
        /// </summary>
        public bool Seek_ARCHIVETS(System.DateTime archivets)
        {
            SetOrderFast("ARCHIVETS");
            return SeekIgnoreNullValues(new object[] { "archivets", archivets });
        }
    }
}
