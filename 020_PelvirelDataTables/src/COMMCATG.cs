using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Per-user rows for a category; the only index combines CATID and USERID.
    /// </summary>
    public class COMMCATG : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public COMMCATG() : base((DbTable)null) { }
        public COMMCATG(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public int CATID
        {
            get { return FieldGetI("CATID"); }
            set { FieldPut("CATID", value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public double GROOTTE
        {
            get { return FieldGetF("GROOTTE"); }
            set { FieldPut("GROOTTE", value); }
        }

        /// <summary>
        /// Activate the CATUSER ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CATUSER()
        {
            return base.SetOrderFast("CATUSER");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CATUSER. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 15 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CATUSER(int catid default, SeekString? userid default).
        /// </para>
        /// </summary>
        public bool Seek_CATUSER(int catid, SeekString? userid = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CATUSER");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("catid", catid, "userid", userid);
        }
    }
}
