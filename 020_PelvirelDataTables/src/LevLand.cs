/*
 * Maps a row of two string codes, LevCod and LandCod, to typed properties, with a seek on LevCod
 * alone. Field and order names use mixed case here, while the seek key is passed as lowercase
 * levcod.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LevLand : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LevLand() : base(null) { }
        public LevLand(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LevCod { get => FieldGetC("LevCod"); set => FieldPut("LevCod", value); }
        public string LandCod { get => FieldGetC("LandCod"); set => FieldPut("LandCod", value); }
        public bool SetOrderFast_LevCod() => SetOrderFast("LevCod");
        /// <summary>
        /// Only one pair is passed, so LandCod cannot narrow this seek.
        /// </summary>
        public bool Seek_LevCod(SeekString levcod)
        {
            SetOrderFast("LevCod");
            return SeekIgnoreNullValues("levcod", levcod);
        }
    }
}
