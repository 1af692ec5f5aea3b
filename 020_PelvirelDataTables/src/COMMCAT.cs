using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Category table with both an id index and a name index.
    /// </summary>
    public class COMMCAT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Must be given a table through SetDecorated before use.
        /// </summary>
        public COMMCAT() : base((DbTable)null) { }
        public COMMCAT(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public int CATID
        {
            get { return FieldGetI("CATID"); }
            set { FieldPut("CATID", value); }
        }

        public string CATEGORIE
        {
            get { return FieldGetC("CATEGORIE"); }
            set { FieldPut("CATEGORIE", value); }
        }

        public int COLOR
        {
            get { return FieldGetI("COLOR"); }
            set { FieldPut("COLOR", value); }
        }

        public double DEFHOURS
        {
            get { return FieldGetF("DEFHOURS"); }
            set { FieldPut("DEFHOURS", value); }
        }

        public bool AUTOPLAN
        {
            get { return FieldGetL("AUTOPLAN"); }
            set { FieldPut("AUTOPLAN", value); }
        }

        /// <summary>
        /// Stored as an int, while DEFHOURS is a double; a fractional percentage cannot be kept
        /// here.
        /// </summary>
        public int DEFPERC
        {
            get { return FieldGetI("DEFPERC"); }
            set { FieldPut("DEFPERC", value); }
        }

        public bool ZICHTBAARVOORKLANT
        {
            get { return FieldGetL("ZICHTBAARVOORKLANT"); }
            set { FieldPut("ZICHTBAARVOORKLANT", value); }
        }

        /// <summary>
        /// Activate the CATEGORIE ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CATEGORIE()
        {
            return base.SetOrderFast("CATEGORIE");
        }
        /// <summary>
        /// Activate the CATID ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CATID()
        {
            return base.SetOrderFast("CATID");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CATEGORIE. Version 1. Static parameters:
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
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CATEGORIE(SeekString categorie default).
        /// </para>
        /// </summary>
        public bool Seek_CATEGORIE(SeekString categorie)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CATEGORIE");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("categorie", categorie);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CATID. Version 1. Static parameters:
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
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CATID(int catid default).
        /// </para>
        /// </summary>
        public bool Seek_CATID(int catid)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CATID");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("catid", catid);
        }
    }
}
