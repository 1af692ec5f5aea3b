/*
 * Wraps a Pelvirel.DbTable as a typed view of rows keyed by a text Id, with a name, a short State,
 * two timestamps and a capabilities text. Getters read the current record's column named after the
 * property, and setters write through FieldPut. Seek_Id selects the Id index and then seeks with a
 * SeekString.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName is a string copy of the class's full name, which the compiler does not check.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "JobAgent", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.JobAgent")]
    public class JobAgent: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast binds null to the base constructor taking a Pelvirel.DbTable; SetDecorated
        /// attaches the table later.
        /// </summary>
        public JobAgent(): base((Pelvirel.DbTable)null)
        {
        }
        public JobAgent(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Hands the base class a new table to wrap.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region Id
        /// <summary>
        /// Read through FieldGetC, so this Id is a string, unlike Job's int Id.
        /// </summary>
        public string Id
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Id));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Id), value);
            }
        }
        #endregion
        #region Name
        /// <summary>
        /// Text column read under the name "Name".
        /// </summary>
        public string Name
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Name));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Name), value);
            }
        }
        #endregion
        #region State
        /// <summary>
        /// Read with FieldGetSI as a short.
        /// </summary>
        public short State
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetSI(nameof(State));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(State), value);
            }
        }
        #endregion
        #region StateChangedOn
        /// <summary>
        /// Read with FieldGetTS; the class does not change it when State changes.
        /// </summary>
        public DateTime StateChangedOn
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(StateChangedOn));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(StateChangedOn), value);
            }
        }
        #endregion
        #region RegisteredOn
        /// <summary>
        /// Read with FieldGetTS into a DateTime under "RegisteredOn".
        /// </summary>
        public DateTime RegisteredOn
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(RegisteredOn));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(RegisteredOn), value);
            }
        }
        #endregion
        #region Capabilities
        /// <summary>
        /// Read through FieldGetC as one string; the class does not split or parse it.
        /// </summary>
        public string Capabilities
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Capabilities));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Capabilities), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region Id
        /// <summary>
        /// Selects the index named "Id".
        /// </summary>
        public bool SetOrderFast_Id()
        {
            return SetOrderFast(nameof(Id));
        }
        #endregion
        #region Id

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_Id(SeekString id)
        {
            // Activates the Id order before the seek that depends on it.
            SetOrderFast(nameof(Id));
            // id is a SeekString, not a string, and is sent as ("id", id).
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
