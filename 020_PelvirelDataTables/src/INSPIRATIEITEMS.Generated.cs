/*
 * Gives typed access to one table through a wrapped Pelvirel.DbTable and declares no fields of its
 * own, so all state sits in the DecoratedDbTable base. Each property getter reads the current
 * record's column through a typed FieldGet call keyed by the property's own name, and each setter
 * hands the value to FieldPut under that same name. The index members pick an order by index name
 * with SetOrderFast. Each Seek method first selects its order and then calls SeekIgnoreNullValues
 * with the lowercased parameter name followed by the value. The wrapped table comes either from
 * the constructor or later from SetDecorated.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName repeats this class's namespace-qualified name as a plain string, so the
    /// compiler does not keep it in step if the class is renamed or moved; GlobalTableVariableName
    /// carries the same text as the class name here.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INSPIRATIEITEMS", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INSPIRATIEITEMS")]
    public class INSPIRATIEITEMS: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast gives the null literal the type Pelvirel.DbTable, so the call binds to the base
        /// constructor that takes a DbTable; an instance made this way starts without a wrapped
        /// table until SetDecorated supplies one.
        /// </summary>
        public INSPIRATIEITEMS(): base((Pelvirel.DbTable)null)
        {
        }
        /// <summary>
        /// Wraps the given table at once; every property and index method below then works on it
        /// through the base class.
        /// </summary>
        public INSPIRATIEITEMS(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Swaps in the table this wrapper works on after construction, which is how an instance
        /// from the parameterless constructor gets its table.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Delegates to the base class's Set; this class keeps no reference of its own, so the
            // base is the single owner of the wrapped table.
            Set(decorated);
        }
        #region Fields
        #region KEY
        /// <summary>
        /// nameof(KEY) yields the string "KEY", so the column read and written follows this
        /// property's name; renaming the property silently changes which column it touches.
        /// </summary>
        public int KEY
        {
            // DebuggerStepThrough makes the debugger step over this accessor instead of into it;
            // each accessor in this class carries the same attribute.
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // FieldGetI's int result is returned as is, so the column surfaces as an int.
                return FieldGetI(nameof(KEY));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KEY), value);
            }
        }
        #endregion
        #region DEBNR
        /// <summary>
        /// Text column read through FieldGetC; DEBNR is also an index name, used by
        /// SetOrderFast_DEBNR and Seek_DEBNR below.
        /// </summary>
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
        #region TITEL
        /// <summary>
        /// Text column; nameof(TITEL) passes "TITEL" to both FieldGetC and FieldPut.
        /// </summary>
        public string TITEL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(TITEL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(TITEL), value);
            }
        }
        #endregion
        #region SUBTITEL
        /// <summary>
        /// Text column read and written under the name "SUBTITEL".
        /// </summary>
        public string SUBTITEL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SUBTITEL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SUBTITEL), value);
            }
        }
        #endregion
        #region DESIGNER
        /// <summary>
        /// Text column read and written under the name "DESIGNER".
        /// </summary>
        public string DESIGNER
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(DESIGNER));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(DESIGNER), value);
            }
        }
        #endregion
        #region AFBEELDING
        /// <summary>
        /// Text column read and written under the name "AFBEELDING".
        /// </summary>
        public string AFBEELDING
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(AFBEELDING));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(AFBEELDING), value);
            }
        }
        #endregion
        #region ARTIKELEN
        /// <summary>
        /// Text column read and written under the name "ARTIKELEN"; it comes back as one string.
        /// </summary>
        public string ARTIKELEN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(ARTIKELEN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ARTIKELEN), value);
            }
        }
        #endregion
        #region GELEGENHEID
        /// <summary>
        /// Text column read and written under the name "GELEGENHEID".
        /// </summary>
        public string GELEGENHEID
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(GELEGENHEID));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(GELEGENHEID), value);
            }
        }
        #endregion
        #region SEIZOEN
        /// <summary>
        /// Integer column read through FieldGetI under the name "SEIZOEN".
        /// </summary>
        public int SEIZOEN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(SEIZOEN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SEIZOEN), value);
            }
        }
        #endregion
        #region KLEUR
        /// <summary>
        /// Integer column read through FieldGetI under the name "KLEUR".
        /// </summary>
        public int KLEUR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(KLEUR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KLEUR), value);
            }
        }
        #endregion
        #region MEMO
        /// <summary>
        /// Read with FieldGetMemo rather than the FieldGetC used for the other string columns here,
        /// while the setter goes through the same FieldPut call as they do.
        /// </summary>
        public string MEMO
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetMemo(nameof(MEMO));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(MEMO), value);
            }
        }
        #endregion
        #region DATECREATED
        /// <summary>
        /// Read with FieldGetTS into a DateTime; this column also backs the DATECREATED index and
        /// Seek_DATECREATED.
        /// </summary>
        public DateTime DATECREATED
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(DATECREATED));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(DATECREATED), value);
            }
        }
        #endregion
        #region TYPE
        /// <summary>
        /// Integer column; nameof(TYPE) gives "TYPE" as the column name.
        /// </summary>
        public int TYPE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(TYPE));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(TYPE), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region KEY
        /// <summary>
        /// The literal "KEY" equals nameof(KEY), which the other order methods use, so both
        /// spellings pass the same index name.
        /// </summary>
        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }
        #endregion
        #region DEBNR
        /// <summary>
        /// Selects the index named "DEBNR"; the returned bool comes straight from SetOrderFast.
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast(nameof(DEBNR));
        }
        #endregion
        #region DATECREATED
        /// <summary>
        /// Selects the index named "DATECREATED", the order Seek_DATECREATED relies on.
        /// </summary>
        public bool SetOrderFast_DATECREATED()
        {
            return SetOrderFast(nameof(DATECREATED));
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
            // The order is selected before seeking so the search runs on the KEY index;
            // SetOrderFast's bool result is dropped here, and only the seek's result is returned.
            SetOrderFast(nameof(KEY));
            // The arguments go in as a name and value pair: nameof(key).ToLower() gives "key", so
            // Seek_KEY(42) seeks with ("key", 42).
            return SeekIgnoreNullValues((nameof(key)).ToLower(), key);
        }
        #endregion
        #region DEBNR

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="debnr">The debnr.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_DEBNR(SeekString debnr)
        {
            // debnr arrives as a SeekString rather than a plain string and is passed on unchanged
            // once the DEBNR order is active.
            SetOrderFast(nameof(DEBNR));
            // nameof(debnr) is already "debnr", so ToLower leaves it as it is; the pair sent is
            // ("debnr", debnr).
            return SeekIgnoreNullValues((nameof(debnr)).ToLower(), debnr);
        }
        #endregion
        #region DATECREATED

        /// <summary>
        /// Prepares this table and positions it as close as possible to the record
        /// that has the specified key.
        /// </summary>
        /// <param name="datecreated">The datecreated.</param>
        /// <returns>
        /// True if a record is found that matches the key. Returns False if no
        /// new current record is selected.
        /// </returns>
        public bool Seek_DATECREATED(DateTime datecreated)
        {
            // Switches to the DATECREATED index first, so the DateTime below is matched against
            // that order.
            SetOrderFast(nameof(DATECREATED));
            // Sends the pair ("datecreated", datecreated); the name is the lowercased parameter
            // name, not the uppercase column name.
            return SeekIgnoreNullValues((nameof(datecreated)).ToLower(), datecreated);
        }
        #endregion
        #endregion
    }
}
