/*
 * Wraps a Pelvirel.DbTable as a typed view of rows with an int Id, a short State, two timestamps
 * and three text columns. Getters read the current record's column named after the property, and
 * setters write through FieldPut. There are two indexes, Id and CreatedOn, each with a Seek method
 * that activates the index before seeking.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// GlobalTableVariableName keeps the mixed-case "Job", unlike the uppercase names used by
    /// several other tables.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "Job", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.Job")]
    public class Job: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast selects the base constructor taking a Pelvirel.DbTable; the table comes later
        /// through SetDecorated.
        /// </summary>
        public Job(): base((Pelvirel.DbTable)null)
        {
        }
        public Job(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Replaces the table held by the base class.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region Id
        /// <summary>
        /// Read through FieldGetI as an int, while Seek_Id accepts any object.
        /// </summary>
        public int Id
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(Id));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Id), value);
            }
        }
        #endregion
        #region State
        /// <summary>
        /// Read with FieldGetSI as a short; setting it passes a short to FieldPut.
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
        /// Read with FieldGetTS into a DateTime; the class does not update it when State is set.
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
        #region CreatedOn
        /// <summary>
        /// Read with FieldGetTS; this column also backs the CreatedOn index.
        /// </summary>
        public DateTime CreatedOn
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(CreatedOn));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(CreatedOn), value);
            }
        }
        #endregion
        #region Type
        /// <summary>
        /// nameof(Type) resolves to this property and yields "Type", not the System.Type class.
        /// </summary>
        public string Type
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Type));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Type), value);
            }
        }
        #endregion
        #region Payload
        /// <summary>
        /// Read through FieldGetC as plain text; the class does not parse it.
        /// </summary>
        public string Payload
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Payload));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Payload), value);
            }
        }
        #endregion
        #region Requirements
        /// <summary>
        /// Text column read under the name "Requirements".
        /// </summary>
        public string Requirements
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Requirements));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Requirements), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region Id
        /// <summary>
        /// Selects the index named "Id", the name Seek_Id relies on.
        /// </summary>
        public bool SetOrderFast_Id()
        {
            return SetOrderFast(nameof(Id));
        }
        #endregion
        #region CreatedOn
        /// <summary>
        /// Selects the index named "CreatedOn".
        /// </summary>
        public bool SetOrderFast_CreatedOn()
        {
            return SetOrderFast(nameof(CreatedOn));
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
        public bool Seek_Id(object id)
        {
            // The Id order is selected before seeking so the search runs on it.
            SetOrderFast(nameof(Id));
            // No ToLower here, but nameof(id) is already "id", so the pair matches the other
            // seeks: Seek_Id(3) sends ("id", 3).
            return SeekIgnoreNullValues(nameof(id), id);
        }
        #endregion
        #region CreatedOn

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="createdon">The createdon.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_CreatedOn(DateTime createdon)
        {
            // Switches to the CreatedOn index so the DateTime is matched in that order.
            SetOrderFast(nameof(CreatedOn));
            // The literal "createdon" equals nameof(createdon).ToLower(), so the key sent matches
            // the pattern used elsewhere.
            return SeekIgnoreNullValues("createdon", createdon);
        }
        #endregion
        #endregion
    }
}
