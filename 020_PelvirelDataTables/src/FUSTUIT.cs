/*
 * Gives typed access to the FUSTUIT columns of a wrapped DbTable. Each property turns a quoted
 * column name into a call to one of the inherited typed FieldGet readers or to FieldPut, so
 * callers never pass raw names. Lookups take two steps: SetOrderFast gets a tag string, then
 * SeekIgnoreNullValues gets an object array of alternating lowercase key names and values. Every
 * Seek_ method calls SetOrderFast with its own tag just before seeking, so a seek does not use a
 * tag a caller chose earlier.
 */
using System;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Derives from DecoratedDbTable; FieldGet*, FieldPut, Set, SetOrderFast and
    /// SeekIgnoreNullValues are not declared here and are reached through that base or the
    /// IStronglyTypedDbTable interface.
    /// </summary>
    public class FUSTUIT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, so the instance has no table until SetDecorated supplies one.
        /// </summary>
        public FUSTUIT()
            : base(null)
        {
        }

        public FUSTUIT(DbTable decorated)
            : base(decorated)
        {
        }

        /// <summary>
        /// Forwards to the inherited Set; this is how an instance built with the parameterless
        /// constructor gets its table.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }


        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public DateTime VEILDATUM
        {
            get { return FieldGetD("VEILDATUM"); }
            set { FieldPut("VEILDATUM", value); }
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
        /// Read with FieldGetTS, while VEILDATUM, DATUM and REGDAT use FieldGetD, although all four
        /// return DateTime; the setters make no such distinction and all call FieldPut.
        /// </summary>
        public DateTime EXPORTTIME
        {
            get { return FieldGetTS("EXPORTTIME"); }
            set { FieldPut("EXPORTTIME", value); }
        }

        public string OPMERKING
        {
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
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

        /// <summary>
        /// An int column read with FieldGetI. It is separate from the long
        /// ColliTrackerTransactionID1 column below, and nothing in this class keeps the two in
        /// step.
        /// </summary>
        public int ColliTrackerTransactionID
        {
            get { return FieldGetI("ColliTrackerTransactionID"); }
            set { FieldPut("ColliTrackerTransactionID", value); }
        }

        public bool ColliTrackerExport
        {
            get { return FieldGetL("ColliTrackerExport"); }
            set { FieldPut("ColliTrackerExport", value); }
        }

        public long ColliTrackerTransactionID1
        {
            get { return FieldGetLI("ColliTrackerTransactionID1"); }
            set { FieldPut("ColliTrackerTransactionID1", value); }
        }
        public string TrackOnlineGuid
        {
            get { return FieldGetC("TrackOnlineGuid"); }
            set { FieldPut("TrackOnlineGuid", value); }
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
        /// Returns SetOrderFast's bool for the tag "ID"; each SetOrderFast_ method below has the
        /// same shape with its own tag.
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }

        public bool SetOrderFast_FACTNR()
        {
            return this.SetOrderFast("FACTNR");
        }

        /// <summary>
        /// DEBFUST, like DEBDAT, DEBVEILDATUM and DEBREGDAT, is a tag and not a column of this
        /// class; the matching Seek_ method shows its key parts.
        /// </summary>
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
        /// The result of SetOrderFast is discarded, so the seek runs even if that call returns
        /// false; the return value comes straight from SeekIgnoreNullValues with {"id", id}.
        /// </summary>
        public bool Seek_ID(long id)
        {
            this.SetOrderFast("ID");
            return this.SeekIgnoreNullValues(new object[]{"id", id});
        }

        /// <summary>
        /// Seek_FACTNR(f) without fustcod builds {"factnr", f, "fustcod", null}: the array always
        /// has four entries, and an omitted part is passed as null.
        /// </summary>
        public bool Seek_FACTNR(SeekString factnr, SeekString? fustcod = null)
        {
            this.SetOrderFast("FACTNR");
            return this.SeekIgnoreNullValues(new object[]{"factnr", factnr, "fustcod", fustcod});
        }

        /// <summary>
        /// Seek_DEBFUST(d) yields {"debnr", d, "fustcod", null, "datum", null}. A positional call
        /// cannot skip fustcod to give datum, but the named argument datum: can.
        /// </summary>
        public bool Seek_DEBFUST(SeekString debnr, SeekString? fustcod = null, DateTime? datum = null)
        {
            this.SetOrderFast("DEBFUST");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr, "fustcod", fustcod, "datum", datum});
        }

        /// <summary>
        /// The date is required here, unlike Seek_DEBDAT where it is optional.
        /// </summary>
        public bool Seek_DATUM(DateTime datum)
        {
            this.SetOrderFast("DATUM");
            return this.SeekIgnoreNullValues(new object[]{"datum", datum});
        }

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
        /// Key names are the lowercased column names, here originaldebnr.
        /// </summary>
        public bool Seek_OriginalDebNr(SeekString originaldebnr)
        {
            this.SetOrderFast("OriginalDebNr");
            return this.SeekIgnoreNullValues(new object[]{"originaldebnr", originaldebnr});
        }

    }
}
