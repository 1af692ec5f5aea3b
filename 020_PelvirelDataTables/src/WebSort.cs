/*
 * Gives typed access to the WebSort table, with the fields Type, Code and PartijSort. Its two
 * orders share leading key parts: TYPECODE seeks on type and code, and TYPECODESORT adds
 * partijsort as a third. In both, only type is required.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WebSort : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WebSort() : base(null) { } 
        public WebSort(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public int Type
        {
            get { return FieldGetI("Type"); }
            set { FieldPut("Type", value); }
        }
        public string? Code
        {
            get { return FieldGetC("Code"); }
            set { FieldPut("Code", value); }
        }
        public int PartijSort
        {
            get { return FieldGetI("PartijSort"); }
            set { FieldPut("PartijSort", value); }
        }
        public bool SetOrderFast_TYPECODE() { return SetOrderFast("TYPECODE"); }
        public bool SetOrderFast_TYPECODESORT() { return SetOrderFast("TYPECODESORT"); }
        /// <summary>
        /// Seek_TYPECODE(2, code) builds ["type", 2, "code", code], and when code is omitted the
        /// array carries null in its place.
        /// </summary>
        public bool Seek_TYPECODE(int type, SeekString? code = default) { SetOrderFast("TYPECODE"); return SeekIgnoreNullValues([nameof(type), type, nameof(code), code]); }
        /// <summary>
        /// partijsort is an int?, so omitting it passes null rather than 0 as the third key part.
        /// </summary>
        public bool Seek_TYPECODESORT(int type, SeekString? code = default, int? partijsort = default) { SetOrderFast("TYPECODESORT"); return SeekIgnoreNullValues([nameof(type), type, nameof(code), code, nameof(partijsort), partijsort]); }
    } /* Web Sort */
}
