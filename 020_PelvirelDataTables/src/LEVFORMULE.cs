/*
 * Wraps a table row of step, text and price fields as typed properties read through FieldGet calls
 * and written through FieldPut. Seek_LEVCOD switches to the LEVCOD order and seeks on a code with
 * an optional step number.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVFORMULE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVFORMULE() : base(null) { }
        public LEVFORMULE(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public short STAP { get => FieldGetSI("STAP"); set => FieldPut("STAP", value); }
        public string TEXT { get => FieldGetC("TEXT"); set => FieldPut("TEXT", value); }
        /// <summary>
        /// PRIJS is read as a double through FieldGetF.
        /// </summary>
        public double PRIJS { get => FieldGetF("PRIJS"); set => FieldPut("PRIJS", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        public bool Seek_LEVCOD(SeekString levcod, short? stap = null)
        {
            // The bool from SetOrderFast is not checked; the method returns only the result of the
            // seek.
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "stap", stap);
        }
    }
}
