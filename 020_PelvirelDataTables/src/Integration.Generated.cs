/*
 * Wraps a Pelvirel.DbTable as a typed view of rows holding a long Id and two text columns, Key and
 * Value. Getters read the current record's column named by the property, and setters write through
 * FieldPut. Its only index is named "primarykey" rather than after a column. Seek_primarykey
 * selects that index and seeks with an untyped id.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// GlobalTableVariableName is the uppercase "INTEGRATION" while TableClassName keeps the
    /// class's own casing, so the two strings are not interchangeable.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INTEGRATION", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.Integration")]
    public class Integration: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast binds null to the base constructor taking a Pelvirel.DbTable; SetDecorated
        /// provides the table later.
        /// </summary>
        public Integration(): base((Pelvirel.DbTable)null)
        {
        }
        public Integration(Pelvirel.DbTable decorated): base(decorated)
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
        /// Read with FieldGetLI as a long; nameof(Id) gives "Id" with this exact casing.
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
        #region Key
        /// <summary>
        /// Text column read under "Key"; it is separate from the index named "primarykey".
        /// </summary>
        public string Key
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Key));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(Key), value);
            }
        }
        #endregion
        #region Value
        public string Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(Value));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // nameof(Value) names the property and yields "Value", while the lowercase value
                // is the setter's incoming argument; C# is case-sensitive, so the two do not
                // clash.
                FieldPut(nameof(Value), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region primarykey
        /// <summary>
        /// "primarykey" is an index name that matches no property, so it cannot be written with
        /// nameof and stays a literal.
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
            // The index is selected first so the seek runs on "primarykey".
            SetOrderFast("primarykey");
            // id is typed object, so any argument compiles and is passed on unchanged;
            // Seek_primarykey(5L) seeks with ("id", 5L).
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
