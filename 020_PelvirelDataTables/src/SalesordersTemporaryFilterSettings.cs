/*
 * Holds one flag per LEVCOD value as typed columns on a wrapped DbTable. Its only Seek switches to
 * the LEVCOD index and seeks a single text key.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SalesordersTemporaryFilterSettings : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no wrapped table, so SetDecorated has to attach one before any column is
        /// read.
        /// </summary>
        public SalesordersTemporaryFilterSettings() : base (null)
		{
        }

        public SalesordersTemporaryFilterSettings(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as text. It is the only key part of the LEVCOD index.
        /// </summary>
        public string LEVCOD { get { return this.FieldGetC("LEVCOD"); } set { this.FieldPut("LEVCOD", value); } }
        /// <summary>
        /// Read as a bool through FieldGetL. It is not part of the index.
        /// </summary>
        public bool AllowOnlyMatches { get { return this.FieldGetL("AllowOnlyMatches"); } set { this.FieldPut("AllowOnlyMatches", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_LEVCOD() { return this.SetOrderFast("LEVCOD"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_LEVCOD(Pelvirel.Data.Common.SeekString levcod)
        { this.SetOrderFast("LEVCOD"); return this.SeekIgnoreNullValues("levcod", levcod); }
    }
}
