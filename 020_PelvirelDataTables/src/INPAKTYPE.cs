/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database INKADMAG
Compiled from Table INPAKTYPE.DBF
Created: 11-12-2025 09:19
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->INPAKTYPE regions

    /// <summary>
    ///  Serialized in System File 'INKADMAG.FAR 'frv:INPAKTYPE'
    /// </summary>
    public class INPAKTYPE : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. Call SetDecorated before use.
        /// </summary>
        public INPAKTYPE() : base(default) {
        }

        /// <summary>
        /// The accessors act on the wrapped table's current record.
        /// </summary>
        public INPAKTYPE(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Swaps the wrapped table while keeping the same accessors.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region ID Property I(Serial 'frv:INPAKTYPE.002.001')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public int ID {
            // A 32-bit key. InpaktypeArtgrp.InpakTypeID is also an int, so the two match without
            // conversion.
            get => FieldGetI("ID");
            set => FieldPut("ID", value);
        } // ID()
        #endregion

        #region TEXT Property C(Serial 'frv:INPAKTYPE.007.002')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string TEXT {
            get => FieldGetC("TEXT");
            set => FieldPut("TEXT", value);
        } // TEXT()
        #endregion

        #region CODE Property C(Serial 'frv:INPAKTYPE.007.003')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string CODE {
            get => FieldGetC("CODE");
            set => FieldPut("CODE", value);
        } // CODE()
        #endregion

        #region Verwerkingstijd Property T(Serial 'frv:INPAKTYPE.016.004')
        /// <summary>
        /// A duration read as a TimeSpan with the T accessor, not a point in time.
        /// </summary>
        public TimeSpan Verwerkingstijd {
            get => FieldGetT("Verwerkingstijd");
            set => FieldPut("Verwerkingstijd", value);
        } // Verwerkingstijd()
        #endregion

        #region FustCod Property C(Serial 'frv:INPAKTYPE.007.005')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string FustCod {
            get => FieldGetC("FustCod");
            set => FieldPut("FustCod", value);
        } // FustCod()
        #endregion

        #region Set Order methods
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        #endregion

        #region Seek methods
        /// <summary>
        /// Leaves the active order set to ID after seeking.
        /// </summary>
        public bool Seek_ID(int id) {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] {
            "id", id});
            }

        #endregion

    } // INPAKTYPE
    #endregion

} // Pelvirel.Data.Tables
