using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Notification settings per user, list user and channel.
    /// </summary>
    public class COMMLISTNOTIFICATION : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public COMMLISTNOTIFICATION() : base((DbTable)null) { }
        public COMMLISTNOTIFICATION(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public string LISTUSERID
        {
            get { return FieldGetC("LISTUSERID"); }
            set { FieldPut("LISTUSERID", value); }
        }

        public string CHANNEL
        {
            get { return FieldGetC("CHANNEL"); }
            set { FieldPut("CHANNEL", value); }
        }

        public bool ENABLED
        {
            get { return FieldGetL("ENABLED"); }
            set { FieldPut("ENABLED", value); }
        }

        /// <summary>
        /// The ONLY and SKIP flags are separate fields; nothing here stops both from being set for
        /// the same target.
        /// </summary>
        public bool ONLYUSER
        {
            get { return FieldGetL("ONLYUSER"); }
            set { FieldPut("ONLYUSER", value); }
        }

        public bool ONLYPROG2
        {
            get { return FieldGetL("ONLYPROG2"); }
            set { FieldPut("ONLYPROG2", value); }
        }

        public bool SKIPUSER
        {
            get { return FieldGetL("SKIPUSER"); }
            set { FieldPut("SKIPUSER", value); }
        }

        public bool SKIPPROG2
        {
            get { return FieldGetL("SKIPPROG2"); }
            set { FieldPut("SKIPPROG2", value); }
        }

        public bool SKIPCREATOR
        {
            get { return FieldGetL("SKIPCREATOR"); }
            set { FieldPut("SKIPCREATOR", value); }
        }

        public bool DETAILS
        {
            get { return FieldGetL("DETAILS"); }
            set { FieldPut("DETAILS", value); }
        }

        /// <summary>
        /// TITLEFMT and TEXTFMT are memo fields, not bound by the character limits of the key
        /// fields.
        /// </summary>
        public string TITLEFMT
        {
            get { return FieldGetMemo("TITLEFMT"); }
            set { FieldPut("TITLEFMT", value); }
        }

        public string TEXTFMT
        {
            get { return FieldGetMemo("TEXTFMT"); }
            set { FieldPut("TEXTFMT", value); }
        }

        /// <summary>
        /// Activate the USER_LIST_CHANNEL ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_USER_LIST_CHANNEL()
        {
            return base.SetOrderFast("USER_LIST_CHANNEL");
        }
        /// <summary>
        /// Activate the LISTUSERID ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_LISTUSERID()
        {
            return base.SetOrderFast("LISTUSERID");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for USER_LIST_CHANNEL. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 15 characters
        /// **Nullable** Max. 15 characters
        /// **Nullable** Max. 24 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_USER_LIST_CHANNEL(SeekString userid default, SeekString? listuserid default, SeekString? channel default).
        /// </para>
        /// </summary>
        public bool Seek_USER_LIST_CHANNEL(SeekString userid, SeekString? listuserid = null, SeekString? channel = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("USER_LIST_CHANNEL");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("userid", userid, "listuserid", listuserid, "channel", channel);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for LISTUSERID. Version 1. Static parameters:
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
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_LISTUSERID(SeekString listuserid default).
        /// </para>
        /// </summary>
        public bool Seek_LISTUSERID(SeekString listuserid)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("LISTUSERID");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("listuserid", listuserid);
        }
    }
}
