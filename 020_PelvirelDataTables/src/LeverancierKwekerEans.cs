/*
 * Maps a row pairing LeverancierCode with a KwekerEan and its description to typed properties. The
 * seek uses the order named LEVCOD, while the key pairs it passes are named leveranciercode and
 * kwekerean.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierKwekerEans : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierKwekerEans() : base(null) { }
        public LeverancierKwekerEans(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LeverancierCode { get => FieldGetC("LeverancierCode"); set => FieldPut("LeverancierCode", value); }
        public string KwekerEan { get => FieldGetC("KwekerEan"); set => FieldPut("KwekerEan", value); }
        /// <summary>
        /// KwekerOmschrijving is not one of the seek keys.
        /// </summary>
        public string KwekerOmschrijving { get => FieldGetC("KwekerOmschrijving"); set => FieldPut("KwekerOmschrijving", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        /// <summary>
        /// kwekerean defaults to null, so Seek_LEVCOD("A") passes leveranciercode "A" and kwekerean
        /// null.
        /// </summary>
        public bool Seek_LEVCOD(SeekString leveranciercode, SeekString? kwekerean = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("leveranciercode", leveranciercode, "kwekerean", kwekerean);
        }
    }
}
