/*
 * Gives typed access to a table whose first 21 properties match the names and types of BESTBOS up
 * to ComponentGewicht, followed by BouquetVersion and CreationDateTime, by wrapping a
 * Pelvirel.DbTable. Each property reads its column with a getter chosen by type and writes it with
 * FieldPut. Seek_PARTIJNR switches to the PARTIJNR order and then seeks by partijnr and, if given,
 * by bouquetversion. SetDecorated can replace the wrapped table after construction.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// The parameterless constructor starts with a null wrapped table, which SetDecorated can fill
    /// in later.
    /// </summary>
    public class BestBosHistory : DecoratedDbTable, IStronglyTypedDbTable
    {
        // Standard constructor

        public BestBosHistory()
            : base(null) { }

        // Specialised constructors
        public BestBosHistory(Pelvirel.DbTable decorated)
            : base(decorated) { }

        // Call to replace the original table with a dynamically created filtered table

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Set swaps the wrapped table in place, so later property reads and seeks on this
            // object use the new table.
            this.Set(decorated);
        }

        #region Field properties

        public long Id
        {
            get { return FieldGetLI("Id"); }
            // Long values pass through double in FieldPut and are exact only up to 2^53 in
            // magnitude, so 9007199254740993 would be stored as 9007199254740992.
            set { FieldPut("Id", (double)value); }
        }

        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }

        public string ARTTXT
        {
            get { return FieldGetC("ARTTXT"); }
            set { FieldPut("ARTTXT", value); }
        }

        public short LENGTE
        {
            get { return FieldGetSI("LENGTE"); }
            // The short is widened to int for writing and read back as a short by FieldGetSI.
            set { FieldPut("LENGTE", (int)value); }
        }

        public string KLEURCOD
        {
            get { return FieldGetC("KLEURCOD"); }
            set { FieldPut("KLEURCOD", value); }
        }

        public double INKPRIJS1
        {
            get { return FieldGetF("INKPRIJS1"); }
            set { FieldPut("INKPRIJS1", value); }
        }

        public double INKPRIJS2
        {
            get { return FieldGetF("INKPRIJS2"); }
            set { FieldPut("INKPRIJS2", value); }
        }

        public double AANTAL
        {
            get { return FieldGetF("AANTAL"); }
            set { FieldPut("AANTAL", value); }
        }

        public long PARTIJNR
        {
            get { return FieldGetLI("PARTIJNR"); }
            set { FieldPut("PARTIJNR", (double)value); }
        }

        public long BPARTIJNR
        {
            get { return FieldGetLI("BPARTIJNR"); }
            set { FieldPut("BPARTIJNR", (double)value); }
        }

        public bool BOEKET
        {
            get { return FieldGetL("BOEKET"); }
            set { FieldPut("BOEKET", value); }
        }

        public bool ASSORT
        {
            get { return FieldGetL("ASSORT"); }
            set { FieldPut("ASSORT", value); }
        }

        public string LEVCOD
        {
            get { return FieldGetC("LEVCOD"); }
            set { FieldPut("LEVCOD", value); }
        }

        public short PRORDER
        {
            get { return FieldGetSI("PRORDER"); }
            set { FieldPut("PRORDER", (int)value); }
        }

        public short BOEKETTEN
        {
            get { return FieldGetSI("BOEKETTEN"); }
            set { FieldPut("BOEKETTEN", (int)value); }
        }

        public int AANTALPER
        {
            get { return FieldGetI("AANTALPER"); }
            set { FieldPut("AANTALPER", value); }
        }

        public string OPMERKING
        {
            // OPMERKING is read as a memo through FieldGetMemo, unlike the FieldGetC string
            // columns, but is written with the same string FieldPut.
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }

        public short S1
        {
            get { return FieldGetSI("S1"); }
            set { FieldPut("S1", (int)value); }
        }

        public short S2
        {
            get { return FieldGetSI("S2"); }
            set { FieldPut("S2", (int)value); }
        }

        public int INHKOLLI
        {
            get { return FieldGetI("INHKOLLI"); }
            set { FieldPut("INHKOLLI", value); }
        }

        public double ComponentGewicht
        {
            get { return FieldGetF("ComponentGewicht"); }
            set { FieldPut("ComponentGewicht", value); }
        }

        public int BouquetVersion
        {
            get { return FieldGetI("BouquetVersion"); }
            // BouquetVersion is an int column. Seek_PARTIJNR takes its optional second key as
            // int?, matching this type.
            set { FieldPut("BouquetVersion", value); }
        }

        public System.DateTime CreationDateTime
        {
            get { return FieldGetTS("CreationDateTime"); }
            // CreationDateTime is read with FieldGetTS rather than the FieldGetD used for the date
            // column in BESTDAGEN, and is written with the DateTime FieldPut.
            set { FieldPut("CreationDateTime", value); }
        }

        #endregion Field properties

        public bool SetOrderFast_PARTIJNR()
        {
            // Returns whether selecting the PARTIJNR order succeeded. Seek_PARTIJNR selects that
            // order itself.
            return base.SetOrderFast("PARTIJNR");
        }

        public bool Seek_PARTIJNR(long partijnr, int? bouquetversion = null)
        {
            SetOrderFast("PARTIJNR");
            // Without bouquetversion, null is passed for the second key. Seek_PARTIJNR(7) supplies
            // only partijnr 7, while Seek_PARTIJNR(7, 2) also supplies version 2. The bool from
            // SetOrderFast is ignored, and the seek's result is returned.
            return SeekIgnoreNullValues("partijnr", partijnr, "bouquetversion", bouquetversion);
        }
    }
}
