using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Checklist rows: a single PROBID index, so one seek may return the first of several rows for
    /// the same PROBID.
    /// </summary>
    public class COMMCHECK : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public COMMCHECK() : base((DbTable)null) { }
        public COMMCHECK(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public long PROBID
        {
            get { return FieldGetLI("PROBID"); }
            set { FieldPut("PROBID", value); }
        }

        public long VRAAGNR
        {
            get { return FieldGetLI("VRAAGNR"); }
            set { FieldPut("VRAAGNR", value); }
        }

        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }

        public bool AFVINK
        {
            get { return FieldGetL("AFVINK"); }
            set { FieldPut("AFVINK", value); }
        }

        /// <summary>
        /// NVT is stored separately from AFVINK; this class does not enforce that they exclude each
        /// other.
        /// </summary>
        public bool NVT
        {
            get { return FieldGetL("NVT"); }
            set { FieldPut("NVT", value); }
        }

        /// <summary>
        /// Activate the PROBID ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_PROBID()
        {
            return base.SetOrderFast("PROBID");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for PROBID. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// - none -
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_PROBID(long probid default).
        /// </para>
        /// </summary>
        public bool Seek_PROBID(long probid)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("PROBID");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("probid", probid);
        }
    }
}
