/*
 * Maps a row of LeveranciersCode, VoorraadCode and GroepCode, keyed by a long ID, to typed
 * properties. Rows are found only by ID.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierVoorraadGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierVoorraadGroep() : base(null) { }
        public LeverancierVoorraadGroep(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }
        public string LeveranciersCode { get => FieldGetC("LeveranciersCode"); set => FieldPut("LeveranciersCode", value); }
        public string VoorraadCode { get => FieldGetC("VoorraadCode"); set => FieldPut("VoorraadCode", value); }
        /// <summary>
        /// GroepCode is a string here, read through FieldGetC.
        /// </summary>
        public string GroepCode { get => FieldGetC("GroepCode"); set => FieldPut("GroepCode", value); }
        public bool SetOrderFast_ID() => SetOrderFast("ID");
        /// <summary>
        /// Sets the ID order, then passes the single id pair to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
