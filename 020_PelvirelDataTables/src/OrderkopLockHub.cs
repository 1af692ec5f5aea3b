/*
 * Wraps a DbTable for OrderkopLockHub and maps its six columns to typed properties through the
 * inherited accessors. Its layout matches OrderkopLockDebiteur except that the last column is the
 * int HubCode rather than a string DebNr. Seek_ID selects the ID tag and then seeks on a single
 * long.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table OrderkopLockHub
    /// </summary>
    public class OrderkopLockHub : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class instead of a table, so SetDecorated has to supply one.
        /// </summary>
        public OrderkopLockHub() : base(null)
        {
        }

        public OrderkopLockHub(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Gives a table to an instance built without one, through the inherited Set.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// A long read through FieldGetLI, and the only key Seek_ID sends.
        /// </summary>
        public long ID
        {
            get
            {
                return FieldGetLI("ID");
            }

            set
            {
                FieldPut("ID", value);
            }
        }

        public DateTime LockedTijd
        {
            get
            {
                return FieldGetTS("LockedTijd");
            }

            set
            {
                FieldPut("LockedTijd", value);
            }
        }

        public string UserID
        {
            get
            {
                return FieldGetC("UserID");
            }

            set
            {
                FieldPut("UserID", value);
            }
        }

        /// <summary>
        /// A short read through FieldGetSI, limited to -32768 to 32767 like TYPE in ORDERLOCK.
        /// </summary>
        public short LockedInProces
        {
            get
            {
                return FieldGetSI("LockedInProces");
            }

            set
            {
                FieldPut("LockedInProces", value);
            }
        }

        public string OrdNr
        {
            get
            {
                return FieldGetC("OrdNr");
            }

            set
            {
                FieldPut("OrdNr", value);
            }
        }

        /// <summary>
        /// An int read through FieldGetI. No index tag here covers it, so it cannot be sought
        /// directly.
        /// </summary>
        public int HubCode
        {
            get
            {
                return FieldGetI("HubCode");
            }

            set
            {
                FieldPut("HubCode", value);
            }
        }

        /// <summary>
        /// Set index order to Id
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Go to the record with the given ID values
        /// </summary>
        public bool Seek_ID(long id)
        {
            // Selects ID and discards that call's result. The one id pair is always non-null
            // because the parameter is a plain long.
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
