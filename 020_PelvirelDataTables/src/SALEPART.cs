/*
 * Exposes one database table as typed columns on a wrapped DbTable, with the same two long columns
 * and three indexes as SALEBEST. The properties read through FieldGetLI and write through
 * FieldPut. Each Seek switches to its index with SetOrderFast and then seeks, leaving that order
 * in place.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SALEPART : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Leaves no wrapped table, so SetDecorated has to attach one before use.
        /// </summary>
        public SALEPART() : base (null)
		{
        }

        public SALEPART(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        public long SALECATID { get { return this.FieldGetLI("SALECATID"); } set { this.FieldPut("SALECATID", value); } }
        public long PARTIJNR { get { return this.FieldGetLI("PARTIJNR"); } set { this.FieldPut("PARTIJNR", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_SALECATID() { return this.SetOrderFast("SALECATID"); }
        /// <summary>
        /// Orders the table by partijnr first and salecatid second, which is the key order that
        /// Seek_PARTIJNR sends.
        /// </summary>
        public bool SetOrderFast_PARTIJNR() { return this.SetOrderFast("PARTIJNR"); }
        public bool SetOrderFast_PARTNRONLY() { return this.SetOrderFast("PARTNRONLY"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_SALECATID(long salecatid, long? partijnr = null)
        { this.SetOrderFast("SALECATID"); return this.SeekIgnoreNullValues("salecatid", salecatid, "partijnr", partijnr); }
        /// <summary>
        /// For example, Seek_PARTIJNR(40, 2) sends ("partijnr", 40, "salecatid", 2).
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, long? salecatid = null)
        { this.SetOrderFast("PARTIJNR"); return this.SeekIgnoreNullValues("partijnr", partijnr, "salecatid", salecatid); }
        /// <summary>
        /// Uses the PARTNRONLY index with a single key part, partijnr.
        /// </summary>
        public bool Seek_PARTNRONLY(long partijnr)
        { this.SetOrderFast("PARTNRONLY"); return this.SeekIgnoreNullValues("partijnr", partijnr); }
    }
}
