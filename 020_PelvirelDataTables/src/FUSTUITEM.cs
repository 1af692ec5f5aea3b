/*
 * Gives typed access to the FUSTUITEM columns of a wrapped DbTable. It has the same column set as
 * FUSTUIT except ID, ColliTrackerTransactionID and TrackOnlineGuid, and it has no ID order or
 * seek. Properties map quoted column names to the inherited typed FieldGet readers and to
 * FieldPut. Each Seek_ method first calls SetOrderFast with its tag, then passes alternating
 * lowercase key names and values to SeekIgnoreNullValues.
 */
using System;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Inherits the field, order and seek helpers it calls through DecoratedDbTable or
    /// IStronglyTypedDbTable; nothing here holds its own state.
    /// </summary>
    public class FUSTUITEM : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Hands null to the base; SetDecorated must later provide the table this instance works
        /// on.
        /// </summary>
        public FUSTUITEM()
            : base(null)
        {
        }

        public FUSTUITEM(DbTable decorated)
            : base(decorated)
        {
        }

        /// <summary>
        /// Passes the table to the inherited Set; this is the route for instances built without
        /// one.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }


        /// <summary>
        /// Every property here reads through a FieldGet variant matched to its return type and
        /// writes through FieldPut; the quoted column name is what links getter and setter, so both
        /// strings must match.
        /// </summary>
        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public DateTime DATUM
        {
            get { return FieldGetD("DATUM"); }
            set { FieldPut("DATUM", value); }
        }

        public string FUSTCOD
        {
            get { return FieldGetC("FUSTCOD"); }
            set { FieldPut("FUSTCOD", value); }
        }

        public string FACTNR
        {
            get { return FieldGetC("FACTNR"); }
            set { FieldPut("FACTNR", value); }
        }

        public int TOTFUSTUIT
        {
            get { return FieldGetI("TOTFUSTUIT"); }
            set { FieldPut("TOTFUSTUIT", value); }
        }

        public int TOTFUSTIN
        {
            get { return FieldGetI("TOTFUSTIN"); }
            set { FieldPut("TOTFUSTIN", value); }
        }

        public double DEBPRIJS
        {
            get { return FieldGetF("DEBPRIJS"); }
            set { FieldPut("DEBPRIJS", value); }
        }

        public int GEFACTDAGEN
        {
            get { return FieldGetI("GEFACTDAGEN"); }
            set { FieldPut("GEFACTDAGEN", value); }
        }

        public short HUURVRIJ
        {
            get { return FieldGetSI("HUURVRIJ"); }
            set { FieldPut("HUURVRIJ", value); }
        }

        public double HUURPRIJS
        {
            get { return FieldGetF("HUURPRIJS"); }
            set { FieldPut("HUURPRIJS", value); }
        }
        /// <summary>
        /// Uses FieldGetTS, whereas DATUM, VEILDATUM and REGDAT use FieldGetD, though all return
        /// DateTime.
        /// </summary>
        public DateTime EXPORTTIME
        {
            get { return FieldGetTS("EXPORTTIME"); }
            set { FieldPut("EXPORTTIME", value); }
        }

        /// <summary>
        /// Read with FieldGetMemo rather than FieldGetC, although the property is a string like the
        /// others.
        /// </summary>
        public string OPMERKING
        {
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }

        public DateTime VEILDATUM
        {
            get { return FieldGetD("VEILDATUM"); }
            set { FieldPut("VEILDATUM", value); }
        }

        public string VERKCOD
        {
            get { return FieldGetC("VERKCOD"); }
            set { FieldPut("VERKCOD", value); }
        }
       
        public double STAFFELPRS
        {
            get { return FieldGetF("STAFFELPRS"); }
            set { FieldPut("STAFFELPRS", value); }
        }
        public DateTime REGDAT
        {
            get { return FieldGetD("REGDAT"); }
            set { FieldPut("REGDAT", value); }
        }

        public string ORDERNR
        {
            get { return FieldGetC("ORDERNR"); }
            set { FieldPut("ORDERNR", value); }
        }

        public bool ColliTrackerExport
        {
            get { return FieldGetL("ColliTrackerExport"); }
            set { FieldPut("ColliTrackerExport", value); }
        }

        /// <summary>
        /// The only transaction-number column in this class; it is a long read with FieldGetLI.
        /// </summary>
        public long ColliTrackerTransactionID1
        {
            get { return FieldGetLI("ColliTrackerTransactionID1"); }
            set { FieldPut("ColliTrackerTransactionID1", value); }
        }
        
        public long ContainerId
        {
            get { return FieldGetLI("ContainerId"); }
            set { FieldPut("ContainerId", value); }
        }

        public string RequestedBy
        {
            get { return FieldGetC("RequestedBy"); }
            set { FieldPut("RequestedBy", value); }
        }

        public string OriginalDebNr
        {
            get { return FieldGetC("OriginalDebNr"); }
            set { FieldPut("OriginalDebNr", value); }
        }

        public long BatchId
        {
            get { return FieldGetLI("BatchId"); }
            set { FieldPut("BatchId", value); }
        }


        /// <summary>
        /// The first tag in this class is FACTNR, since FUSTUITEM has no ID tag; each SetOrderFast_
        /// method returns SetOrderFast's bool for its tag.
        /// </summary>
        public bool SetOrderFast_FACTNR()
        {
            return this.SetOrderFast("FACTNR");
        }

        public bool SetOrderFast_DEBFUST()
        {
            return this.SetOrderFast("DEBFUST");
        }

        public bool SetOrderFast_DATUM()
        {
            return this.SetOrderFast("DATUM");
        }

        public bool SetOrderFast_DEBDAT()
        {
            return this.SetOrderFast("DEBDAT");
        }

        public bool SetOrderFast_VEILDATUM()
        {
            return this.SetOrderFast("VEILDATUM");
        }

        public bool SetOrderFast_DEBVEILDATUM()
        {
            return this.SetOrderFast("DEBVEILDATUM");
        }

        public bool SetOrderFast_DEBREGDAT()
        {
            return this.SetOrderFast("DEBREGDAT");
        }

        public bool SetOrderFast_REGDAT()
        {
            return this.SetOrderFast("REGDAT");
        }

        public bool SetOrderFast_OriginalDebNr()
        {
            return this.SetOrderFast("OriginalDebNr");
        }


        /// <summary>
        /// SetOrderFast's result is ignored; Seek_FACTNR(f) sends {"factnr", f, "fustcod", null}
        /// when fustcod is left out.
        /// </summary>
        public bool Seek_FACTNR(SeekString factnr, SeekString? fustcod = null)
        {
            this.SetOrderFast("FACTNR");
            return this.SeekIgnoreNullValues(new object[]{"factnr", factnr, "fustcod", fustcod});
        }

        /// <summary>
        /// Tag DEBFUST is not a column here; its key parts are debnr, fustcod and datum in that
        /// order, and any omitted trailing part goes in as null.
        /// </summary>
        public bool Seek_DEBFUST(SeekString debnr, SeekString? fustcod = null, DateTime? datum = null)
        {
            this.SetOrderFast("DEBFUST");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr, "fustcod", fustcod, "datum", datum});
        }

        public bool Seek_DATUM(DateTime datum)
        {
            this.SetOrderFast("DATUM");
            return this.SeekIgnoreNullValues(new object[]{"datum", datum});
        }

        /// <summary>
        /// Seek_DEBDAT(d) builds {"debnr", d, "datum", null}; Seek_DEBVEILDATUM and Seek_DEBREGDAT
        /// below follow the same shape with veildatum and regdat.
        /// </summary>
        public bool Seek_DEBDAT(SeekString debnr, DateTime? datum = null)
        {
            this.SetOrderFast("DEBDAT");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr, "datum", datum});
        }

        public bool Seek_VEILDATUM(DateTime veildatum)
        {
            this.SetOrderFast("VEILDATUM");
            return this.SeekIgnoreNullValues(new object[]{"veildatum", veildatum});
        }

        public bool Seek_DEBVEILDATUM(SeekString debnr, DateTime? veildatum = null)
        {
            this.SetOrderFast("DEBVEILDATUM");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr, "veildatum", veildatum});
        }

        public bool Seek_DEBREGDAT(SeekString debnr, DateTime? regdat = null)
        {
            this.SetOrderFast("DEBREGDAT");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr, "regdat", regdat});
        }

        public bool Seek_REGDAT(DateTime regdat)
        {
            this.SetOrderFast("REGDAT");
            return this.SeekIgnoreNullValues(new object[]{"regdat", regdat});
        }

        /// <summary>
        /// The single key uses the lowercased column name, originaldebnr, as every key in this
        /// class does.
        /// </summary>
        public bool Seek_OriginalDebNr(SeekString originaldebnr)
        {
            this.SetOrderFast("OriginalDebNr");
            return this.SeekIgnoreNullValues(new object[]{"originaldebnr", originaldebnr});
        }

    }
}
