using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over KWEKGRPKPL, which links group codes to grower EANs. The table has two
    /// indexes covering the same pair of fields in opposite orders.
    /// </summary>
    public class KWEKGRPKPL : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KWEKGRPKPL() : base(null) { }

        public KWEKGRPKPL(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field GRPCODE, type Int16, index unknown
        /// </summary>
        public short GRPCODE { get { return FieldGetSI("GRPCODE"); } set { FieldPut("GRPCODE", value); } }
        /// <summary>
        /// Value of field KWEKEAN, type String, index unknown
        /// </summary>
        public string KWEKEAN { get { return FieldGetC("KWEKEAN"); } set { FieldPut("KWEKEAN", value); } }

        public bool SetOrderFast_GRPCODE() => SetOrderFast("GRPCODE");
        public bool SetOrderFast_KWEKEAN() => SetOrderFast("KWEKEAN");

        /// <summary>
        /// Group first, with an optional EAN. Leaving kwekean null matches on the group alone.
        /// </summary>
        public bool Seek_GRPCODE(short grpcode, SeekString? kwekean = null)
        {
            SetOrderFast("GRPCODE");
            return SeekIgnoreNullValues("grpcode", grpcode, "kwekean", kwekean);
        }

        /// <summary>
        /// EAN first, with an optional group code. This is the reverse of Seek_GRPCODE, so it finds
        /// the groups of one grower EAN.
        /// </summary>
        public bool Seek_KWEKEAN(SeekString kwekean, short? grpcode = null)
        {
            SetOrderFast("KWEKEAN");
            return SeekIgnoreNullValues("kwekean", kwekean, "grpcode", grpcode);
        }

    }
}
