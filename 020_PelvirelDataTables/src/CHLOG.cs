/*
 * Exposes a table of entries with an int ID, a memo OMSCHRIJVING, RELEASE, FSVERSION and COMMITID
 * strings and a COMMITDATE, as typed properties over an inherited DbTable wrapper. Four orders are
 * offered, each with a matching Seek_ method that selects the order and then seeks. The
 * FSVERSION_COMMITDATE order takes a version key plus an optional date.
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
    public class CHLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CHLOG() : base() {}

        public CHLOG(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public int ID
        {
            get { return FieldGetI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string OMSCHRIJVING
        {
            // OMSCHRIJVING is the one column here read with FieldGetMemo instead of FieldGetC,
            // though both give a string and the setter goes through FieldPut either way.
            get { return FieldGetMemo("OMSCHRIJVING"); }
            set { FieldPut("OMSCHRIJVING", value); }
        }

        public string RELEASE
        {
            get { return FieldGetC("RELEASE"); }
            set { FieldPut("RELEASE", value); }
        }

        public string FSVERSION
        {
            get { return FieldGetC("FSVERSION"); }
            set { FieldPut("FSVERSION", value); }
        }

        public string COMMITID
        {
            get { return FieldGetC("COMMITID"); }
            set { FieldPut("COMMITID", value); }
        }

        public DateTime COMMITDATE
        {
            get { return FieldGetD("COMMITDATE"); }
            set { FieldPut("COMMITDATE", value); }
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_COMMITDATE()
        {
            return SetOrderFast("COMMITDATE");
        }

        public bool SetOrderFast_COMMITID()
        {
            return SetOrderFast("COMMITID");
        }

        public bool SetOrderFast_FSVERSION_COMMITDATE()
        {
            return SetOrderFast("FSVERSION_COMMITDATE");
        }

        /// <summary>
        /// The int id is boxed into the key array under the lowercase name "id", while the order
        /// name stays uppercase.
        /// </summary>
        public bool Seek_ID(int id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object?[] { "id", id });
        }

        public bool Seek_COMMITDATE(DateTime commitdate)
        {
            SetOrderFast("COMMITDATE");
            return SeekIgnoreNullValues(new object?[] { "commitdate", commitdate });
        }

        public bool Seek_COMMITID(SeekString commitid)
        {
            SetOrderFast("COMMITID");
            return SeekIgnoreNullValues(new object?[] { "commitid", commitid });
        }

        /// <summary>
        /// commitdate is a nullable DateTime; left at its default, it adds a null entry after
        /// "commitdate" that is passed on as is.
        /// </summary>
        public bool Seek_FSVERSION_COMMITDATE(SeekString fsversion, DateTime? commitdate = null)
        {
            SetOrderFast("FSVERSION_COMMITDATE");
            return SeekIgnoreNullValues(new object?[] { "fsversion", fsversion, "commitdate", commitdate });
        }

    }
}
