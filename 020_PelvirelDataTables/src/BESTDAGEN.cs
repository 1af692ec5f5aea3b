/*
 * Wraps a Pelvirel.DbTable to give typed properties for its columns Actief, BestCod, BestSub,
 * Weekdag, LeverTijd, AangepasteLeverdag, Omschrijving and DropDate. Each property is read with a
 * getter chosen by the column's type and written through FieldPut. Seek_BestCod selects the
 * BestCod order before seeking, and SetDecorated can replace the wrapped table after construction.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class BESTDAGEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        // Standard constructor

        public BESTDAGEN()
            : base(null) { }

        // Specialised constructors
        public BESTDAGEN(Pelvirel.DbTable decorated)
            : base(decorated) { }

        // Call to replace the original table with a dynamically created filtered table

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Replaces the wrapped table in place for this object and every holder of it.
            this.Set(decorated);
        }

        #region Field properties

        public bool Actief
        {
            get { return FieldGetL("Actief"); }
            set { FieldPut("Actief", value); }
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

        public short Weekdag
        {
            get { return FieldGetSI("Weekdag"); }
            // Weekdag is widened to int for FieldPut and read back as a short through FieldGetSI.
            set { FieldPut("Weekdag", (int)value); }
        }

        public int LeverTijd
        {
            get { return FieldGetI("LeverTijd"); }
            set { FieldPut("LeverTijd", value); }
        }

        public System.DateTime AangepasteLeverdag
        {
            get { return FieldGetD("AangepasteLeverdag"); }
            // This date column is read with FieldGetD, while BestBosHistory reads its
            // CreationDateTime with FieldGetTS.
            set { FieldPut("AangepasteLeverdag", value); }
        }

        public string Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }

        public int DropDate
        {
            get { return FieldGetI("DropDate"); }
            set { FieldPut("DropDate", value); }
        }

        #endregion Field properties

        public bool SetOrderFast_BestCod()
        {
            return base.SetOrderFast("BestCod");
        }

        public bool Seek_BestCod(Pelvirel.Data.Common.SeekString bestcod, short? weekdag = null)
        {
            SetOrderFast("BestCod");
            // When weekdag is left out, null is passed as its value, so Seek_BestCod(code)
            // supplies only the bestcod key value. The order is set first, and its bool result is
            // not checked.
            return SeekIgnoreNullValues("bestcod", bestcod, "weekdag", weekdag);
        }
    }
}
