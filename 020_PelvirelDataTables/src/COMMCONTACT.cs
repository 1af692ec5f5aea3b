using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Contact rows with separate DEBNR and CONTACTNR indexes and a combined one.
    /// </summary>
    public class COMMCONTACT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public COMMCONTACT() : base((DbTable)null) { }
        public COMMCONTACT(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string CONTACTNR
        {
            get { return FieldGetC("CONTACTNR"); }
            set { FieldPut("CONTACTNR", value); }
        }

        public string NAAM
        {
            get { return FieldGetC("NAAM"); }
            set { FieldPut("NAAM", value); }
        }

        /// <summary>
        /// Activate the DEBNR ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }
        /// <summary>
        /// Activate the CONTACTNR ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CONTACTNR()
        {
            return base.SetOrderFast("CONTACTNR");
        }
        /// <summary>
        /// Activate the DEBNRCONTACTNR ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_DEBNRCONTACTNR()
        {
            return base.SetOrderFast("DEBNRCONTACTNR");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for DEBNR. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 6 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_DEBNR(SeekString debnr default).
        /// </para>
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("DEBNR");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("debnr", debnr);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CONTACTNR. Version 1. Static parameters:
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
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CONTACTNR(SeekString contactnr default).
        /// </para>
        /// </summary>
        public bool Seek_CONTACTNR(SeekString contactnr)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CONTACTNR");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("contactnr", contactnr);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for DEBNRCONTACTNR. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 6 characters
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
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_DEBNRCONTACTNR(SeekString debnr default, SeekString? contactnr default).
        /// </para>
        /// </summary>
        public bool Seek_DEBNRCONTACTNR(SeekString debnr, SeekString? contactnr = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("DEBNRCONTACTNR");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("debnr", debnr, "contactnr", contactnr);
        }
    }
}
