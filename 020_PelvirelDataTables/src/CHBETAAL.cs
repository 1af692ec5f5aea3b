/*
 * Exposes a table of DEBNR and FACTNR strings, FACTDAT and BETDAT dates, a BETCODE, a double
 * BEDRAG, a VALUTA code and a BOEKHOUD flag as typed properties over an inherited DbTable wrapper.
 * Its single DEBNR order serves a seek on DEBNR, with FACTNR as an optional second key.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CHBETAAL : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CHBETAAL() : base() {}

        public CHBETAAL(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string FACTNR
        {
            get { return FieldGetC("FACTNR"); }
            set { FieldPut("FACTNR", value); }
        }

        public DateTime FACTDAT
        {
            get { return FieldGetD("FACTDAT"); }
            set { FieldPut("FACTDAT", value); }
        }

        public DateTime BETDAT
        {
            get { return FieldGetD("BETDAT"); }
            set { FieldPut("BETDAT", value); }
        }

        public string BETCODE
        {
            get { return FieldGetC("BETCODE"); }
            set { FieldPut("BETCODE", value); }
        }

        /// <summary>
        /// BEDRAG is held as a double, so amounts read and written here carry binary floating-point
        /// rounding; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        public double BEDRAG
        {
            get { return FieldGetF("BEDRAG"); }
            set { FieldPut("BEDRAG", value); }
        }

        public string VALUTA
        {
            get { return FieldGetC("VALUTA"); }
            set { FieldPut("VALUTA", value); }
        }

        public bool BOEKHOUD
        {
            get { return FieldGetL("BOEKHOUD"); }
            set { FieldPut("BOEKHOUD", value); }
        }

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// With factnr omitted, the array ends in "factnr", null, which SeekIgnoreNullValues
        /// receives unchanged.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? factnr = null)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object?[] { "debnr", debnr, "factnr", factnr });
        }

    }
}
