// Automatisch gegenereerd : v2.0.0.0 - Pelvirel.Data.Common.StronglyTypedDbTableGenerator v2.0.0.0
using Pelvirel;using Pelvirel.Data;using Pelvirel.Data.Common;using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Specialized;using System.Text;using System.Text.RegularExpressions;using System.Collections.Generic;using System.Transactions;
using TransactionScope = System.Transactions.TransactionScope;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed view of X_CODE rows, which carry a SORTCOD and SORTWAARDE pair, many TEXT columns,
    /// flags, an MPSFactor and certificate fields.
    /// </summary>
    public class X_CODE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// No table is attached until SetDecorated forwards one to Set.
        /// </summary>
        public X_CODE() : base((Pelvirel.DbTable)null) {}
        public X_CODE(Pelvirel.DbTable decorated) : base(decorated) {}
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }
        #region Fields
        /// <summary>
        /// SORTCOD and SORTWAARDE together make up the keys of the SORTCOD and SORTWAARDE indexes,
        /// in opposite orders.
        /// </summary>
        public string SORTCOD { get { return this.FieldGetC("SORTCOD"); } set { this.FieldPut("SORTCOD", value); } }
        public string SORTWAARDE { get { return this.FieldGetC("SORTWAARDE"); } set { this.FieldPut("SORTWAARDE", value); } }
        public int KLEUR { get { return this.FieldGetI("KLEUR"); } set { this.FieldPut("KLEUR", value); } }
        public string TEXT { get { return this.FieldGetC("TEXT"); } set { this.FieldPut("TEXT", value); } }
        /// <summary>
        /// The TEXT_ suffixes run from D to R with no N, so there is no TEXT_N property.
        /// </summary>
        public string TEXT_D { get { return this.FieldGetC("TEXT_D"); } set { this.FieldPut("TEXT_D", value); } }
        public string TEXT_E { get { return this.FieldGetC("TEXT_E"); } set { this.FieldPut("TEXT_E", value); } }
        public string TEXT_F { get { return this.FieldGetC("TEXT_F"); } set { this.FieldPut("TEXT_F", value); } }
        public string TEXT_G { get { return this.FieldGetC("TEXT_G"); } set { this.FieldPut("TEXT_G", value); } }
        public string TEXT_H { get { return this.FieldGetC("TEXT_H"); } set { this.FieldPut("TEXT_H", value); } }
        public string TEXT_I { get { return this.FieldGetC("TEXT_I"); } set { this.FieldPut("TEXT_I", value); } }
        public string TEXT_J { get { return this.FieldGetC("TEXT_J"); } set { this.FieldPut("TEXT_J", value); } }
        public string TEXT_K { get { return this.FieldGetC("TEXT_K"); } set { this.FieldPut("TEXT_K", value); } }
        public string TEXT_L { get { return this.FieldGetC("TEXT_L"); } set { this.FieldPut("TEXT_L", value); } }
        public string TEXT_M { get { return this.FieldGetC("TEXT_M"); } set { this.FieldPut("TEXT_M", value); } }
        public string TEXT_O { get { return this.FieldGetC("TEXT_O"); } set { this.FieldPut("TEXT_O", value); } }
        public string TEXT_P { get { return this.FieldGetC("TEXT_P"); } set { this.FieldPut("TEXT_P", value); } }
        public string TEXT_Q { get { return this.FieldGetC("TEXT_Q"); } set { this.FieldPut("TEXT_Q", value); } }
        public string TEXT_R { get { return this.FieldGetC("TEXT_R"); } set { this.FieldPut("TEXT_R", value); } }
        /// <summary>
        /// Flag columns are read with FieldGetL and surface as bool.
        /// </summary>
        public bool NOSHOWONWEB { get { return this.FieldGetL("NOSHOWONWEB"); } set { this.FieldPut("NOSHOWONWEB", value); } }
        public bool IsGlobalGAP { get { return this.FieldGetL("IsGlobalGAP"); } set { this.FieldPut("IsGlobalGAP", value); } }
        /// <summary>
        /// MPSFactor is the only floating-point column in this class, read with FieldGetF as
        /// double.
        /// </summary>
        public double MPSFactor { get { return this.FieldGetF("MPSFactor"); } set { this.FieldPut("MPSFactor", value); } }
        public int CertificateID { get { return this.FieldGetI("CertificateID"); } set { this.FieldPut("CertificateID", value); } }
        public int CertificateTypeCode { get { return this.FieldGetI("CertificateTypeCode"); } set { this.FieldPut("CertificateTypeCode", value); } }
        public bool OwnGrowerCertified { get { return this.FieldGetL("OwnGrowerCertified"); } set { this.FieldPut("OwnGrowerCertified", value); } }
        public bool CanBeExportedViaEKT { get { return this.FieldGetL("CanBeExportedViaEKT"); } set { this.FieldPut("CanBeExportedViaEKT", value); } }
        #endregion
        #region Order (Dynamisch)
        /// <summary>
        /// Each order method returns SetOrderFast's bool. Certificate is an index tag, not a
        /// column.
        /// </summary>
        public bool SetOrderFast_SORTCOD() { return this.SetOrderFast("SORTCOD"); }
        public bool SetOrderFast_SORTWAARDE() { return this.SetOrderFast("SORTWAARDE"); }
        public bool SetOrderFast_Certificate() { return this.SetOrderFast("Certificate"); }
        #endregion
        #region Seek (gesorteerd op index)
        /// <summary>
        /// Seek_SORTCOD requires sortcod and may add sortwaarde. Seek_SORTWAARDE takes the same two
        /// values the other way round, matching its index's key order. For example,
        /// Seek_SORTWAARDE(w) passes sortwaarde w and a null sortcod.
        /// </summary>
        public bool Seek_SORTCOD(Pelvirel.Data.Common.SeekString sortcod, Pelvirel.Data.Common.SeekString? sortwaarde= null) { ((Pelvirel.DbTable)this).SetOrderFast("SORTCOD"); return this.SeekIgnoreNullValues("sortcod", sortcod, "sortwaarde", sortwaarde); }
        public bool Seek_SORTWAARDE(Pelvirel.Data.Common.SeekString sortwaarde, Pelvirel.Data.Common.SeekString? sortcod= null) { ((Pelvirel.DbTable)this).SetOrderFast("SORTWAARDE"); return this.SeekIgnoreNullValues("sortwaarde", sortwaarde, "sortcod", sortcod); }
        /// <summary>
        /// The Certificate index is keyed on certificateid, then certificatetypecode, both int. The
        /// type code is optional and is sent as null when left out.
        /// </summary>
        public bool Seek_Certificate(int certificateid, int? certificatetypecode= null) { ((Pelvirel.DbTable)this).SetOrderFast("Certificate"); return this.SeekIgnoreNullValues("certificateid", certificateid, "certificatetypecode", certificatetypecode); }
        #endregion
    }
}
