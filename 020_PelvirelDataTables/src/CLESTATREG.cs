/*
 * Exposes a table of DEBNR, ORDNR and REFNR strings, a CREATIE timestamp and a binary STATUS as
 * typed properties over an inherited DbTable wrapper. Its one order, DEBORD, and the seek on it
 * are marked obsolete.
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
    public class CLESTATREG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CLESTATREG() : base() {}

        public CLESTATREG(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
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

        public string REFNR
        {
            get { return FieldGetC("REFNR"); }
            set { FieldPut("REFNR", value); }
        }

        public DateTime CREATIE
        {
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }

        /// <summary>
        /// STATUS is the only nullable property in these tables, because FieldGetB returns byte[]?,
        /// so callers must allow for a null array.
        /// </summary>
        public byte[]? STATUS
        {
            get { return FieldGetB("STATUS"); }
            set { FieldPut("STATUS", value); }
        }

        [Obsolete("Since using SetOrderFast_DEB_ORD() instead")]
        public bool SetOrderFast_DEBORD()
        {
            return SetOrderFast("DEBORD");
        }

        [Obsolete("Since using Seek_DEB_ORD() instead")]
        public bool Seek_DEBORD(SeekString debnr, SeekString? ordnr = null)
        {
            SetOrderFast("DEBORD");
            return SeekIgnoreNullValues(new object?[] { "debnr", debnr, "ordnr", ordnr });
        }

    }
}
