/*
 * Gives typed access to the columns of one table (Id, ARTNR, PARTIJNR, KalePrijs and the rest) by
 * wrapping a Pelvirel.DbTable handed to the base DecoratedDbTable. Each property is bound to one
 * column by a literal name. It reads the column with a getter picked for that column's type and
 * writes it through FieldPut. The two Seek methods first select an index order and then seek with
 * keys for that order, so the order step has to run before the seek. SetDecorated can swap the
 * wrapped table at any time after construction.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// The parameterless constructor starts with a null wrapped table, so a table has to come in
    /// later through SetDecorated before the properties or seeks can work on one.
    /// </summary>
    public class BESTBOS : DecoratedDbTable, IStronglyTypedDbTable
    {
        // Standard constructor

        public BESTBOS()
            : base(null) { }

        // Specialised constructors
        public BESTBOS(Pelvirel.DbTable decorated)
            : base(decorated) { }

        // Call to replace the original table with a dynamically created filtered table

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Set replaces the wrapped table in place. This same object, and every reference
            // already held to it, then works on the new table, so the column names used below must
            // exist there too.
            this.Set(decorated);
        }

        #region Field properties

        public long Id
        {
            get { return FieldGetLI("Id"); }
            // Long values are converted to double before FieldPut, so they round-trip exactly only
            // up to 2^53 in magnitude; 9007199254740993, for example, becomes 9007199254740992 as
            // a double.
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
            // The short is widened to int for FieldPut, which loses nothing. FieldGetSI reads the
            // column back as a short.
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
            // Bool columns are read with FieldGetL and written with the bool overload of FieldPut.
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
            // OPMERKING is read with FieldGetMemo rather than the FieldGetC used for the other
            // string columns, while writing uses the same string FieldPut.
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

        public string BestCod
        {
            get { return FieldGetC("BestCod"); }
            set { FieldPut("BestCod", value); }
        }

        public string BestSub
        {
            get { return FieldGetC("BestSub"); }
            set { FieldPut("BestSub", value); }
        }

        public double KalePrijsInValuta
        {
            get { return FieldGetF("KalePrijsInValuta"); }
            set { FieldPut("KalePrijsInValuta", value); }
        }

        public double InkoopPrijsVlucht
        {
            get { return FieldGetF("InkoopPrijsVlucht"); }
            set { FieldPut("InkoopPrijsVlucht", value); }
        }

        public int Kolli
        {
            get { return FieldGetI("Kolli"); }
            set { FieldPut("Kolli", value); }
        }

        public int InhoudBos
        {
            get { return FieldGetI("InhoudBos"); }
            set { FieldPut("InhoudBos", value); }
        }

        public double KalePrijs
        {
            get { return FieldGetF("KalePrijs"); }
            set { FieldPut("KalePrijs", value); }
        }

        public string KwaliteitsCode
        {
            get { return FieldGetC("KwaliteitsCode"); }
            set { FieldPut("KwaliteitsCode", value); }
        }

        public long TradeItemSamenstellingId
        {
            get { return FieldGetLI("TradeItemSamenstellingId"); }
            set { FieldPut("TradeItemSamenstellingId", (double)value); }
        }

        #endregion Field properties

        public bool SetOrderFast_primarykey()
        {
            // Returns the result of selecting the order named primarykey. Seek_primarykey selects
            // that order itself, so calling this first is not needed before that seek.
            return base.SetOrderFast("primarykey");
        }

        public bool SetOrderFast_PARTIJNR()
        {
            return base.SetOrderFast("PARTIJNR");
        }

        public bool Seek_primarykey(object id)
        {
            // The order is selected before the seek because the key given next belongs to this
            // order. The bool from SetOrderFast is not checked, and only the seek's result is
            // returned.
            SetOrderFast("primarykey");
            // id is typed object, so any value passes through as given. The key name is lowercase
            // id, although the property is Id.
            return SeekIgnoreNullValues("id", id);
        }

        public bool Seek_PARTIJNR(long partijnr)
        {
            SetOrderFast("PARTIJNR");
            // Only one key is given here, a long to match the type of the PARTIJNR property.
            return SeekIgnoreNullValues("partijnr", partijnr);
        }
    }
}
