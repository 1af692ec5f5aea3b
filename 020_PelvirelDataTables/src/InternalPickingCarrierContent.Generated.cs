/*
 * Wraps a Pelvirel.DbTable as a typed view of rows with three long columns and an int Quantity.
 * Getters read the current record's column named after the property, and setters write through
 * FieldPut. Seek_primarykey first selects the "primarykey" index and then seeks with an untyped
 * id.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName holds the class's full name as a plain string.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INTERNALPICKINGCARRIERCONTENT", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.InternalPickingCarrierContent")]
    public class InternalPickingCarrierContent: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast binds null to the base constructor taking a Pelvirel.DbTable; SetDecorated
        /// provides the table afterwards.
        /// </summary>
        public InternalPickingCarrierContent(): base((Pelvirel.DbTable)null)
        {
        }
        public InternalPickingCarrierContent(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Gives the base class a table to wrap after construction.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region Id
        /// <summary>
        /// Read with FieldGetLI as a long under "Id".
        /// </summary>
        public long Id
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetLI(nameof(Id));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Id), value);
            }
        }
        #endregion
        #region CarrierId
        /// <summary>
        /// Read with FieldGetLI as a long, the same type as InternalPickingCarrier's Id; this class
        /// does not check that such a row exists.
        /// </summary>
        public long CarrierId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetLI(nameof(CarrierId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(CarrierId), value);
            }
        }
        #endregion
        #region PickItemId
        /// <summary>
        /// Read with FieldGetLI as a long under "PickItemId".
        /// </summary>
        public long PickItemId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetLI(nameof(PickItemId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(PickItemId), value);
            }
        }
        #endregion
        #region Quantity
        /// <summary>
        /// Read through FieldGetI as an int; the class imposes no range on it.
        /// </summary>
        public int Quantity
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(Quantity));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Quantity), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region primarykey
        /// <summary>
        /// Selects the index named "primarykey" by literal, since no property carries that name.
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            return SetOrderFast("primarykey");
        }
        #endregion
        #region primarykey

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_primarykey(object id)
        {
            // Selects the index before the seek, which depends on it.
            SetOrderFast("primarykey");
            // Sends ("id", id) with id left as whatever object the caller passed.
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
