/*
 * Maps a row of LeveranciersCode, VoorraadCode and ProductGroepCode, keyed by a long ID, to typed
 * properties. The one seek sets the ID order and passes the id as its only key.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierVoorraadProductGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierVoorraadProductGroep() : base(null) { }
        public LeverancierVoorraadProductGroep(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }
        public string LeveranciersCode { get => FieldGetC("LeveranciersCode"); set => FieldPut("LeveranciersCode", value); }
        public string VoorraadCode { get => FieldGetC("VoorraadCode"); set => FieldPut("VoorraadCode", value); }
        /// <summary>
        /// ProductGroepCode is read through FieldGetC and is not indexed here.
        /// </summary>
        public string ProductGroepCode { get => FieldGetC("ProductGroepCode"); set => FieldPut("ProductGroepCode", value); }
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        /// <summary>
        /// Returns the bool from SeekIgnoreNullValues; the result of SetOrderFast is ignored.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
