namespace Pelvirel.Data.Tables
{
    #region Namespace Import
    using System;
    using System.Linq;
    using Pelvirel;
    #endregion

    /// <summary>
    /// A strongly typed dbTable class that can be used to access the PARTHAND dbTable object.
    /// </summary>
    public class PARTHAND: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="PARTHAND"/> class without a decorated dbTable.
        /// </summary>
        public PARTHAND(): base((DbTable)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PARTHAND"/> class.
        /// </summary>
        /// <param name="decorated">The dbTable that must be decorated.</param>
        public PARTHAND(DbTable decorated): base(decorated)
        {
        }
        #endregion	

        #region Public Methods
        /// <summary>
        /// Sets the decorated.
        /// </summary>
        /// <param name="decorated">The decorated.</param>
        public void SetDecorated(DbTable decorated)
        {
            // Replaces the table this wrapper forwards to, so the parameterless constructor can be
            // used first and the table attached afterwards.
            this.Set(decorated);
        }
        #endregion

        #region Properties

        #region PARTIJNR (N 10)
        /// <summary>
        /// Gets/sets the value as long. This value is mapped to the underlying file field: "PARTIJNR".
        /// </summary>
        public long PARTIJNR
        {
            get
            {
                // The field is declared numeric with width 10, which a long holds in full; an int
                // would not hold every 10-digit value.
                return FieldGetLI("PARTIJNR");
            }
            set
            {
                FieldPut("PARTIJNR", value);
            }
        }
        #endregion

        #region HANDLING (C 200)
        /// <summary>
        /// Gets/sets the value as string. This value is mapped to the underlying file field: "HANDLING".
        /// </summary>
        public string HANDLING
        {
            get
            {
                // The field is declared character with width 200.
                return FieldGetC("HANDLING");
            }
            set
            {
                FieldPut("HANDLING", value);
            }
        }
        #endregion

        #endregion

        #region SetOrder
        /// <summary>
        /// Switches the work area to the specified index order without any additional actions.
        /// </summary>
        /// <returns><b>true</b> if successful otherwise <b>false</b>.</returns>
        public bool SetOrderFast_PARTIJNR()
        {
            // Switches the order only, leaving the record pointer as it is; call Seek_PARTIJNR to
            // position on a lot.
            return base.SetOrderFast("PARTIJNR");
        }
        #endregion
        #region Seek On Index
        /// <summary>
        /// <para>Retrieves the record from table based on search value and demanded lock. The search is executed on index key. The record pointer is positioned on the location specified by the search value. If the record is not found the pointer is left on the position where the new record should be placed. Compound indexes usually return <pre>IsFound==false</pre> , if one of the key's segment evaluates to null. If the <pre>IsFoundBrokenKey</pre> return <pre>true</pre>, then the new record would otherwise be placed on the Top or Bottom positions of the dbTable   (EOF and BOF) depending if the index is descending or not.</para>
        /// </summary>
        /// <param name="partijnr">Search field PARTIJNR.</param>
        /// <returns><b>true</b> if the record was found otherwise <b>false</b>.</returns>
        public bool Seek_PARTIJNR(long partijnr)
        {
            // The seek runs against the active index, so the PARTIJNR order is switched on first;
            // its result is not checked, so a failed switch still goes on to the seek.
            SetOrderFast("PARTIJNR");
            // The lot number is boxed to Object because the base seek takes an untyped key; null
            // key segments are ignored rather than compared.
            return base.SeekIgnoreNullValues("partijnr", (Object)(partijnr) );
        }
        #endregion
    }
}
