/*
 * Wraps a DbTable for ORDERKPLOG and exposes its ten columns as typed properties, each forwarding
 * to an inherited FieldGet accessor or to FieldPut by column name. Three index tags are available:
 * DEBNRORDNR, FACTIDENT and FROMFACTID. Each tag has a SetOrderFast_ method that only selects it,
 * and a Seek_ method that selects it and then seeks with CREATIE as an optional trailing key part.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table ORDERKPLOG
    /// </summary>
    public class ORDERKPLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class instead of a table, so SetDecorated has to provide one
        /// before any column is used.
        /// </summary>
        public ORDERKPLOG() : base(null)
        {
        }

        public ORDERKPLOG(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Gives an instance its table after construction by passing it to the inherited Set.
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
        /// A DateTime column read through FieldGetTS. It is the last, optional key part of all
        /// three Seek_ methods below.
        /// </summary>
        public DateTime CREATIE
        {
            get
            {
                return FieldGetTS("CREATIE");
            }

            set
            {
                FieldPut("CREATIE", value);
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

        public string TRACE
        {
            get
            {
                return FieldGetC("TRACE");
            }

            set
            {
                FieldPut("TRACE", value);
            }
        }

        /// <summary>
        /// FACTIDENT and FROMFACTID are both long columns, read through FieldGetLI. Each is the
        /// leading key of its own index tag.
        /// </summary>
        public long FACTIDENT
        {
            get
            {
                return FieldGetLI("FACTIDENT");
            }

            set
            {
                FieldPut("FACTIDENT", value);
            }
        }

        public long FROMFACTID
        {
            get
            {
                return FieldGetLI("FROMFACTID");
            }

            set
            {
                FieldPut("FROMFACTID", value);
            }
        }

        /// <summary>
        /// BandVan and BandNaar are independent string columns, and no code here compares them.
        /// </summary>
        public string BandVan
        {
            get
            {
                return FieldGetC("BandVan");
            }

            set
            {
                FieldPut("BandVan", value);
            }
        }

        public string BandNaar
        {
            get
            {
                return FieldGetC("BandNaar");
            }

            set
            {
                FieldPut("BandNaar", value);
            }
        }

        public string FSVERSION
        {
            get
            {
                return FieldGetC("FSVERSION");
            }

            set
            {
                FieldPut("FSVERSION", value);
            }
        }

        /// <summary>
        /// Set index order to debnrordnr
        /// </summary>
        public bool SetOrderFast_DEBNRORDNR()
        {
            // Only selects the tag and returns SetOrderFast's bool. No record is sought.
            return SetOrderFast("DEBNRORDNR");
        }

        /// <summary>
        /// Set index order to factident
        /// </summary>
        public bool SetOrderFast_FACTIDENT()
        {
            return SetOrderFast("FACTIDENT");
        }

        /// <summary>
        /// Set index order to fromfactid
        /// </summary>
        public bool SetOrderFast_FROMFACTID()
        {
            return SetOrderFast("FROMFACTID");
        }

        /// <summary>
        /// Go to the record with the given DEBNR, ORDNR, CREATIE values
        /// </summary>
        public bool Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null, DateTime? creatie = null)
        {
            // Calling this with only debnr sends both ordnr and creatie as null, in the same pair
            // order as the parameters.
            SetOrderFast("DEBNRORDNR");
            return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr, "creatie", creatie);
        }

        /// <summary>
        /// Go to the record with the given FACTIDENT, CREATIE values
        /// </summary>
        public bool Seek_FACTIDENT(long factident, DateTime? creatie = null)
        {
            // factident is a plain long with no default, so this seek always sends a first key
            // value; only creatie can be null.
            SetOrderFast("FACTIDENT");
            return SeekIgnoreNullValues("factident", factident, "creatie", creatie);
        }

        /// <summary>
        /// Go to the record with the given FROMFACTID, CREATIE values
        /// </summary>
        public bool Seek_FROMFACTID(long fromfactid, DateTime? creatie = null)
        {
            // Follows the same pattern as Seek_FACTIDENT, but on the FROMFACTID tag.
            // SetOrderFast's result is dropped and the seek's result is returned.
            SetOrderFast("FROMFACTID");
            return SeekIgnoreNullValues("fromfactid", fromfactid, "creatie", creatie);
        }
    }
}
