/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database FlorVM
Compiled from Table InsightsUpdateProfile.DBF
Created: 13-04-2026 14:30
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->InsightsUpdateProfile regions

    /// <summary>
    ///  Serialized in System File 'FlorVM.pas 'frv:InsightsUpdateProfile'
    /// </summary>
    public class InsightsUpdateProfile : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. Call SetDecorated before use.
        /// </summary>
        public InsightsUpdateProfile() : base(default) {
        }

        /// <summary>
        /// The accessors act on the wrapped table's current record.
        /// </summary>
        public InsightsUpdateProfile(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Swaps the wrapped table.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region CompanyCode Property C(Serial 'frv:InsightsUpdateProfile.008.001')
        /// <summary>
        /// code voor het bedrijf waar dit profiel hoort NOT NULL DEFAULT 'a'
        /// </summary>
        public string CompanyCode {
            get => FieldGetC("CompanyCode");
            set => FieldPut("CompanyCode", value);
        } // CompanyCode()
        #endregion

        #region ProfileName Property C(Serial 'frv:InsightsUpdateProfile.005.002')
        /// <summary>
        /// een uniek profielnaam NOT NULL DEFAULT 'a'
        /// </summary>
        public string ProfileName {
            get => FieldGetC("ProfileName");
            set => FieldPut("ProfileName", value);
        } // ProfileName()
        #endregion

        #region CreatedAtUtc Property TS(Serial 'frv:InsightsUpdateProfile.013.003')
        /// <summary>
        /// moment waarop dit profiel is aangemaakt NOT NULL DEFAULT '00:00:00 | 01-01-0001'
        /// </summary>
        public DateTime CreatedAtUtc {
            // Per its name, a UTC moment. Write UTC values here, because the accessor does not
            // convert. The default is DateTime's minimum value.
            get => FieldGetTS("CreatedAtUtc");
            set => FieldPut("CreatedAtUtc", value);
        } // CreatedAtUtc()
        #endregion

        #region ShopForUpdatingIdentifier Property C(Serial 'frv:InsightsUpdateProfile.026.004')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string ShopForUpdatingIdentifier {
            get => FieldGetC("ShopForUpdatingIdentifier");
            set => FieldPut("ShopForUpdatingIdentifier", value);
        } // ShopForUpdatingIdentifier()
        #endregion

        #region CloudForUpdatingIdentifier Property C(Serial 'frv:InsightsUpdateProfile.027.005')
        /// <summary>
        /// NOT NULL DEFAULT 'a'
        /// </summary>
        public string CloudForUpdatingIdentifier {
            get => FieldGetC("CloudForUpdatingIdentifier");
            set => FieldPut("CloudForUpdatingIdentifier", value);
        } // CloudForUpdatingIdentifier()
        #endregion

        #region Set Order methods
        /// <summary>
        /// The tag is called CompanyName but is keyed on the CompanyCode and ProfileName fields.
        /// The tag string must stay exactly as it is.
        /// </summary>
        public bool SetOrderFast_CompanyName() => SetOrderFast("CompanyName");
        #endregion

        #region Seek methods
        /// <summary>
        /// The key order is companycode, then profilename. Leave profilename null to seek on the
        /// company code alone.
        /// </summary>
        public bool Seek_CompanyName(SeekString companycode, SeekString? profilename = null) {
            SetOrderFast("CompanyName");
            return SeekIgnoreNullValues(new object[] {
            "companycode", companycode,
            "profilename", profilename});
            }

        #endregion

    } // InsightsUpdateProfile
    #endregion

} // Pelvirel.Data.Tables
