/*
 * Wraps a Pelvirel.DbTable as a typed view of rows with a long Id, a text JobAgentId, naming and
 * location text, a short State, two timestamps and a long PrinterGroepId. Getters read the current
 * record's column named after the property, and setters write through FieldPut. Two indexes exist:
 * Id, and "Agent", which is searched on a pair of values. Each Seek method selects its index
 * before seeking.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName holds the class's full name as text, which the compiler does not keep in step
    /// on a rename.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "JobAgentPrinter", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.JobAgentPrinter")]
    public class JobAgentPrinter: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast picks the base constructor taking a Pelvirel.DbTable; the table is supplied
        /// later via SetDecorated.
        /// </summary>
        public JobAgentPrinter(): base((Pelvirel.DbTable)null)
        {
        }
        public JobAgentPrinter(Pelvirel.DbTable decorated): base(decorated)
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
        #region Id
        /// <summary>
        /// Read with FieldGetLI as a long, the type Seek_Id takes.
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
        #region JobAgentId
        /// <summary>
        /// Read through FieldGetC as text; it is the first value searched by Seek_Agent.
        /// </summary>
        public string JobAgentId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(JobAgentId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(JobAgentId), value);
            }
        }
        #endregion
        #region OSName
        /// <summary>
        /// Text column and the optional second value searched by Seek_Agent.
        /// </summary>
        public string OSName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(OSName));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(OSName), value);
            }
        }
        #endregion
        #region VirtualName
        /// <summary>
        /// Text column read under the name "VirtualName".
        /// </summary>
        public string VirtualName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(VirtualName));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(VirtualName), value);
            }
        }
        #endregion
        #region Location
        /// <summary>
        /// Text column read under the name "Location".
        /// </summary>
        public string Location
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Location));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Location), value);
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
        /// Read with FieldGetTS; the class does not set it when State changes.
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
        /// Read with FieldGetTS into a DateTime under "CreatedOn"; unlike Job, there is no index on
        /// it here.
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
        #region PrinterGroepId
        /// <summary>
        /// Read with FieldGetLI as a long under "PrinterGroepId".
        /// </summary>
        public long PrinterGroepId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetLI(nameof(PrinterGroepId));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(PrinterGroepId), value);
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
        #region Agent
        /// <summary>
        /// "Agent" is an index name that matches no property, so it stays a literal.
        /// </summary>
        public bool SetOrderFast_Agent()
        {
            return SetOrderFast("Agent");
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
        public bool Seek_Id(long id)
        {
            // The Id order must be active before the seek, so it is selected first.
            SetOrderFast(nameof(Id));
            // Sends ("id", id) with id as a long.
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #region Agent

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="jobagentid">The jobagentid.</param>
        /// <param name="osname">The osname.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_Agent(SeekString jobagentid, SeekString? osname = null)
        {
            // Selects the "Agent" index so both values below are matched in its order.
            SetOrderFast("Agent");
            // The call passes two name and value pairs in the parameter order: Seek_Agent(a) sends
            // ("jobagentid", a, "osname", null), because osname defaults to null when omitted.
            return SeekIgnoreNullValues((nameof(jobagentid)).ToLower(), jobagentid, (nameof(osname)).ToLower(), osname);
        }
        #endregion
        #endregion
    }
}
