/*
 * Wraps a DbTable for ORDERLOCK and maps its six columns to typed properties through the inherited
 * accessors. TYPE is read as a short through FieldGetSI, and BARCODE as a long through FieldGetLI.
 * One tag, DEBNR, serves both SetOrderFast_DEBNR and Seek_DEBNR, and the Seek method takes up to
 * four key parts.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table ORDERLOCK
    /// </summary>
    public class ORDERLOCK : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class instead of a table; SetDecorated supplies one later.
        /// </summary>
        public ORDERLOCK() : base(null)
        {
        }

        public ORDERLOCK(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Passes the table to the inherited Set for an instance that was built without one.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string DEBNR
        {
            get
            {
                return FieldGetC("DEBNR");
            }

            set
            {
                FieldPut("DEBNR", value);
            }
        }

        public string ORDNR
        {
            get
            {
                return FieldGetC("ORDNR");
            }

            set
            {
                FieldPut("ORDNR", value);
            }
        }

        /// <summary>
        /// Because TYPE is a short, its value must fit in -32768 to 32767. The matching seek
        /// parameter is short? and so has the same range.
        /// </summary>
        public short TYPE
        {
            get
            {
                return FieldGetSI("TYPE");
            }

            set
            {
                FieldPut("TYPE", value);
            }
        }

        public string USERID
        {
            get
            {
                return FieldGetC("USERID");
            }

            set
            {
                FieldPut("USERID", value);
            }
        }

        /// <summary>
        /// A DateTime column read through FieldGetTS. It is not part of the seek key.
        /// </summary>
        public DateTime MODIFIED
        {
            get
            {
                return FieldGetTS("MODIFIED");
            }

            set
            {
                FieldPut("MODIFIED", value);
            }
        }

        public long BARCODE
        {
            get
            {
                return FieldGetLI("BARCODE");
            }

            set
            {
                FieldPut("BARCODE", value);
            }
        }

        /// <summary>
        /// Set index order to DEBNR
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            // Returns the bool from SetOrderFast unchanged.
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Go to the record with the given DEBNR, ORDNR, TYPE, BARCODE values
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null, short? type = null, long? barcode = null)
        {
            // The tag is named DEBNR, yet four pairs follow: debnr, ordnr, type and barcode, in
            // that order. Any of the last three that are left out are sent as null.
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr, "type", type, "barcode", barcode);
        }
    }
}
