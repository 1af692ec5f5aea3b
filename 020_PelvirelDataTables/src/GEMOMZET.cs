/*
 * Gives typed access to GEMOMZET columns of a wrapped DbTable: strings, ints, a double and two
 * DateTime columns read through different getters. Its one order tag, DEBNRORDNR, combines debnr
 * and ordnr, and the matching seek sets that tag and then passes both parts, with ordnr optional,
 * to SeekIgnoreNullValues.
 */
using System;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class GEMOMZET : DecoratedDbTable, IStronglyTypedDbTable
    {
        public GEMOMZET()
            : base(null)
        {
        }

        public GEMOMZET(DbTable decorated)
            : base(decorated)
        {
        }

        /// <summary>
        /// Forwards to the inherited Set, which is how a null-constructed instance gets its table.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }


        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string ORDNR
        {
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
        }

        public int KLANTORDNR
        {
            get { return FieldGetI("KLANTORDNR"); }
            set { FieldPut("KLANTORDNR", value); }
        }

        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }

        /// <summary>
        /// Read with FieldGetTS, while ORDERDATUM below uses FieldGetD; both return DateTime, and
        /// both setters go through FieldPut.
        /// </summary>
        public DateTime DATUMAANG
        {
            get { return FieldGetTS("DATUMAANG"); }
            set { FieldPut("DATUMAANG", value); }
        }
        public DateTime ORDERDATUM
        {
            get { return FieldGetD("ORDERDATUM"); }
            set { FieldPut("ORDERDATUM", value); }
        }

        public int REDEN
        {
            get { return FieldGetI("REDEN"); }
            set { FieldPut("REDEN", value); }
        }

        public string TYPE
        {
            get { return FieldGetC("TYPE"); }
            set { FieldPut("TYPE", value); }
        }

        public int AANTAL
        {
            get { return FieldGetI("AANTAL"); }
            set { FieldPut("AANTAL", value); }
        }

        public double VERKPRIJS
        {
            get { return FieldGetF("VERKPRIJS"); }
            set { FieldPut("VERKPRIJS", value); }
        }


        /// <summary>
        /// DEBNRORDNR is a tag, not a column; its parts appear in Seek_DEBNRORDNR.
        /// </summary>
        public bool SetOrderFast_DEBNRORDNR()
        {
            return this.SetOrderFast("DEBNRORDNR");
        }


        /// <summary>
        /// Seek_DEBNRORDNR(d) builds {"debnr", d, "ordnr", null}, and Seek_DEBNRORDNR(d, o) fills
        /// both pairs; SetOrderFast's result is not checked.
        /// </summary>
        public bool Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null)
        {
            this.SetOrderFast("DEBNRORDNR");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr, "ordnr", ordnr});
        }

    }
}
