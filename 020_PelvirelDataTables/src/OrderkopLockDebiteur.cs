/*
 * Wraps a DbTable for OrderkopLockDebiteur and maps its six columns to typed properties through
 * the inherited accessors. Its layout matches OrderkopLockHub except for the last column, which
 * here is the string DebNr. Seek_ID selects the ID tag and then seeks on a single long.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table OrderkopLockDebiteur
    /// </summary>
    public class OrderkopLockDebiteur : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class in place of a table; SetDecorated provides one later.
        /// </summary>
        public OrderkopLockDebiteur() : base(null)
        {
        }

        public OrderkopLockDebiteur(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Attaches a table after construction through the inherited Set.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// A long read through FieldGetLI, and the only key of the ID tag.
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

        /// <summary>
        /// A DateTime read through FieldGetTS. Nothing here compares it with the current time.
        /// </summary>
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
        /// A short read through FieldGetSI, so its value range is -32768 to 32767.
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

        public string DebNr
        {
            get
            {
                return FieldGetC("DebNr");
            }

            set
            {
                FieldPut("DebNr", value);
            }
        }

        /// <summary>
        /// Set index order to Id
        /// </summary>
        public bool SetOrderFast_ID()
        {
            // Returns the bool from SetOrderFast unchanged.
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Go to the record with the given ID values
        /// </summary>
        public bool Seek_ID(long id)
        {
            // id is a plain long, so exactly one non-null pair is always sent. SetOrderFast's
            // result is dropped.
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
