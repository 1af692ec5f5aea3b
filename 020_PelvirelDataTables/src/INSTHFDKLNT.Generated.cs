using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Binds this wrapper to the INSTHFDKLNT table variable, which is available both globally and
    /// locally.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INSTHFDKLNT", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INSTHFDKLNT")]
    public class INSTHFDKLNT: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no table underneath. Attach one through SetDecorated before use.
        /// </summary>
        public INSTHFDKLNT(): base((Pelvirel.DbTable)null)
        {
        }
        public INSTHFDKLNT(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Replaces the underlying table that all field reads and writes go through.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region DEBNR
        public string DEBNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(DEBNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(DEBNR), value);
            }
        }
        #endregion
        #region HFDDEBNR
        public string HFDDEBNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(HFDDEBNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(HFDDEBNR), value);
            }
        }
        #endregion
        #region PROCES
        public short PROCES
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // A short value read with FieldGetSI. Setting it goes through the short overload
                // of FieldPut.
                return FieldGetSI(nameof(PROCES));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(PROCES), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region DEBNR
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast(nameof(DEBNR));
        }
        #endregion
        #region HFDDEBNR
        public bool SetOrderFast_HFDDEBNR()
        {
            return SetOrderFast(nameof(HFDDEBNR));
        }
        #endregion
        #region PROCES
        public bool SetOrderFast_PROCES()
        {
            // The literal "PROCES" equals nameof(PROCES).
            return SetOrderFast("PROCES");
        }
        #endregion
        #region DEBNR

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="debnr">The debnr.</param>
        /// <param name="proces">The proces.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_DEBNR(SeekString debnr, short? proces = null)
        {
            // The DEBNR index is used, and proces is passed as a second key column.
            SetOrderFast(nameof(DEBNR));
            // Keys are sent in order: first debnr, then proces. Pass null for proces when only
            // debnr is known, which lets SeekIgnoreNullValues leave that value out.
            return SeekIgnoreNullValues((nameof(debnr)).ToLower(), debnr, (nameof(proces)).ToLower(), proces);
        }
        #endregion
        #region HFDDEBNR

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="hfddebnr">The hfddebnr.</param>
        /// <param name="proces">The proces.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_HFDDEBNR(SeekString hfddebnr, short? proces = null)
        {
            SetOrderFast(nameof(HFDDEBNR));
            // Same pattern as Seek_DEBNR: hfddebnr is the leading key and proces is the optional
            // second one.
            return SeekIgnoreNullValues((nameof(hfddebnr)).ToLower(), hfddebnr, (nameof(proces)).ToLower(), proces);
        }
        #endregion
        #region PROCES

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="proces">The proces.</param>
        /// <param name="hfddebnr">The hfddebnr.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_PROCES(short proces, SeekString? hfddebnr = null)
        {
            SetOrderFast("PROCES");
            // Here the order is reversed: proces leads and hfddebnr is the optional second key.
            // The argument order must match the PROCES index.
            return SeekIgnoreNullValues((nameof(proces)).ToLower(), proces, (nameof(hfddebnr)).ToLower(), hfddebnr);
        }
        #endregion
        #endregion
    }
}
