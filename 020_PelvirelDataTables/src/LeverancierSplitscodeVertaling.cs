/*
 * Maps a row holding a goods code as used by a supplier, an internal goods code and the supplier
 * code, keyed by a long ID. The only seek is by ID, through the ID order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierSplitscodeVertaling : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierSplitscodeVertaling() : base(null) { }
        public LeverancierSplitscodeVertaling(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }
        /// <summary>
        /// The two goods-code fields are plain strings and neither has an order or seek here.
        /// </summary>
        public string GoederenCodeLeverancier { get => FieldGetC("GoederenCodeLeverancier"); set => FieldPut("GoederenCodeLeverancier", value); }
        public string GoederenCodeIntern { get => FieldGetC("GoederenCodeIntern"); set => FieldPut("GoederenCodeIntern", value); }
        public string LeveranciersCode { get => FieldGetC("LeveranciersCode"); set => FieldPut("LeveranciersCode", value); }
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        /// <summary>
        /// Passes one pair, id, to SeekIgnoreNullValues after setting the ID order.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
