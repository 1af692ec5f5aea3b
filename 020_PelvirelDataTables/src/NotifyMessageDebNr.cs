/*
 * Gives typed access to the fields of a wrapped DbTable and to seeks on five named orders. The
 * DbTable comes from the constructor or from a later SetDecorated call. Each property reads or
 * writes a column by its name string through the base FieldGet and FieldPut helpers, so it acts on
 * whatever record the wrapped table is positioned on. Each Seek method first switches the active
 * order with SetOrderFast and ignores its result. It then passes alternating name and value
 * entries to SeekIgnoreNullValues, with optional key parts defaulting to null.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "NotifyMessageDebNr"
    /// </summary>
    public class NotifyMessageDebNr : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public NotifyMessageDebNr() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public NotifyMessageDebNr(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Integer-Type "NotifyMessageID"
        /// </summary>
        public int NotifyMessageID {
            // The getter and setter must use the same column name string; a mismatch would read
            // one column and write another.
            get { return base.FieldGetI("NotifyMessageID"); }
            set { base.FieldPut("NotifyMessageID", value); }
        }
        /// <summary>
        /// Field of Character-Type "DebNr"
        /// </summary>
        public string DebNr {
            get { return base.FieldGetC("DebNr"); }
            set { base.FieldPut("DebNr", value); }
        }
        /// <summary>
        /// Field of Short-Type "AantalKeerGezien"
        /// </summary>
        public short AantalKeerGezien {
            // Read as a short through FieldGetSI, matching the short type the setter passes to
            // FieldPut.
            get { return base.FieldGetSI("AantalKeerGezien"); }
            set { base.FieldPut("AantalKeerGezien", value); }
        }
        /// <summary>
        /// Field of Character-Type "VoorCod"
        /// </summary>
        public string VoorCod {
            get { return base.FieldGetC("VoorCod"); }
            set { base.FieldPut("VoorCod", value); }
        }
        /// <summary>
        /// Field of Character-Type "BestCod"
        /// </summary>
        public string BestCod {
            get { return base.FieldGetC("BestCod"); }
            set { base.FieldPut("BestCod", value); }
        }
        /// <summary>
        /// Field of Character-Type "BestSub"
        /// </summary>
        public string BestSub {
            get { return base.FieldGetC("BestSub"); }
            set { base.FieldPut("BestSub", value); }
        }

        /// <summary>
        /// Returns SetOrderFast's bool for the "DEBNR" order; the Seek methods below call the same
        /// helper but drop that result.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return base.SetOrderFast("DEBNR");
        }

        public bool SetOrderFast_MESSDEBNR() {
            return base.SetOrderFast("MESSDEBNR");
        }

        /// <summary>
        /// This order's name differs from MESSDEBNR's; Seek_DEBNRMESS and Seek_MESSDEBNR take the
        /// same two values, with debnr and notifymessageid swapped in first place.
        /// </summary>
        public bool SetOrderFast_DEBNRMESS() {
            return base.SetOrderFast("DEBNRMESS");
        }

        public bool SetOrderFast_VOORCOD() {
            return base.SetOrderFast("VOORCOD");
        }

        public bool SetOrderFast_BESTCOD() {
            return base.SetOrderFast("BESTCOD");
        }

        public bool Seek_DEBNR(
            SeekString debnr) {
            base.SetOrderFast("DEBNR");
            // The array alternates a lowercase key name and its value, so entries must stay in
            // pairs.
            return base.SeekIgnoreNullValues(new object[] {
                "debnr", debnr
            });
        }

        /// <summary>
        /// Only notifymessageid is required; debnr is a nullable SeekString defaulting to null.
        /// </summary>
        public bool Seek_MESSDEBNR(int notifymessageid,
            SeekString? debnr = null) {
            base.SetOrderFast("MESSDEBNR");
            return base.SeekIgnoreNullValues(new object[] {
                "notifymessageid", notifymessageid,
                "debnr", debnr
            });
        }

        public bool Seek_DEBNRMESS(SeekString debnr,
            int? notifymessageid = null) {
            base.SetOrderFast("DEBNRMESS");
            return base.SeekIgnoreNullValues(new object[] {
                "debnr", debnr,
                "notifymessageid", notifymessageid
            });
        }

        public bool Seek_VOORCOD(SeekString debnr,
            SeekString? voorcod = null,
            int? notifymessageid = null) {
            base.SetOrderFast("VOORCOD");
            return base.SeekIgnoreNullValues(new object[] {
                "debnr", debnr,
                "voorcod", voorcod,
                "notifymessageid", notifymessageid
            });
        }

        /// <summary>
        /// For example, Seek_BESTCOD(debnr) with the other three arguments left out still passes
        /// four pairs, three of them holding null.
        /// </summary>
        public bool Seek_BESTCOD(SeekString debnr,
            SeekString? bestcod = null,
            SeekString? bestsub = null,
            int? notifymessageid = null) {
            base.SetOrderFast("BESTCOD");
            return base.SeekIgnoreNullValues(new object[] {
                "debnr", debnr,
                "bestcod", bestcod,
                "bestsub", bestsub,
                "notifymessageid", notifymessageid
            });
        }

    }
}
