/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database FlorAdm
Compiled from Table InpaktypeArtgrp.DBF
Created: 13-04-2026 14:30
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->InpaktypeArtgrp regions

    /// <summary>
    ///  Serialized in System File 'FlorAdm.pas 'frv:InpaktypeArtgrp'
    /// </summary>
    public class InpaktypeArtgrp : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. Call SetDecorated before use.
        /// </summary>
        public InpaktypeArtgrp() : base(default) {
        }

        /// <summary>
        /// The accessors act on the wrapped table's current record.
        /// </summary>
        public InpaktypeArtgrp(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Swaps the wrapped table under the same accessors.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region ID Property LI(Serial 'frv:InpaktypeArtgrp.008.001')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public long ID {
            // A 64-bit record key. This is a long, whereas InpakTypeID is an int.
            get => FieldGetLI("ID");
            set => FieldPut("ID", value);
        } // ID()
        #endregion

        #region InpakTypeID Property I(Serial 'frv:InpaktypeArtgrp.012.002')
        /// <summary>
        /// NOT NULL DEFAULT 0
        /// </summary>
        public int InpakTypeID {
            // Refers to an INPAKTYPE ID, which is also an int.
            get => FieldGetI("InpakTypeID");
            set => FieldPut("InpakTypeID", value);
        } // InpakTypeID()
        #endregion

        #region ArtikGrpcod Property C(Serial 'frv:InpaktypeArtgrp.012.003')
        /// <summary>
        /// fk ArtGroup.Code NOT NULL DEFAULT 'a'
        /// </summary>
        public string ArtikGrpcod {
            // Holds an article group code as text. Per its description, it points to
            // ArtGroup.Code.
            get => FieldGetC("ArtikGrpcod");
            set => FieldPut("ArtikGrpcod", value);
        } // ArtikGrpcod()
        #endregion

        #region VolumeLos Property L(Serial 'frv:InpaktypeArtgrp.009.004')
        /// <summary>
        /// Gaat dit losse artikel in een volumeVerpakking (niet de inpakRegels die vaste combi's van producten moeten hebben). NOT NULL DEFAULT .F.
        /// </summary>
        public bool VolumeLos {
            get => FieldGetL("VolumeLos");
            set => FieldPut("VolumeLos", value);
        } // VolumeLos()
        #endregion

        #region Omgepakt Property L(Serial 'frv:InpaktypeArtgrp.009.005')
        /// <summary>
        /// Is dit artikel omgepakt. NOT NULL DEFAULT .F.
        /// </summary>
        public bool Omgepakt {
            get => FieldGetL("Omgepakt");
            set => FieldPut("Omgepakt", value);
        } // Omgepakt()
        #endregion

    } // InpaktypeArtgrp
    #endregion

} // Pelvirel.Data.Tables
