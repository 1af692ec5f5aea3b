namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Code is stored as a string; Filter and Volgorde are integers despite sitting under the
    /// string heading.
    /// </summary>
    public class WebFilter : DecoratedDbTable, IStronglyTypedDbTable {
        public WebFilter() : base(null) { }
        public WebFilter(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use integer properties

        public int Type { get { return FieldGetI("Type"); } set { FieldPut("Type", value); } }

        // Use string properties

        public string Code { get { return FieldGetC("Code"); } set { FieldPut("Code", value); } }
        /// <summary>
        /// Third key part of the TYPECODEFILTER index, which makes that index finer than TYPECODE.
        /// </summary>
        public int Filter { get { return FieldGetI("Filter"); } set { FieldPut("Filter", value); } }
        public int Volgorde { get { return FieldGetI("Volgorde"); } set { FieldPut("Volgorde", value); } }

        // Use boolean properties

        public bool Open { get { return FieldGetL("Open"); } set { FieldPut("Open", value); } }



        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_TYPECODE() { return SetOrderFast("TYPECODE"); }
        /// <summary>
        /// Shares the type and code prefix with TYPECODE, so a seek on type and code alone can use
        /// either index.
        /// </summary>
        public bool SetOrderFast_TYPECODEFILTER() { return SetOrderFast("TYPECODEFILTER"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_TYPECODE(int type, SeekString? code = null) {
            SetOrderFast("TYPECODE");
            return SeekIgnoreNullValues("type", type, "code", code);
        }
        /// <summary>
        /// filter defaults to null, so it is left out of the key unless given; 0 is a real value
        /// and is sought as such.
        /// </summary>
        public bool Seek_TYPECODEFILTER(int type, SeekString? code = null, int? filter = default) {
            SetOrderFast("TYPECODEFILTER");
            return SeekIgnoreNullValues("type", type, "code", code, "filter", filter);
        }


    }
}
