namespace Pelvirel.Data.Tables {
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Maps a country code in LAND to a filter value in LANDFILT; LAND is the only seekable key.
    /// </summary>
    public class WEBLANDFILTER : DecoratedDbTable, IStronglyTypedDbTable {
        public WEBLANDFILTER() : base(null) { }
        public WEBLANDFILTER(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use string properties

        public string LAND { get { return FieldGetC("LAND"); } set { FieldPut("LAND", value); } }
        public string LANDFILT { get { return FieldGetC("LANDFILT"); } set { FieldPut("LANDFILT", value); } }




        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_LAND() { return SetOrderFast("LAND"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_LAND(SeekString land) { SetOrderFast("LAND"); return SeekIgnoreNullValues("land", land); }


    }
}
