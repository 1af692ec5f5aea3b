/*
Developers, Together! - GetDbTables
This file contains the strongly typed database Table classes for Database FlorVM
Compiled from Table InsightsUpdateProfileApplication.DBF
Created: 13-04-2026 14:30
Compiler version SourceDate="13-12-2025" Year="2025" Month="12" Day="1" TimeStamp="20:18:50" Revision="53725"
*/
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables.Intf;
using Pelvirel.Data.FoxPro;

namespace Pelvirel.Data.Tables {
    #region ITable--->InsightsUpdateProfileApplication regions

    /// <summary>
    ///  Serialized in System File 'FlorVM.pas 'frv:InsightsUpdateProfileApplication'
    /// </summary>
    public class InsightsUpdateProfileApplication : DecoratedDbTable, IStronglyTypedDbTable {
        #region Class Constructors
        /// <summary>
        /// Passes no table to the base. Call SetDecorated before use.
        /// </summary>
        public InsightsUpdateProfileApplication() : base(default) {
        }

        /// <summary>
        /// The accessors act on the wrapped table's current record.
        /// </summary>
        public InsightsUpdateProfileApplication(DbTable decorated) : base(decorated) {
        }
        /// <summary>
        /// Swaps the wrapped table.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        #endregion


        #region ProfileId Property I(Serial 'frv:InsightsUpdateProfileApplication.009.001')
        /// <summary>
        /// foreign key naar InsightsUpdateProfile.Id NOT NULL DEFAULT 0
        /// </summary>
        public int ProfileId {
            // An int that links each row to a profile. All three seeks below start with this
            // field.
            get => FieldGetI("ProfileId");
            set => FieldPut("ProfileId", value);
        } // ProfileId()
        #endregion

        #region ApplicationCode Property SI(Serial 'frv:InsightsUpdateProfileApplication.014.002')
        /// <summary>
        /// welke applicatie hoort deze app management NOT NULL DEFAULT 0
        /// </summary>
        public short ApplicationCode {
            get => FieldGetSI("ApplicationCode");
            set => FieldPut("ApplicationCode", value);
        } // ApplicationCode()
        #endregion

        #region Identifier Property C(Serial 'frv:InsightsUpdateProfileApplication.010.003')
        /// <summary>
        /// GUIDs (inclusief '{}') toegestaan voor opdrachtgevers. Voor FloriCloud met Telefoonnummer. FloriShop met klant leverancier identifier. NOT NULL DEFAULT 'a'
        /// </summary>
        public string Identifier {
            // Per its description, a GUID including the braces, a phone number, or a customer or
            // supplier identifier, depending on the application. Treat it as opaque text.
            get => FieldGetC("Identifier");
            set => FieldPut("Identifier", value);
        } // Identifier()
        #endregion

        #region ReleaseChannel Property SI(Serial 'frv:InsightsUpdateProfileApplication.015.004')
        /// <summary>
        /// volgens Insights 1-AfvinkStable, 2-AfvinkBeta, 3-state, 4-unknown, 5-alfa. NOT NULL DEFAULT 0
        /// </summary>
        public short ReleaseChannel {
            // Per its description, values 1 to 5 are defined. The default 0 lies outside that set.
            get => FieldGetSI("ReleaseChannel");
            set => FieldPut("ReleaseChannel", value);
        } // ReleaseChannel()
        #endregion

        #region Set Order methods
        /// <summary>
        /// Three tags share the profileid prefix. Choose the one whose trailing keys match the
        /// seek.
        /// </summary>
        public bool SetOrderFast_Profile() => SetOrderFast("Profile");
        public bool SetOrderFast_ProfileApplication() => SetOrderFast("ProfileApplication");
        public bool SetOrderFast_ProfileMobileApps() => SetOrderFast("ProfileMobileApps");
        #endregion

        #region Seek methods
        /// <summary>
        /// Finds the first row for a profile. Later rows of the same profile follow in this order.
        /// </summary>
        public bool Seek_Profile(int profileid) {
            SetOrderFast("Profile");
            return SeekIgnoreNullValues(new object[] {
            "profileid", profileid});
            }
        /// <summary>
        /// The key order is profileid, applicationcode, identifier. The identifier only narrows the
        /// seek when applicationcode is also given.
        /// </summary>
        public bool Seek_ProfileApplication(int profileid, short? applicationcode = null, SeekString? identifier = null) {
            SetOrderFast("ProfileApplication");
            return SeekIgnoreNullValues(new object[] {
            "profileid", profileid,
            "applicationcode", applicationcode,
            "identifier", identifier});
            }
        /// <summary>
        /// The key order is profileid, then applicationcode, with no identifier.
        /// </summary>
        public bool Seek_ProfileMobileApps(int profileid, short? applicationcode = null) {
            SetOrderFast("ProfileMobileApps");
            return SeekIgnoreNullValues(new object[] {
            "profileid", profileid,
            "applicationcode", applicationcode});
            }

        #endregion

    } // InsightsUpdateProfileApplication
    #endregion

} // Pelvirel.Data.Tables
