/*
 * Wraps a Pelvirel.DbTable as a typed view of four columns: a long ID, a text code and two
 * doubles. Each property reads the current record by its own name and writes through FieldPut.
 * Seek_ID selects the ID index and then seeks on it.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName is a hand-kept string copy of this class's full name.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INVBTW", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INVBTW")]
    public class INVBTW: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast routes null to the base constructor taking a DbTable; SetDecorated supplies the
        /// table later.
        /// </summary>
        public INVBTW(): base((Pelvirel.DbTable)null)
        {
        }
        public INVBTW(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Replaces the wrapped table held by the base class.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region ID
        /// <summary>
        /// Read with FieldGetLI into a long, so IDs beyond the int range pass through intact.
        /// </summary>
        public long ID
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetLI(nameof(ID));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ID), value);
            }
        }
        #endregion
        #region BTWCOD
        /// <summary>
        /// Text column read under the name "BTWCOD".
        /// </summary>
        public string BTWCOD
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BTWCOD));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BTWCOD), value);
            }
        }
        #endregion
        #region BTWPERC
        /// <summary>
        /// Read with FieldGetF as a double; the stored number is returned without rounding in this
        /// class.
        /// </summary>
        public double BTWPERC
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetF(nameof(BTWPERC));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BTWPERC), value);
            }
        }
        #endregion
        #region BTWBEDRAG
        /// <summary>
        /// Double column read through FieldGetF under "BTWBEDRAG".
        /// </summary>
        public double BTWBEDRAG
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetF(nameof(BTWBEDRAG));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BTWBEDRAG), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region ID
        /// <summary>
        /// Selects the index named "ID".
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return SetOrderFast(nameof(ID));
        }
        #endregion
        #region ID

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_ID(long id)
        {
            // Makes ID the active order so the following seek uses it.
            SetOrderFast(nameof(ID));
            // Sends ("id", id) with the id as a long, matching the type of the ID property.
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
