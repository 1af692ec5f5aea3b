/*
 * Exposes one database table as typed columns on a wrapped DbTable: each property reads its named
 * column through FieldGetLI as a long and writes it back through FieldPut. Each Seek method first
 * switches the table to the named index with SetOrderFast, ignoring that call's bool result, and
 * then returns the result of SeekIgnoreNullValues. As a side effect, the table stays ordered by
 * that index after the seek.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SALEBEST : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the wrapped table, so the table has to be attached afterwards through
        /// SetDecorated, the only other route shown.
        /// </summary>
        public SALEBEST() : base (null)
		{
        }

        public SALEBEST(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Replaces the wrapped table in place, which lets one typed wrapper be reused over
            // another DbTable.
            this.Set(decorated);
        }

        public long SALECATID { get { return this.FieldGetLI("SALECATID"); } set { this.FieldPut("SALECATID", value); } }
        public long PARTIJNR { get { return this.FieldGetLI("PARTIJNR"); } set { this.FieldPut("PARTIJNR", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_SALECATID() { return this.SetOrderFast("SALECATID"); }
        public bool SetOrderFast_PARTIJNR() { return this.SetOrderFast("PARTIJNR"); }
        public bool SetOrderFast_PARTNRONLY() { return this.SetOrderFast("PARTNRONLY"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_SALECATID(long salecatid, long? partijnr = null)
        { this.SetOrderFast("SALECATID"); return this.SeekIgnoreNullValues("salecatid", salecatid, "partijnr", partijnr); }
        /// <summary>
        /// The key parts go in the order partijnr, then salecatid, which is the reverse of
        /// Seek_SALECATID. For example, Seek_PARTIJNR(12) sends ("partijnr", 12, "salecatid",
        /// null).
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, long? salecatid = null)
        { this.SetOrderFast("PARTIJNR"); return this.SeekIgnoreNullValues("partijnr", partijnr, "salecatid", salecatid); }
        /// <summary>
        /// Seeks on the same first key part as Seek_PARTIJNR, but on the PARTNRONLY index, which
        /// takes no second part.
        /// </summary>
        public bool Seek_PARTNRONLY(long partijnr)
        { this.SetOrderFast("PARTNRONLY"); return this.SeekIgnoreNullValues("partijnr", partijnr); }
    }
}
