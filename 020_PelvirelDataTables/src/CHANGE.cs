/*
 * Exposes a table with a long ID, a UserID string, an int Process, a Creation timestamp and a
 * Changes string as typed properties over an inherited DbTable wrapper. Its only order and its
 * only seek are both on ID, and both are marked obsolete.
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
    public class Change : DecoratedDbTable, IStronglyTypedDbTable
    {
        public Change() : base() {}

        public Change(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string UserID
        {
            get { return FieldGetC("UserID"); }
            set { FieldPut("UserID", value); }
        }

        public int Process
        {
            get { return FieldGetI("Process"); }
            set { FieldPut("Process", value); }
        }

        /// <summary>
        /// Creation is read with FieldGetTS into a DateTime, whereas date columns in other tables
        /// here, such as FACTDAT, use FieldGetD.
        /// </summary>
        public DateTime Creation
        {
            get { return FieldGetTS("Creation"); }
            set { FieldPut("Creation", value); }
        }

        public string Changes
        {
            get { return FieldGetC("Changes"); }
            set { FieldPut("Changes", value); }
        }

        [Obsolete("Since using SetOrderFast_CHANGEID() instead")]
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        [Obsolete("Since using Seek_CHANGEID() instead")]
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object?[] { "id", id });
        }

    }
}
