/*
 * Wraps a Pelvirel.DbTable as a typed view of a wide table: a long ID, a timestamp, two doubles,
 * three ints and many text columns. Every getter reads the current record's column named after the
 * property, and every setter writes it back through FieldPut under that name. The only index is
 * ID. Seek_ID selects that order before seeking, and the class declares no fields of its own.
 */
using System;
using System.Diagnostics;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// TableClassName holds this class's full name as plain text, so a rename or namespace move
    /// needs a matching edit here.
    /// </summary>
    [Feature(Namespace = "http://FID.Data.Tables/", GlobalTableVariableName = "INVITEM", AlsoLocalTableVariable = true, TableClassName="Pelvirel.Data.Tables.INVITEM")]
    public class INVITEM: DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The cast to Pelvirel.DbTable binds this call to the base constructor that takes a table;
        /// the instance has no table to work on until SetDecorated is called.
        /// </summary>
        public INVITEM(): base((Pelvirel.DbTable)null)
        {
        }
        /// <summary>
        /// Wraps the given table at once, so the properties can be used straight away.
        /// </summary>
        public INVITEM(Pelvirel.DbTable decorated): base(decorated)
        {
        }
        /// <summary>
        /// Gives the base class a table after construction; this is the route for instances made by
        /// the parameterless constructor.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Delegates to the base Set, which owns the wrapped table.
            Set(decorated);
        }
        #region Fields
        #region ID
        /// <summary>
        /// Read with FieldGetLI as a long; nameof(ID) ties the column name "ID" to this property
        /// name, and the index and seek below use the same string.
        /// </summary>
        public long ID
        {
            // DebuggerStepThrough lets the debugger step over this accessor; each accessor in this
            // class is marked the same way.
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
        #region ITEMID
        /// <summary>
        /// Text column read through FieldGetC under "ITEMID"; it is separate from the numeric ID
        /// above.
        /// </summary>
        public string ITEMID
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(ITEMID));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ITEMID), value);
            }
        }
        #endregion
        #region DATUM
        /// <summary>
        /// Read with FieldGetTS into a DateTime.
        /// </summary>
        public DateTime DATUM
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetTS(nameof(DATUM));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(DATUM), value);
            }
        }
        #endregion
        #region OMSCH
        /// <summary>
        /// Text column read under the name "OMSCH".
        /// </summary>
        public string OMSCH
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(OMSCH));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(OMSCH), value);
            }
        }
        #endregion
        #region TYPECODE
        /// <summary>
        /// Text column read under the name "TYPECODE".
        /// </summary>
        public string TYPECODE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(TYPECODE));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(TYPECODE), value);
            }
        }
        #endregion
        #region BEDRAG
        /// <summary>
        /// Double column read through FieldGetF; values are returned as stored, with no rounding in
        /// this class.
        /// </summary>
        public double BEDRAG
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetF(nameof(BEDRAG));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BEDRAG), value);
            }
        }
        #endregion
        #region BTWCOD
        /// <summary>
        /// Text column under "BTWCOD"; it is a separate column from any other table's BTWCOD and is
        /// read only from this table's current record.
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
        #region VEILEAN
        /// <summary>
        /// Text column read under the name "VEILEAN".
        /// </summary>
        public string VEILEAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(VEILEAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(VEILEAN), value);
            }
        }
        #endregion
        #region VEIL
        /// <summary>
        /// Text column read under the name "VEIL".
        /// </summary>
        public string VEIL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(VEIL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(VEIL), value);
            }
        }
        #endregion
        #region VEILCOD
        /// <summary>
        /// Text column read under the name "VEILCOD".
        /// </summary>
        public string VEILCOD
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(VEILCOD));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(VEILCOD), value);
            }
        }
        #endregion
        #region LEVEAN
        /// <summary>
        /// Text column read under the name "LEVEAN".
        /// </summary>
        public string LEVEAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(LEVEAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(LEVEAN), value);
            }
        }
        #endregion
        #region LEVCOD
        /// <summary>
        /// Text column read under the name "LEVCOD".
        /// </summary>
        public string LEVCOD
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(LEVCOD));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(LEVCOD), value);
            }
        }
        #endregion
        #region LEV
        /// <summary>
        /// Text column; nameof(LEV) passes exactly "LEV" to FieldGetC and FieldPut.
        /// </summary>
        public string LEV
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(LEV));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(LEV), value);
            }
        }
        #endregion
        #region KOPEREAN
        /// <summary>
        /// Text column read under the name "KOPEREAN".
        /// </summary>
        public string KOPEREAN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(KOPEREAN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KOPEREAN), value);
            }
        }
        #endregion
        #region KOPERNR
        /// <summary>
        /// Read through FieldGetC as a string, so any leading zeros or letters in the stored value
        /// are kept.
        /// </summary>
        public string KOPERNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(KOPERNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KOPERNR), value);
            }
        }
        #endregion
        #region KOPER
        /// <summary>
        /// Text column read under the name "KOPER".
        /// </summary>
        public string KOPER
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(KOPER));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KOPER), value);
            }
        }
        #endregion
        #region AANTAL
        /// <summary>
        /// Integer column read through FieldGetI under "AANTAL".
        /// </summary>
        public int AANTAL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(AANTAL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(AANTAL), value);
            }
        }
        #endregion
        #region INHKOLLI
        /// <summary>
        /// Integer column read through FieldGetI under "INHKOLLI".
        /// </summary>
        public int INHKOLLI
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(INHKOLLI));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(INHKOLLI), value);
            }
        }
        #endregion
        #region KOLLI
        /// <summary>
        /// Integer column read through FieldGetI under "KOLLI"; this class does not check it
        /// against AANTAL or INHKOLLI.
        /// </summary>
        public int KOLLI
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetI(nameof(KOLLI));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KOLLI), value);
            }
        }
        #endregion
        #region ARTNR
        /// <summary>
        /// Read through FieldGetC, so the value stays text rather than a number.
        /// </summary>
        public string ARTNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(ARTNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ARTNR), value);
            }
        }
        #endregion
        #region SCODE1
        /// <summary>
        /// First of seven text columns SCODE1 to SCODE7; each reads and writes its own column name,
        /// so renaming one property moves only that column.
        /// </summary>
        public string SCODE1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE1));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE1), value);
            }
        }
        #endregion
        #region SCODE2
        /// <summary>
        /// Text column read under the name "SCODE2".
        /// </summary>
        public string SCODE2
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE2));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE2), value);
            }
        }
        #endregion
        #region SCODE3
        /// <summary>
        /// Text column read under the name "SCODE3".
        /// </summary>
        public string SCODE3
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE3));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE3), value);
            }
        }
        #endregion
        #region SCODE4
        /// <summary>
        /// Text column read under the name "SCODE4".
        /// </summary>
        public string SCODE4
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE4));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE4), value);
            }
        }
        #endregion
        #region SCODE5
        /// <summary>
        /// Text column read under the name "SCODE5".
        /// </summary>
        public string SCODE5
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE5));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE5), value);
            }
        }
        #endregion
        #region SCODE6
        /// <summary>
        /// Text column read under the name "SCODE6".
        /// </summary>
        public string SCODE6
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE6));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE6), value);
            }
        }
        #endregion
        #region SCODE7
        /// <summary>
        /// Text column read under the name "SCODE7", the last of the series.
        /// </summary>
        public string SCODE7
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(SCODE7));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(SCODE7), value);
            }
        }
        #endregion
        #region S1
        /// <summary>
        /// First of seven text columns S1 to S7, each bound to the column with the same name, for
        /// example "S1" here.
        /// </summary>
        public string S1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S1));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S1), value);
            }
        }
        #endregion
        #region S2
        /// <summary>
        /// Text column read under the name "S2".
        /// </summary>
        public string S2
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S2));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S2), value);
            }
        }
        #endregion
        #region S3
        /// <summary>
        /// Text column read under the name "S3".
        /// </summary>
        public string S3
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S3));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S3), value);
            }
        }
        #endregion
        #region S4
        /// <summary>
        /// Text column read under the name "S4".
        /// </summary>
        public string S4
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S4));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S4), value);
            }
        }
        #endregion
        #region S5
        /// <summary>
        /// Text column read under the name "S5".
        /// </summary>
        public string S5
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S5));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S5), value);
            }
        }
        #endregion
        #region S6
        /// <summary>
        /// Text column read under the name "S6".
        /// </summary>
        public string S6
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S6));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S6), value);
            }
        }
        #endregion
        #region S7
        /// <summary>
        /// Text column read under the name "S7".
        /// </summary>
        public string S7
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(S7));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(S7), value);
            }
        }
        #endregion
        #region PRIJS
        /// <summary>
        /// Double column read through FieldGetF under "PRIJS"; no product with AANTAL is formed in
        /// this class.
        /// </summary>
        public double PRIJS
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetF(nameof(PRIJS));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(PRIJS), value);
            }
        }
        #endregion
        #region BRIEFNR
        /// <summary>
        /// Read through FieldGetC under "BRIEFNR", so the value stays text.
        /// </summary>
        public string BRIEFNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(BRIEFNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(BRIEFNR), value);
            }
        }
        #endregion
        #region VOLGLET
        /// <summary>
        /// Text column read under the name "VOLGLET".
        /// </summary>
        public string VOLGLET
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(VOLGLET));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(VOLGLET), value);
            }
        }
        #endregion
        #region KLOKNR
        /// <summary>
        /// Read through FieldGetC under "KLOKNR", kept as a string.
        /// </summary>
        public string KLOKNR
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(KLOKNR));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(KLOKNR), value);
            }
        }
        #endregion
        #region K01
        /// <summary>
        /// First of seven text columns K01 to K07; the zero-padded names are passed exactly as
        /// written, for example "K01".
        /// </summary>
        public string K01
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K01));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K01), value);
            }
        }
        #endregion
        #region K02
        /// <summary>
        /// Text column read under the name "K02".
        /// </summary>
        public string K02
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K02));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K02), value);
            }
        }
        #endregion
        #region K03
        /// <summary>
        /// Text column read under the name "K03".
        /// </summary>
        public string K03
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K03));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K03), value);
            }
        }
        #endregion
        #region K04
        /// <summary>
        /// Text column read under the name "K04".
        /// </summary>
        public string K04
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K04));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K04), value);
            }
        }
        #endregion
        #region K05
        /// <summary>
        /// Text column read under the name "K05".
        /// </summary>
        public string K05
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K05));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K05), value);
            }
        }
        #endregion
        #region K06
        /// <summary>
        /// Text column read under the name "K06".
        /// </summary>
        public string K06
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K06));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K06), value);
            }
        }
        #endregion
        #region K07
        /// <summary>
        /// Text column read under the name "K07".
        /// </summary>
        public string K07
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(K07));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(K07), value);
            }
        }
        #endregion
        #region TRADENOTE
        /// <summary>
        /// Text column read under the name "TRADENOTE".
        /// </summary>
        public string TRADENOTE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(TRADENOTE));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(TRADENOTE), value);
            }
        }
        #endregion
        #region TRDNOTCOD
        /// <summary>
        /// Text column read under the name "TRDNOTCOD".
        /// </summary>
        public string TRDNOTCOD
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(TRDNOTCOD));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(TRDNOTCOD), value);
            }
        }
        #endregion
        #region VN
        /// <summary>
        /// Text column; nameof(VN) passes "VN" as the column name.
        /// </summary>
        public string VN
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(VN));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(VN), value);
            }
        }
        #endregion
        #region IV1
        /// <summary>
        /// Text column read under the name "IV1".
        /// </summary>
        public string IV1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(IV1));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(IV1), value);
            }
        }
        #endregion
        #region IV2
        /// <summary>
        /// Text column read under the name "IV2".
        /// </summary>
        public string IV2
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(IV2));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(IV2), value);
            }
        }
        #endregion
        #region AAG
        /// <summary>
        /// Text column read under the name "AAG".
        /// </summary>
        public string AAG
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(AAG));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(AAG), value);
            }
        }
        #endregion
        #region ACL
        /// <summary>
        /// Text column read under the name "ACL", the last column this class exposes.
        /// </summary>
        public string ACL
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return FieldGetC(nameof(ACL));
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                FieldPut(nameof(ACL), value);
            }
        }
        #endregion
        #endregion
        #region Index methods
        #region ID
        /// <summary>
        /// Selects the index named "ID", the only index this class offers.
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
            // The ID order has to be active before the seek, so this call comes first; its bool
            // result is not used.
            SetOrderFast(nameof(ID));
            // Sends ("id", id) as a long; Seek_ID(1001) seeks with ("id", 1001L).
            return SeekIgnoreNullValues((nameof(id)).ToLower(), id);
        }
        #endregion
        #endregion
    }
}
