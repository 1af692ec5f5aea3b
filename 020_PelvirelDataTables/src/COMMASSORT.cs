using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Assortment rows keyed both by article number and by PROBID, each with its own index and
    /// seek.
    /// </summary>
    public class COMMASSORT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Without a decorated table, every member below has nothing to act on until SetDecorated
        /// is called.
        /// </summary>
        public COMMASSORT() : base((DbTable)null) { }
        public COMMASSORT(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }

        public long PROBID
        {
            get { return FieldGetLI("PROBID"); }
            set { FieldPut("PROBID", value); }
        }

        public int LICAANTAL
        {
            get { return FieldGetI("LICAANTAL"); }
            set { FieldPut("LICAANTAL", value); }
        }

        /// <summary>
        /// KORTPERC and KORTBEDRAG are separate fields; this class does not derive one from the
        /// other or from PRIJS.
        /// </summary>
        public double KORTPERC
        {
            get { return FieldGetF("KORTPERC"); }
            set { FieldPut("KORTPERC", value); }
        }

        public double KORTBEDRAG
        {
            get { return FieldGetF("KORTBEDRAG"); }
            set { FieldPut("KORTBEDRAG", value); }
        }

        public double PRIJS
        {
            get { return FieldGetF("PRIJS"); }
            set { FieldPut("PRIJS", value); }
        }

        public int SORTERING
        {
            get { return FieldGetI("SORTERING"); }
            set { FieldPut("SORTERING", value); }
        }

        public bool PROEF
        {
            get { return FieldGetL("PROEF"); }
            set { FieldPut("PROEF", value); }
        }

        /// <summary>
        /// Read with the date getter, unlike the timestamp fields elsewhere, so any time of day is
        /// not expected here.
        /// </summary>
        public DateTime DATUM
        {
            get { return FieldGetD("DATUM"); }
            set { FieldPut("DATUM", value); }
        }

        public bool OPTIONEEL
        {
            get { return FieldGetL("OPTIONEEL"); }
            set { FieldPut("OPTIONEEL", value); }
        }

        public bool INCLMODULE
        {
            get { return FieldGetL("INCLMODULE"); }
            set { FieldPut("INCLMODULE", value); }
        }

        /// <summary>
        /// Activate the ARTNR ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_ARTNR()
        {
            return base.SetOrderFast("ARTNR");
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
        /// Fast seek method for ARTNR. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 48 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_ARTNR(SeekString artnr default).
        /// </para>
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("ARTNR");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("artnr", artnr);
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
