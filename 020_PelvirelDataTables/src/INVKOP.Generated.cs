/*
 * Wraps a Pelvirel.DbTable as a typed view of a long ID, a timestamp, a double total and a set of
 * text columns. Getters read the current record's column named by the property, and setters write
 * it back through FieldPut. The table has one index, ID. Seek_ID switches to that index and then
 * seeks on it.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName is a literal copy of the class's full name and is not updated by the compiler
    /// on a rename.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INVKOP", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INVKOP")]
    public class INVKOP: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast picks the base constructor taking a Pelvirel.DbTable; the table is supplied
        /// later through SetDecorated.
        /// </summary>
        public INVKOP(): base((Pelvirel.DbTable)null)
        {
        }
        public INVKOP(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Lets the wrapped table be replaced after construction through the base Set.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region ID
        /// <summary>
        /// Read with FieldGetLI as a long, the same type Seek_ID accepts.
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
        #region FACTEAN
        /// <summary>
        /// Text column read under the name "FACTEAN".
        /// </summary>
        public string FACTEAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(FACTEAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTEAN), value);
            }
        }
        #endregion
        #region FACTDEB
        /// <summary>
        /// Text column read under the name "FACTDEB".
        /// </summary>
        public string FACTDEB
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(FACTDEB));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTDEB), value);
            }
        }
        #endregion
        #region INVEAN
        /// <summary>
        /// Text column read under the name "INVEAN".
        /// </summary>
        public string INVEAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(INVEAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(INVEAN), value);
            }
        }
        #endregion
        #region INVBTWNR
        /// <summary>
        /// Read through FieldGetC, so the value is kept as text.
        /// </summary>
        public string INVBTWNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(INVBTWNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(INVBTWNR), value);
            }
        }
        #endregion
        #region FACTVAN
        /// <summary>
        /// Text column read under the name "FACTVAN".
        /// </summary>
        public string FACTVAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(FACTVAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTVAN), value);
            }
        }
        #endregion
        #region BETEAN
        /// <summary>
        /// Text column read under the name "BETEAN".
        /// </summary>
        public string BETEAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BETEAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BETEAN), value);
            }
        }
        #endregion
        #region BETDEB
        /// <summary>
        /// Text column read under the name "BETDEB".
        /// </summary>
        public string BETDEB
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BETDEB));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BETDEB), value);
            }
        }
        #endregion
        #region BTWREPEAN
        /// <summary>
        /// Text column read under the name "BTWREPEAN".
        /// </summary>
        public string BTWREPEAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BTWREPEAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BTWREPEAN), value);
            }
        }
        #endregion
        #region BTWREPNR
        /// <summary>
        /// Text column read under the name "BTWREPNR".
        /// </summary>
        public string BTWREPNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BTWREPNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BTWREPNR), value);
            }
        }
        #endregion
        #region BTWREP
        /// <summary>
        /// Text column read under the name "BTWREP".
        /// </summary>
        public string BTWREP
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BTWREP));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BTWREP), value);
            }
        }
        #endregion
        #region FACTNR
        /// <summary>
        /// Read through FieldGetC, so this is a text value separate from the numeric ID.
        /// </summary>
        public string FACTNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(FACTNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTNR), value);
            }
        }
        #endregion
        #region FACTDAT
        /// <summary>
        /// Read with FieldGetTS into a DateTime.
        /// </summary>
        public DateTime FACTDAT
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(FACTDAT));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTDAT), value);
            }
        }
        #endregion
        #region FACTVAL
        /// <summary>
        /// Text column read under the name "FACTVAL"; this class does not relate it to FACTTOT.
        /// </summary>
        public string FACTVAL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(FACTVAL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTVAL), value);
            }
        }
        #endregion
        #region FACTTOT
        /// <summary>
        /// Double column read through FieldGetF; the class adds no rounding or currency handling.
        /// </summary>
        public double FACTTOT
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetF(nameof(FACTTOT));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(FACTTOT), value);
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
            // The ID order is selected first so the seek runs against it.
            SetOrderFast(nameof(ID));
            // Sends the pair ("id", id), with the lowercased parameter name as the key.
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
