using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Version rows for extra info; PARENTVERSION refers to the version a row derives from.
    /// </summary>
    public class COMMEXTRAINFOVERSION : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public COMMEXTRAINFOVERSION() : base((DbTable)null) { }
        public COMMEXTRAINFOVERSION(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public long PROBID
        {
            get { return FieldGetLI("PROBID"); }
            set { FieldPut("PROBID", value); }
        }

        public short INFOTYPE
        {
            get { return FieldGetSI("INFOTYPE"); }
            set { FieldPut("INFOTYPE", value); }
        }

        public int VERSION
        {
            get { return FieldGetI("VERSION"); }
            set { FieldPut("VERSION", value); }
        }

        /// <summary>
        /// This class does not check that PARENTVERSION names an existing VERSION.
        /// </summary>
        public int PARENTVERSION
        {
            get { return FieldGetI("PARENTVERSION"); }
            set { FieldPut("PARENTVERSION", value); }
        }

        public string MDTEXT
        {
            get { return FieldGetMemo("MDTEXT"); }
            set { FieldPut("MDTEXT", value); }
        }

        public DateTime MODIFIED
        {
            get { return FieldGetTS("MODIFIED"); }
            set { FieldPut("MODIFIED", value); }
        }

        public string MODIFIEDBY
        {
            get { return FieldGetC("MODIFIEDBY"); }
            set { FieldPut("MODIFIEDBY", value); }
        }

        public string CHANGEINFO
        {
            get { return FieldGetC("CHANGEINFO"); }
            set { FieldPut("CHANGEINFO", value); }
        }

        /// <summary>
        /// Activate the PROBIDTYPEVERSION ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_PROBIDTYPEVERSION()
        {
            return base.SetOrderFast("PROBIDTYPEVERSION");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for PROBIDTYPEVERSION. Version 1. Static parameters:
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
        /// This is a composite key. The parameters description are:
        /// </para>
        /// <para>
        /// - The first 1 parameter is the value for the field PROBID.
        /// - The second parameter is the value for the field INFOTYPE.
        /// - The third parameter is the value for the field VERSION.
        /// </para>
        /// <para>
        /// Calling Seek_PROBIDTYPEVERSION(somePROBID) behaves exactly as Seek_PROBIDTYPEVERSION(somePROBID, null)
        /// </para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_PROBIDTYPEVERSION(long probid default, short? infotype default, int? version default).
        /// </summary>
        public bool Seek_PROBIDTYPEVERSION(long probid, short? infotype = null, int? version = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("PROBIDTYPEVERSION");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("probid", probid, "infotype", infotype, "version", version);
        }
    }
}
