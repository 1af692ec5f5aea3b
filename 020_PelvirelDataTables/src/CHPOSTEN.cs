/*
 * Exposes a table whose rows carry DEBNR and FACTNR strings, a FACTDAT date, the double amounts
 * FACTBEDR, GOEDBEDR and AFBOEKBEDR, a VALUTA code, text fields, flags and numeric links such as
 * CRPOSTID, KASBOEKID and BIJLAGE, as typed properties over an inherited DbTable wrapper. It
 * offers five orders, three of them marked obsolete, and each Seek_ method selects its order
 * before passing alternating names and values to SeekIgnoreNullValues. Only the DEBNR and CRPOSTID
 * order and seek methods are not marked obsolete.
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
    public class CHPOSTEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CHPOSTEN() : base() {}

        public CHPOSTEN(DbTable decorated) : base(decorated) {}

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

        /// <summary>
        /// FACTBEDR, GOEDBEDR and AFBOEKBEDR are all doubles, so arithmetic between them in callers
        /// carries binary floating-point rounding.
        /// </summary>
        public double FACTBEDR
        {
            get { return FieldGetF("FACTBEDR"); }
            set { FieldPut("FACTBEDR", value); }
        }

        public string VALUTA
        {
            get { return FieldGetC("VALUTA"); }
            set { FieldPut("VALUTA", value); }
        }

        public bool RETCHECK
        {
            get { return FieldGetL("RETCHECK"); }
            set { FieldPut("RETCHECK", value); }
        }

        /// <summary>
        /// OMSCHRIJVING here is read with FieldGetC, whereas the same column name in CHLOG is read
        /// with FieldGetMemo.
        /// </summary>
        public string OMSCHRIJVING
        {
            get { return FieldGetC("OMSCHRIJVING"); }
            set { FieldPut("OMSCHRIJVING", value); }
        }

        public string OPMERKING
        {
            get { return FieldGetC("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }

        public double GOEDBEDR
        {
            get { return FieldGetF("GOEDBEDR"); }
            set { FieldPut("GOEDBEDR", value); }
        }

        public double AFBOEKBEDR
        {
            get { return FieldGetF("AFBOEKBEDR"); }
            set { FieldPut("AFBOEKBEDR", value); }
        }

        /// <summary>
        /// CRPOSTID is a long and Seek_CRPOSTID takes a long to match, while KASBOEKID next to it
        /// is only an int.
        /// </summary>
        public long CRPOSTID
        {
            get { return FieldGetLI("CRPOSTID"); }
            set { FieldPut("CRPOSTID", value); }
        }

        public bool KASBOEK
        {
            get { return FieldGetL("KASBOEK"); }
            set { FieldPut("KASBOEK", value); }
        }

        public int KASBOEKID
        {
            get { return FieldGetI("KASBOEKID"); }
            set { FieldPut("KASBOEKID", value); }
        }

        public long BIJLAGE
        {
            get { return FieldGetLI("BIJLAGE"); }
            set { FieldPut("BIJLAGE", value); }
        }

        public string BOEKSTUKNR
        {
            get { return FieldGetC("BOEKSTUKNR"); }
            set { FieldPut("BOEKSTUKNR", value); }
        }

        [Obsolete("Since using SetOrderFast_CHPOSTENID() instead")]
        public bool SetOrderFast_FACTNR()
        {
            return SetOrderFast("FACTNR");
        }

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        [Obsolete("Since using SetOrderFast_DEBNR_FACTDAT() instead")]
        public bool SetOrderFast_FACTDAT()
        {
            return SetOrderFast("FACTDAT");
        }

        /// <summary>
        /// Marked Deprecated with no replacement named, unlike the other obsolete members here,
        /// whose messages each name another method.
        /// </summary>
        [Obsolete("Deprecated")]
        public bool SetOrderFast_DEB_FACT()
        {
            return SetOrderFast("DEB_FACT");
        }

        public bool SetOrderFast_CRPOSTID()
        {
            return SetOrderFast("CRPOSTID");
        }

        [Obsolete("Since using Seek_CHPOSTENID() instead")]
        public bool Seek_FACTNR(SeekString factnr)
        {
            SetOrderFast("FACTNR");
            return SeekIgnoreNullValues(new object?[] { "factnr", factnr });
        }

        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object?[] { "debnr", debnr });
        }

        /// <summary>
        /// Takes a non-nullable DateTime, so this seek always sends a date value in the array.
        /// </summary>
        [Obsolete("Since using Seek_DEBNR_FACTDAT() instead")]
        public bool Seek_FACTDAT(DateTime factdat)
        {
            SetOrderFast("FACTDAT");
            return SeekIgnoreNullValues(new object?[] { "factdat", factdat });
        }

        /// <summary>
        /// Seeks on the DEB_FACT order with debnr first and an optional factnr. This is the same
        /// two-key shape as Seek_DEBNR in CHBETAAL, but on a different named order.
        /// </summary>
        [Obsolete("Deprecated")]
        public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = null)
        {
            SetOrderFast("DEB_FACT");
            return SeekIgnoreNullValues(new object?[] { "debnr", debnr, "factnr", factnr });
        }

        public bool Seek_CRPOSTID(long crpostid)
        {
            SetOrderFast("CRPOSTID");
            return SeekIgnoreNullValues(new object?[] { "crpostid", crpostid });
        }

    }
}
