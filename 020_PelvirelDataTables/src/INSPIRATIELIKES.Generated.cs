using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Binds this wrapper to the INSPIRATIELIKES table variable, which is available both globally
    /// and locally.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INSPIRATIELIKES", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INSPIRATIELIKES")]
    public class INSPIRATIELIKES: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no table underneath. SetDecorated must attach one before use.
        /// </summary>
        public INSPIRATIELIKES(): base((Pelvirel.DbTable)null)
        {
        }
        public INSPIRATIELIKES(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Replaces the underlying table. The typed fields then read from the new table's current
        /// record.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }
        #region Fields
        #region KEY
        public int KEY
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(KEY));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KEY), value);
            }
        }
        #endregion
        #region POSTID
        /// <summary>
        /// Properties use nameof(...) as the column name, so a rename changes the column used.
        /// </summary>
        public int POSTID
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(POSTID));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(POSTID), value);
            }
        }
        #endregion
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
        #region DATETIME
        public DateTime DATETIME
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(DATETIME));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(DATETIME), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region KEY
        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }
        #endregion
        #region debnr
        public bool SetOrderFast_debnr()
        {
            // This index name is spelled lowercase and does not come from nameof. It has to match
            // the index name exactly as it is written here.
            return SetOrderFast("debnr");
        }
        #endregion
        #region KEY

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_KEY(int key)
        {
            // Activates the KEY index so that the following seek is evaluated against it.
            SetOrderFast(nameof(KEY));
            return SeekIgnoreNullValues((nameof(key)).ToLower(), key);
        }
        #endregion
        #region debnr

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="debnr">The debnr.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_debnr(SeekString debnr)
        {
            // Uses the same lowercase literal as SetOrderFast_debnr. If one of them changes, the
            // other must change too.
            SetOrderFast("debnr");
            return SeekIgnoreNullValues((nameof(debnr)).ToLower(), debnr);
        }
        #endregion
        #endregion
    }
}
