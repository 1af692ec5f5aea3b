/*
 * Maps a row of a code, a short HANDCOD and an integer STAFFELKEY to typed properties. Seek_LEVCOD
 * selects the LEVCOD order and seeks on the code with an optional handcod.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVHAND : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVHAND() : base(null) { }
        public LEVHAND(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public short HANDCOD { get => FieldGetSI("HANDCOD"); set => FieldPut("HANDCOD", value); }
        /// <summary>
        /// STAFFELKEY is not one of the seek keys.
        /// </summary>
        public int STAFFELKEY { get => FieldGetI("STAFFELKEY"); set => FieldPut("STAFFELKEY", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        /// <summary>
        /// handcod is a nullable short defaulting to null and is passed on as the second pair.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod, short? handcod = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "handcod", handcod);
        }
    }
}
