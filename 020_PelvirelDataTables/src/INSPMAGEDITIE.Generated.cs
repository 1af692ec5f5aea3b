/*
 * Wraps a Pelvirel.DbTable as a typed view of a table holding an ID, a name, two dates, three
 * integer column counts and a memo text. Getters pull each column from the current record by its
 * property name, and setters write it back through FieldPut. The only index is ID. Seek_ID selects
 * that index before seeking, so the two calls must stay in that order.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName repeats the class's full name as a string that the compiler does not check
    /// against the class.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INSPMAGEDITIE", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INSPMAGEDITIE")]
    public class INSPMAGEDITIE: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast to Pelvirel.DbTable picks the base constructor overload that takes a table; the
        /// wrapper starts with none until SetDecorated is called.
        /// </summary>
        public INSPMAGEDITIE(): base((Pelvirel.DbTable)null)
        {
        }
        /// <summary>
        /// Wraps the supplied table immediately.
        /// </summary>
        public INSPMAGEDITIE(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Hands the base class a new table to wrap, for instances built without one.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region ID
        /// <summary>
        /// nameof(ID) gives "ID", so this property, SetOrderFast_ID and Seek_ID all name the same
        /// column and index.
        /// </summary>
        public int ID
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(ID));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ID), value);
            }
        }
        #endregion
        #region EDITIENAME
        /// <summary>
        /// Text column read through FieldGetC under "EDITIENAME".
        /// </summary>
        public string EDITIENAME
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(EDITIENAME));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(EDITIENAME), value);
            }
        }
        #endregion
        #region STARTDATE
        /// <summary>
        /// Read with FieldGetD, whereas the DateTime columns in the other tables here use
        /// FieldGetTS; the setter uses the shared FieldPut either way.
        /// </summary>
        public DateTime STARTDATE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetD(nameof(STARTDATE));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(STARTDATE), value);
            }
        }
        #endregion
        #region ENDDATE
        /// <summary>
        /// Read with FieldGetD, like STARTDATE.
        /// </summary>
        public DateTime ENDDATE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetD(nameof(ENDDATE));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ENDDATE), value);
            }
        }
        #endregion
        #region COLSSMALL
        /// <summary>
        /// Integer column; it is one of three sibling ints read the same way through FieldGetI.
        /// </summary>
        public int COLSSMALL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(COLSSMALL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(COLSSMALL), value);
            }
        }
        #endregion
        #region COLSMED
        public int COLSMED
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(COLSMED));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(COLSMED), value);
            }
        }
        #endregion
        #region COLSLARGE
        public int COLSLARGE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(COLSLARGE));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(COLSLARGE), value);
            }
        }
        #endregion
        #region DATA
        /// <summary>
        /// String column read with FieldGetMemo instead of FieldGetC.
        /// </summary>
        public string DATA
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetMemo(nameof(DATA));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(DATA), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region ID
        /// <summary>
        /// Passes the literal "ID", the same string nameof(ID) produces in Seek_ID.
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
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
        public bool Seek_ID(int id)
        {
            // Selects the ID order first, so the seek below searches that index.
            SetOrderFast(nameof(ID));
            // Sends ("id", id); for example Seek_ID(7) seeks with ("id", 7).
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
