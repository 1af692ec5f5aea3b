/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database FlorAdm
Compiled from Table InpaktafelIndeling.DBF
Created: 13-04-2026 14:30
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->InpaktafelIndeling regions

    /// <summary>
    ///  Serialized in System File 'INKOPERS.FAR 'frv:InpaktafelIndeling'
    /// </summary>
    public class InpaktafelIndeling : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. SetDecorated must provide one before use.
        /// </summary>
        public InpaktafelIndeling() : base(default) {
        }

        /// <summary>
        /// The accessors read and write the wrapped table's current record.
        /// </summary>
        public InpaktafelIndeling(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Replaces the wrapped table, which points the accessors at a different current record.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region ID Property LI(Serial 'frv:InpaktafelIndeling.008.001')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public long ID {
            // A 64-bit key read with the LI accessor. Keep it as a long, because narrowing to int
            // can overflow.
            get => FieldGetLI("ID");
            set => FieldPut("ID", value);
        } // ID()
        #endregion

        #region InpakTafelNummer Property I(Serial 'frv:InpaktafelIndeling.016.002')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public int InpakTafelNummer {
            get => FieldGetI("InpakTafelNummer");
            set => FieldPut("InpakTafelNummer", value);
        } // InpakTafelNummer()
        #endregion

        #region XOrderBarcode Property LI(Serial 'frv:InpaktafelIndeling.013.003')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public long XOrderBarcode {
            // A numeric barcode stored as a long, while GescandeBarcode holds the scanned text.
            // Compare them only after converting one form to the other.
            get => FieldGetLI("XOrderBarcode");
            set => FieldPut("XOrderBarcode", value);
        } // XOrderBarcode()
        #endregion

        #region AantalStelen Property I(Serial 'frv:InpaktafelIndeling.012.004')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public int AantalStelen {
            get => FieldGetI("AantalStelen");
            set => FieldPut("AantalStelen", value);
        } // AantalStelen()
        #endregion

        #region DebNr Property C(Serial 'frv:InpaktafelIndeling.006.005')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string DebNr {
            get => FieldGetC("DebNr");
            set => FieldPut("DebNr", value);
        } // DebNr()
        #endregion

        #region OrdNr Property C(Serial 'frv:InpaktafelIndeling.006.006')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string OrdNr {
            get => FieldGetC("OrdNr");
            set => FieldPut("OrdNr", value);
        } // OrdNr()
        #endregion

        #region Creatie Property TS(Serial 'frv:InpaktafelIndeling.007.007')
        /// <summary>
        /// NOT NULL DEFAULT '00:00:00 | 01-01-0001'
        /// </summary>
        public DateTime Creatie {
            // A timestamp. The default is DateTime's minimum value, which marks a record whose
            // creation time was never set.
            get => FieldGetTS("Creatie");
            set => FieldPut("Creatie", value);
        } // Creatie()
        #endregion

        #region VerkoperCode Property C(Serial 'frv:InpaktafelIndeling.014.008')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string VerkoperCode {
            get => FieldGetC("VerkoperCode");
            set => FieldPut("VerkoperCode", value);
        } // VerkoperCode()
        #endregion

        #region Ingepakt Property L(Serial 'frv:InpaktafelIndeling.008.009')
        /// <summary>
        /// NOT NULL DEFAULT .F.
        /// </summary>
        public bool Ingepakt {
            get => FieldGetL("Ingepakt");
            set => FieldPut("Ingepakt", value);
        } // Ingepakt()
        #endregion

        #region GescandeBarcode Property C(Serial 'frv:InpaktafelIndeling.015.010')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string GescandeBarcode {
            get => FieldGetC("GescandeBarcode");
            set => FieldPut("GescandeBarcode", value);
        } // GescandeBarcode()
        #endregion

        #region AantalIngepakt Property I(Serial 'frv:InpaktafelIndeling.014.011')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public int AantalIngepakt {
            get => FieldGetI("AantalIngepakt");
            // Counted separately from AantalStelen, so a partial packing shows as AantalIngepakt
            // being below AantalStelen. Ingepakt is a separate flag and is not derived from these
            // counts.
            set => FieldPut("AantalIngepakt", value);
        } // AantalIngepakt()
        #endregion

        #region Set Order methods
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        /// <summary>
        /// The tag name "TafelCreatie" must exist on the table, because it has no property of the
        /// same name.
        /// </summary>
        public bool SetOrderFast_TafelCreatie() => SetOrderFast("TafelCreatie");
        #endregion

        #region Seek methods
        /// <summary>
        /// Leaves the active order set to ID after the seek.
        /// </summary>
        public bool Seek_ID(long id) {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] {
            "id", id});
            }
        /// <summary>
        /// The TafelCreatie tag is keyed on id, then creatie. Leave creatie null to seek on id
        /// alone.
        /// </summary>
        public bool Seek_TafelCreatie(long id, DateTime? creatie = null) {
            SetOrderFast("TafelCreatie");
            return SeekIgnoreNullValues(new object[] {
            "id", id,
            "creatie", creatie});
            }

        #endregion

    } // InpaktafelIndeling
    #endregion

} // Pelvirel.Data.Tables
