namespace Pelvirel.Data.Tables {
    using System.Linq.Expressions;
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table S_CODE
    ///</summary>
    public class S_CODE: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public S_CODE(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public S_CODE(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table, and the strongly typed members then read that table.
            this.Set(decorated);
        }

        #region Strongly Typed members

        #region master key index elements

        /// <summary>
        /// Gets master key index element SORTCOD
        /// </summary>
        public short SORTCOD {
            get {
                // The key is stored as a short integer and read back as a short.
                return this.FieldGetSI("SORTCOD");
            }
            set {
                // Widened to int before FieldPut, so a short value is written without loss.
                // Example: 42 is written as 42.
                this.FieldPut("SORTCOD", (int) value);
            }
        }

        /// <summary>
        /// Gets master key index element KENMERK
        /// </summary>
        public short KENMERK {
            get {
                return this.FieldGetSI("KENMERK");
            }
            set {
                // Widened to int like SORTCOD, so negative shorts keep their sign, for example -3
                // is written as -3.
                this.FieldPut("KENMERK", (int) value);
            }
        }
        #endregion

        /// <summary>
        /// Gets BASIS field
        /// </summary>
        public bool BASIS {
            get {
                // BASIS is a logical field and reads as a bool.
                return this.FieldGetL("BASIS");
            }
            set {
                this.FieldPut("BASIS", value);
            }
        }

        /// <summary>
        /// Gets SORTTXT field
        /// </summary>
        public string SORTTXT {
            get {
                // SORTTXT is read as a character field.
                return this.FieldGetC("SORTTXT");
            }
            set {
                this.FieldPut("SORTTXT", value);
            }
        }

        /// <summary>
        /// Gets TEXT_D field
        /// </summary>
        public string TEXT_D {
            get {
                // TEXT_D through TEXT_L share one pattern: each letter is its own column, read
                // separately by name.
                return this.FieldGetC("TEXT_D");
            }
            set {
                this.FieldPut("TEXT_D", value);
            }
        }

        /// <summary>
        /// Gets TEXT_E field
        /// </summary>
        public string TEXT_E {
            get {
                return this.FieldGetC("TEXT_E");
            }
            set {
                this.FieldPut("TEXT_E", value);
            }
        }

        /// <summary>
        /// Gets TEXT_F field
        /// </summary>
        public string TEXT_F {
            get {
                return this.FieldGetC("TEXT_F");
            }
            set {
                this.FieldPut("TEXT_F", value);
            }
        }

        /// <summary>
        /// Gets TEXT_N field
        /// </summary>
        public string TEXT_N {
            get {
                return this.FieldGetC("TEXT_N");
            }
            set {
                this.FieldPut("TEXT_N", value);
            }
        }

        /// <summary>
        /// Gets TEXT_G field
        /// </summary>
        public string TEXT_G {
            get {
                return this.FieldGetC("TEXT_G");
            }
            set {
                this.FieldPut("TEXT_G", value);
            }
        }

        /// <summary>
        /// Gets TEXT_H field
        /// </summary>
        public string TEXT_H {
            get {
                return this.FieldGetC("TEXT_H");
            }
            set {
                this.FieldPut("TEXT_H", value);
            }
        }

        /// <summary>
        /// Gets TEXT_I field
        /// </summary>
        public string TEXT_I {
            get {
                return this.FieldGetC("TEXT_I");
            }
            set {
                this.FieldPut("TEXT_I", value);
            }
        }

        /// <summary>
        /// Gets TEXT_J field
        /// </summary>
        public string TEXT_J {
            get {
                return this.FieldGetC("TEXT_J");
            }
            set {
                this.FieldPut("TEXT_J", value);
            }
        }

        /// <summary>
        /// Gets TEXT_K field
        /// </summary>
        public string TEXT_K {
            get {
                return this.FieldGetC("TEXT_K");
            }
            set {
                this.FieldPut("TEXT_K", value);
            }
        }

        /// <summary>
        /// Gets TEXT_L field
        /// </summary>
        public string TEXT_L {
            get {
                return this.FieldGetC("TEXT_L");
            }
            set {
                this.FieldPut("TEXT_L", value);
            }
        }

        /// <summary>
        /// Gets IMPORTZOEK field
        /// </summary>
        public string IMPORTZOEK {
            get {
                // IMPORTZOEK has its own index below, so values written here change the order in
                // that index.
                return this.FieldGetC("IMPORTZOEK");
            }
            set {
                this.FieldPut("IMPORTZOEK", value);
            }
        }

        /// <summary>
        /// Gets FLOWAV field
        /// </summary>
        public short FLOWAV {
            get {
                // Read as a short. The setter widens it to int before storing.
                return this.FieldGetSI("FLOWAV");
            }
            set {
                // Widened to int for FieldPut, the same as the other short fields.
                this.FieldPut("FLOWAV", (int) value);
            }
        }

        /// <summary>
        /// Gets Text_M field
        /// </summary>
        public string Text_M {
            get {
                // These names are mixed case, Text_M to Text_R, unlike the upper-case TEXT_
                // fields. The lookup uses this exact spelling.
                return this.FieldGetC("Text_M");
            }
            set {
                this.FieldPut("Text_M", value);
            }
        }

        /// <summary>
        /// Gets Text_O field
        /// </summary>
        public string Text_O {
            get {
                return this.FieldGetC("Text_O");
            }
            set {
                this.FieldPut("Text_O", value);
            }
        }

        /// <summary>
        /// Gets Text_P field
        /// </summary>
        public string Text_P {
            get {
                return this.FieldGetC("Text_P");
            }
            set {
                this.FieldPut("Text_P", value);
            }
        }

        /// <summary>
        /// Gets Text_Q field
        /// </summary>
        public string Text_Q {
            get {
                return this.FieldGetC("Text_Q");
            }
            set {
                this.FieldPut("Text_Q", value);
            }
        }

        /// <summary>
        /// Gets Text_R field
        /// </summary>
        public string Text_R {
            get {
                return this.FieldGetC("Text_R");
            }
            set {
                this.FieldPut("Text_R", value);
            }
        }

        /// <summary>
        /// Gets SYNCWEBS field
        /// </summary>
        public bool SYNCWEBS {
            get {
                // SYNCWEBS is a logical field and reads as a bool.
                return this.FieldGetL("SYNCWEBS");
            }
            set {
                this.FieldPut("SYNCWEBS", value);
            }
        }

        /// <summary>
        /// Gets FILTERTYPE field
        /// </summary>
        public short FILTERTYPE {
            get {
                return this.FieldGetSI("FILTERTYPE");
            }
            set {
                // The short value is widened to int before it is stored.
                this.FieldPut("FILTERTYPE", (int) value);
            }
        }

        /// <summary>
        /// Gets SORTVALUE field
        /// </summary>
        public double SORTVALUE {
            get {
                // SORTVALUE is read as a floating point field, so fractional values are kept.
                return this.FieldGetF("SORTVALUE");
            }
            set {
                this.FieldPut("SORTVALUE", value);
            }
        }

        /// <summary>
        /// Gets CertificateID field
        /// </summary>
        public int CertificateID {
            get {
                // Read as a full int, not a short like the key fields.
                return this.FieldGetI("CertificateID");
            }
            set {
                this.FieldPut("CertificateID", value);
            }
        }

        /// <summary>
        /// Gets CertificateTypeCode field
        /// </summary>
        public int CertificateTypeCode {
            get {
                return this.FieldGetI("CertificateTypeCode");
            }
            set {
                this.FieldPut("CertificateTypeCode", value);
            }
        }

        /// <summary>
        /// Gets MPSFactor field
        /// </summary>
        public double MPSFactor {
            get {
                // MPSFactor is a floating point field. The same column name also appears in
                // S_HIST.
                return this.FieldGetF("MPSFactor");
            }
            set {
                this.FieldPut("MPSFactor", value);
            }
        }

        /// <summary>
        /// Gets VolumeBerekeningsWaarde field
        /// </summary>
        public short VolumeBerekeningsWaarde {
            get {
                return this.FieldGetSI("VolumeBerekeningsWaarde");
            }
            set {
                // Widened to int before storing, like the other short fields.
                this.FieldPut("VolumeBerekeningsWaarde", (int) value);
            }
        }

        /// <summary>
        /// Gets IsGlobalGAP field
        /// </summary>
        public bool IsGlobalGAP {
            get {
                // IsGlobalGAP is a logical field.
                return this.FieldGetL("IsGlobalGAP");
            }
            set {
                this.FieldPut("IsGlobalGAP", value);
            }
        }

        /// <summary>
        /// Gets WebshopHidden field
        /// </summary>
        public bool WebshopHidden {
            get {
                // WebshopHidden is a logical field.
                return this.FieldGetL("WebshopHidden");
            }
            set {
                this.FieldPut("WebshopHidden", value);
            }
        }

        /// <summary>
        /// Gets OwnGrowerCertified field
        /// </summary>
        public bool OwnGrowerCertified {
            get {
                // OwnGrowerCertified is a logical field.
                return this.FieldGetL("OwnGrowerCertified");
            }
            set {
                this.FieldPut("OwnGrowerCertified", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index KENMERK.
        /// </summary>
        public bool SetOrderFast_KENMERK() {
            // Returns whether "KENMERK" became the active order.
            return this.SetOrderFast("KENMERK");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index SORTCOD.
        /// </summary>
        public bool SetOrderFast_SORTCOD() {
            // Returns whether "SORTCOD" became the active order.
            return this.SetOrderFast("SORTCOD");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index IMPORTZOEK.
        /// </summary>
        public bool SetOrderFast_IMPORTZOEK() {
            return this.SetOrderFast("IMPORTZOEK");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index SORTTXT.
        /// </summary>
        public bool SetOrderFast_SORTTXT() {
            return this.SetOrderFast("SORTTXT");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index KENMERK.
        /// </summary>
        public bool Seek_KENMERK(short kenmerk, short? sortcod = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("KENMERK");
            // The "KENMERK" index leads with kenmerk, then sortcod. A null sortcod narrows the
            // seek to kenmerk only, and kenmerk can never be left out.
            return SeekIgnoreNullValues(new object[] { "kenmerk", kenmerk, "sortcod", sortcod });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index SORTCOD.
        /// </summary>
        public bool Seek_SORTCOD(short sortcod, short? kenmerk = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("SORTCOD");
            // The same two keys as Seek_KENMERK but in the reverse order, matching the "SORTCOD"
            // index. Using the wrong method seeks the values in the wrong key positions.
            return SeekIgnoreNullValues(new object[] { "sortcod", sortcod, "kenmerk", kenmerk });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index IMPORTZOEK.
        /// </summary>
        public bool Seek_IMPORTZOEK(SeekString importzoek) {
            ((Pelvirel.DbTable) this).SetOrderFast("IMPORTZOEK");
            // The "IMPORTZOEK" order is set first, because a seek uses only the active index.
            return SeekIgnoreNullValues(new object[] { "importzoek", importzoek });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index SORTTXT.
        /// </summary>
        public bool Seek_SORTTXT(SeekString sorttxt) {
            ((Pelvirel.DbTable) this).SetOrderFast("SORTTXT");
            // Seeks by sort text only after making "SORTTXT" the active order.
            return SeekIgnoreNullValues(new object[] { "sorttxt", sorttxt });
        }
        #endregion

        #endregion

    }
}
