/*
 * Wraps a table whose rows carry a string GROUPID, a long COMMID, a CREATOR, CREATED and DELETED
 * timestamps, a ROWID and an INACTIVE flag, exposing them as typed properties over an inherited
 * DbTable wrapper. Two orders are offered, GROUPID and COMMID, and each Seek_ method selects its
 * order before seeking on a single key.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CHATGROUP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CHATGROUP() : base() {}

        public CHATGROUP(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string GROUPID
        {
            get { return FieldGetC("GROUPID"); }
            set { FieldPut("GROUPID", value); }
        }

        public long COMMID
        {
            get { return FieldGetLI("COMMID"); }
            set { FieldPut("COMMID", value); }
        }

        public string CREATOR
        {
            get { return FieldGetC("CREATOR"); }
            set { FieldPut("CREATOR", value); }
        }

        public DateTime CREATED
        {
            get { return FieldGetTS("CREATED"); }
            set { FieldPut("CREATED", value); }
        }

        public long ROWID
        {
            get { return FieldGetLI("ROWID"); }
            set { FieldPut("ROWID", value); }
        }

        public bool INACTIVE
        {
            get { return FieldGetL("INACTIVE"); }
            set { FieldPut("INACTIVE", value); }
        }

        /// <summary>
        /// Being a non-nullable DateTime, this property has no null state of its own for a row that
        /// was never deleted.
        /// </summary>
        public DateTime DELETED
        {
            get { return FieldGetTS("DELETED"); }
            set { FieldPut("DELETED", value); }
        }

        public bool SetOrderFast_GROUPID()
        {
            return SetOrderFast("GROUPID");
        }

        public bool SetOrderFast_COMMID()
        {
            return SetOrderFast("COMMID");
        }

        public bool Seek_GROUPID(SeekString groupid)
        {
            SetOrderFast("GROUPID");
            return SeekIgnoreNullValues(new object?[] { "groupid", groupid });
        }

        /// <summary>
        /// Takes a plain long rather than a SeekString, matching the long type of the COMMID
        /// property.
        /// </summary>
        public bool Seek_COMMID(long commid)
        {
            SetOrderFast("COMMID");
            return SeekIgnoreNullValues(new object?[] { "commid", commid });
        }

    }
}
