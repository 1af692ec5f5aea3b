/*
 * Typed wrapper over a Pelvirel.DbTable that exposes DEBNR as a string, DATE as a DateTime and
 * TRANSPID as a short. Seek_DEBNR selects the DEBNR order before seeking on debnr and an optional
 * date, so callers need not set the order first.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBDAT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passing null here means the wrapped table must be supplied later through SetDecorated,
        /// which hands it to the base Set.
        /// </summary>
        public DEBDAT() : base(null) { }
        public DEBDAT(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        public DateTime DATE
        {
            get { return FieldGetD("DATE"); }
            set { FieldPut("DATE", value); }
        }
        public short TRANSPID // SmallInt
        {
            get { return FieldGetSI("TRANSPID"); }
            set { FieldPut("TRANSPID", value); }
        }

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }
        /// <summary>
        /// date is a DateTime? defaulting to null. SetOrderFast's bool is ignored, and only
        /// SeekIgnoreNullValues decides the result.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, DateTime? date = null)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(
                "debnr", debnr,
                "date", date);
        }
    }
}
