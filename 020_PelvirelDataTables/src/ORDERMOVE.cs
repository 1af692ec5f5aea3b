/*
 * Wraps a DbTable for ORDERMOVE and exposes five columns as properties: the string pairs
 * DEBNR/ORDNR and TODEBNR/TOORDNR, and the long VERPID. It has no System import because none of
 * its properties is a TimeSpan or DateTime. SetOrderFast_DEBNR selects the DEBNR tag, and
 * Seek_DEBNR selects it before seeking on debnr, ordnr and verpid.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table ORDERMOVE
    /// </summary>
    public class ORDERMOVE : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class in place of a table; SetDecorated has to provide one.
        /// </summary>
        public ORDERMOVE() : base(null)
        {
        }

        public ORDERMOVE(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets the decorated table after construction through the inherited Set.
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
        /// TODEBNR and TOORDNR are plain string columns. No tag in this class covers them, so they
        /// cannot be sought directly here.
        /// </summary>
        public string TODEBNR
        {
            get
            {
                return FieldGetC("TODEBNR");
            }

            set
            {
                FieldPut("TODEBNR", value);
            }
        }

        public string TOORDNR
        {
            get
            {
                return FieldGetC("TOORDNR");
            }

            set
            {
                FieldPut("TOORDNR", value);
            }
        }

        /// <summary>
        /// A long column read through FieldGetLI. It is the optional third key part of Seek_DEBNR.
        /// </summary>
        public long VERPID
        {
            get
            {
                return FieldGetLI("VERPID");
            }

            set
            {
                FieldPut("VERPID", value);
            }
        }

        /// <summary>
        /// Set index order to DEBNR
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Go to the record with the given DEBNR, ORDNR, VERPID values
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null, long? verpid = null)
        {
            // Selects DEBNR and ignores the result of that call. The seek then sends ordnr and
            // verpid as null when they are omitted.
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr, "verpid", verpid);
        }
    }
}
