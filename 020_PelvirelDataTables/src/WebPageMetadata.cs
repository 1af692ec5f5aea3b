namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Page metadata keyed by Id or by RelativePath; Culture and Shop are not part of any key shown
    /// here.
    /// </summary>
    public class WebPageMetadata : DecoratedDbTable, IStronglyTypedDbTable {
        public WebPageMetadata() : base(null) { }
        public WebPageMetadata(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use integer properties

        public int Id { get { return FieldGetI("Id"); } set { FieldPut("Id", value); } }

        // Use string properties

        public string RelativePath { get { return FieldGetC("RelativePath"); } set { FieldPut("RelativePath", value); } }
        public string Culture { get { return FieldGetC("Culture"); } set { FieldPut("Culture", value); } }

        /// <summary>
        /// Memo field holding the serialized meta tags; this class reads and writes it only as
        /// text.
        /// </summary>
        public string MetaTagsObj { get { return FieldGetMemo("MetaTagsObj"); } set { FieldPut("MetaTagsObj", value); } }

        // Use short int properties

        public short Type { get { return FieldGetSI("Type"); } set { FieldPut("Type", value); } }
        public short SubType { get { return FieldGetSI("SubType"); } set { FieldPut("SubType", value); } }

        // Use string properties

        public string Shop { get { return FieldGetC("Shop"); } set { FieldPut("Shop", value); } }




        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_Id() { return SetOrderFast("Id"); }
        public bool SetOrderFast_RelativePath() { return SetOrderFast("RelativePath"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_Id(int id) { SetOrderFast("Id"); return SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// Matches on the path alone, so two records with the same path and different cultures
        /// cannot be told apart by this seek.
        /// </summary>
        public bool Seek_RelativePath(SeekString relativepath) {
            SetOrderFast("RelativePath");
            return SeekIgnoreNullValues("relativepath", relativepath);
        }


    }
}
