/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database FlorAdm
Compiled from Table INKOPERS.DBF
Created: 13-04-2026 14:30
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->INKOPERS regions

    /// <summary>
    ///  Serialized in System File 'INKADMIN.FAR 'frv:INKOPERS'
    /// </summary>
    public class INKOPERS : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. Call SetDecorated before reading any fields.
        /// </summary>
        public INKOPERS() : base(default) {
        }

        /// <summary>
        /// All accessors act on the current record of the wrapped table.
        /// </summary>
        public INKOPERS(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Replaces the wrapped table. The accessors follow the new table's current record.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region INKOPERNR Property C(Serial 'frv:INKOPERS.007.001')
        /// <summary>
        /// LV ID NOT NULL DEFAULT 'a'
        /// </summary>
        public string INKOPERNR {
            get => FieldGetC("INKOPERNR");
            set => FieldPut("INKOPERNR", value);
        } // INKOPERNR()
        #endregion

        #region INKOPERTXT Property C(Serial 'frv:INKOPERS.014.002')
        /// <summary>
        /// vereniging NOT NULL DEFAULT 'a'
        /// </summary>
        public string INKOPERTXT {
            get => FieldGetC("INKOPERTXT");
            set => FieldPut("INKOPERTXT", value);
        } // INKOPERTXT()
        #endregion

        #region COLOR Property I(Serial 'frv:INKOPERS.005.003')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public int COLOR {
            get => FieldGetI("COLOR");
            set => FieldPut("COLOR", value);
        } // COLOR()
        #endregion

        #region EMAIL Property C(Serial 'frv:INKOPERS.005.004')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string EMAIL {
            get => FieldGetC("EMAIL");
            set => FieldPut("EMAIL", value);
        } // EMAIL()
        #endregion

        #region TelefoonNummer Property C(Serial 'frv:INKOPERS.014.005')
        /// <summary>
        /// NOT NULL DEFAULT '+31'
        /// </summary>
        public string TelefoonNummer {
            // Unlike the other text fields, this one defaults to "+31", so a new record does not
            // start with an empty phone number.
            get => FieldGetC("TelefoonNummer");
            set => FieldPut("TelefoonNummer", value);
        } // TelefoonNummer()
        #endregion

        #region Set Order methods
        public bool SetOrderFast_INKOPERNR() => SetOrderFast("INKOPERNR");
        #endregion

        #region Seek methods
        /// <summary>
        /// Moves the active index to INKOPERNR as a side effect, so callers that rely on a
        /// different order must restore it themselves.
        /// </summary>
        public bool Seek_INKOPERNR(SeekString inkopernr) {
            SetOrderFast("INKOPERNR");
            return SeekIgnoreNullValues(new object[] {
            "inkopernr", inkopernr});
            }

        #endregion

    } // INKOPERS
    #endregion

} // Pelvirel.Data.Tables
