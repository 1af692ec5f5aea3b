namespace Pelvirel.Data.Tables {
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Translations of a WEBDOC, one record per document and culture, joined on DOCID.
    /// </summary>
    public class WEBDOCDAT : DecoratedDbTable, IStronglyTypedDbTable {
        public WEBDOCDAT() : base(null) { }
        public WEBDOCDAT(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use integer properties

        public int DOCID { get { return FieldGetI("DOCID"); } set { FieldPut("DOCID", value); } }

        // Use string properties

        public string CULTURE { get { return FieldGetC("CULTURE"); } set { FieldPut("CULTURE", value); } }

        /// <summary>
        /// Read as a memo field, so the text is not bound by a fixed character width.
        /// </summary>
        public string DATA { get { return FieldGetMemo("DATA"); } set { FieldPut("DATA", value); } }



        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_DOCID() { return SetOrderFast("DOCID"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_DOCID(int docid, SeekString? culture = null) {
            // With culture null the seek matches on the document id alone and lands on whichever
            // translation the DOCID index puts first.
            SetOrderFast("DOCID");
            return SeekIgnoreNullValues("docid", docid, "culture", culture);
        }


    }
}
