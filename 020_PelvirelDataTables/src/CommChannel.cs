using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Small channel table with a single ID index.
    /// </summary>
    public class CommChannel : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before any access.
        /// </summary>
        public CommChannel() : base((DbTable)null) { }
        public CommChannel(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public int ID
        {
            get { return FieldGetI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string Naam
        {
            get { return FieldGetC("Naam"); }
            set { FieldPut("Naam", value); }
        }

        /// <summary>
        /// Activate the ID ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for ID. Version 1. Static parameters:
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
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_ID(int id default).
        /// </para>
        /// </summary>
        public bool Seek_ID(int id)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("ID");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("id", id);
        }
    }
}
