/*
 * Exposes scan group rows as typed columns on a wrapped DbTable: text, long, double, int and short
 * values. There are three indexes: DEBNR, SCANCODE, and DEBSCAN, which combines debnr and
 * scancode. Each Seek switches to its index and then seeks, so the table stays in that order. Text
 * keys go in as SeekString values.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SCANGRP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SCANGRP() : base (null)
		{
        }

        public SCANGRP(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        public string DEBNR { get { return this.FieldGetC("DEBNR"); } set { this.FieldPut("DEBNR", value); } }
        public long SCANCODE { get { return this.FieldGetLI("SCANCODE"); } set { this.FieldPut("SCANCODE", value); } }
        public string SCANNAAM { get { return this.FieldGetC("SCANNAAM"); } set { this.FieldPut("SCANNAAM", value); } }
        /// <summary>
        /// Read as a double through FieldGetF.
        /// </summary>
        public double PRIJS { get { return this.FieldGetF("PRIJS"); } set { this.FieldPut("PRIJS", value); } }
        public int INHBOS { get { return this.FieldGetI("INHBOS"); } set { this.FieldPut("INHBOS", value); } }
        public int LIJNSCAN { get { return this.FieldGetI("LIJNSCAN"); } set { this.FieldPut("LIJNSCAN", value); } }
        /// <summary>
        /// Read as a short through FieldGetSI. A value outside the short range cannot be written
        /// through this property.
        /// </summary>
        public short BTWCOD { get { return this.FieldGetSI("BTWCOD"); } set { this.FieldPut("BTWCOD", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_DEBNR() { return this.SetOrderFast("DEBNR"); }
        public bool SetOrderFast_SCANCODE() { return this.SetOrderFast("SCANCODE"); }
        /// <summary>
        /// A composite index keyed on debnr first, then scancode.
        /// </summary>
        public bool SetOrderFast_DEBSCAN() { return this.SetOrderFast("DEBSCAN"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? scannaam = null)
        { this.SetOrderFast("DEBNR"); return this.SeekIgnoreNullValues("debnr", debnr, "scannaam", scannaam); }
        /// <summary>
        /// Seeks on scancode alone through the SCANCODE index.
        /// </summary>
        public bool Seek_SCANCODE(long scancode)
        { this.SetOrderFast("SCANCODE"); return this.SeekIgnoreNullValues("scancode", scancode); }
        /// <summary>
        /// For example, Seek_DEBSCAN("D7", 100) sends ("debnr", "D7", "scancode", 100). Leaving out
        /// scancode sends null for that part.
        /// </summary>
        public bool Seek_DEBSCAN(Pelvirel.Data.Common.SeekString debnr, long? scancode = null)
        { this.SetOrderFast("DEBSCAN"); return this.SeekIgnoreNullValues("debnr", debnr, "scancode", scancode); }
    }
}
