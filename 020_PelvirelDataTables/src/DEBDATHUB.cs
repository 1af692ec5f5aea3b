/*
 * Typed view of a wrapped Pelvirel.DbTable: DEBNR as a string, DATE as a DateTime and HUBCODE as a
 * short. The table arrives through the constructor or SetDecorated. Seek_DEBNR sets the DEBNR
 * order and then seeks by debnr and an optional date.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBDATHUB : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The base receives null, so SetDecorated has to provide the table afterwards.
        /// </summary>
        public DEBDATHUB() : base(null) { }
        public DEBDATHUB(Pelvirel.DbTable decorated) : base(decorated) { }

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
        public short HUBCODE // SmallInt
        {
            get { return FieldGetSI("HUBCODE"); }
            set { FieldPut("HUBCODE", value); }
        }

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }
        /// <summary>
        /// The SetOrderFast result is not checked, so the returned bool comes from
        /// SeekIgnoreNullValues alone. A date left at null is still passed under "date".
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
