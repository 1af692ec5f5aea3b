using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Extra info per PROBID and INFOTYPE, holding the current VERSION of the text.
    /// </summary>
    public class COMMEXTRAINFO : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public COMMEXTRAINFO() : base((DbTable)null) { }
        public COMMEXTRAINFO(DbTable decorated) : base(decorated) { }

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

        /// <summary>
        /// MDTEXT and PLAINTXT are stored independently; writing one does not update the other.
        /// </summary>
        public string MDTEXT
        {
            get { return FieldGetMemo("MDTEXT"); }
            set { FieldPut("MDTEXT", value); }
        }

        public string PLAINTXT
        {
            get { return FieldGetMemo("PLAINTXT"); }
            set { FieldPut("PLAINTXT", value); }
        }

        public int VERSION
        {
            get { return FieldGetI("VERSION"); }
            set { FieldPut("VERSION", value); }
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

        /// <summary>
        /// Activate the PROBIDTYPE ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_PROBIDTYPE()
        {
            return base.SetOrderFast("PROBIDTYPE");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for PROBIDTYPE. Version 1. Static parameters:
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
        /// </para>
        /// <para>
        /// Calling Seek_PROBIDTYPE(somePROBID) behaves exactly as Seek_PROBIDTYPE(somePROBID, null)
        /// </para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_PROBIDTYPE(long probid  default, short? infotype default).
        /// </summary>
        public bool Seek_PROBIDTYPE(long probid, short? infotype = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("PROBIDTYPE");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("probid", probid, "infotype", infotype);
        }
    }
}
