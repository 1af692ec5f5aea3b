/*
 * Wraps a Pelvirel.DbTable as a typed view of rows with a long Id, two text identifiers, an int
 * Status and a long TrolleyId. Each property reads the current record's column named after it and
 * writes through FieldPut. The index named "primarykey" is selected by name. Seek_primarykey
 * activates that index before seeking with an untyped id.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName keeps the mixed-case class name, while GlobalTableVariableName is the same
    /// name in uppercase.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INTERNALPICKINGCARRIER", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.InternalPickingCarrier")]
    public class InternalPickingCarrier: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast selects the base constructor that takes a Pelvirel.DbTable; no table is wrapped
        /// until SetDecorated runs.
        /// </summary>
        public InternalPickingCarrier(): base((Pelvirel.DbTable)null)
        {
        }
        public InternalPickingCarrier(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Replaces the table the base class wraps.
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
        #region PackagingId
        /// <summary>
        /// Read through FieldGetC, so this identifier is text, unlike the long Id and TrolleyId.
        /// </summary>
        public string PackagingId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(PackagingId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(PackagingId), value);
            }
        }
        #endregion
        #region WorkOrderId
        /// <summary>
        /// Text column read under the name "WorkOrderId".
        /// </summary>
        public string WorkOrderId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(WorkOrderId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(WorkOrderId), value);
            }
        }
        #endregion
        #region Status
        /// <summary>
        /// Read through FieldGetI as an int; this class attaches no meaning to particular values.
        /// </summary>
        public int Status
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(Status));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Status), value);
            }
        }
        #endregion
        #region TrolleyId
        /// <summary>
        /// Read with FieldGetLI as a long under "TrolleyId".
        /// </summary>
        public long TrolleyId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetLI(nameof(TrolleyId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(TrolleyId), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region primarykey
        /// <summary>
        /// The index name is a literal because it matches no property.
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
            // Activates the "primarykey" index so the following seek uses it.
            SetOrderFast("primarykey");
            // id is an object and is passed through unchanged; the pair sent is ("id", id).
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
