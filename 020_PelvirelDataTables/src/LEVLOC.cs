/*
 * Maps a row linking a LOCCODE to a LEVCOD, with a free-text OPMERKING, and offers an order and a
 * seek from each side. Each seek sets its order first and then passes the two keys in that order's
 * sequence.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVLOC : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVLOC() : base(null) { }
        public LEVLOC(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LOCCODE { get => FieldGetC("LOCCODE"); set => FieldPut("LOCCODE", value); }
        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        /// <summary>
        /// OPMERKING is read through FieldGetMemo rather than FieldGetC, though both return a
        /// string.
        /// </summary>
        public string OPMERKING { get => FieldGetMemo("OPMERKING"); set => FieldPut("OPMERKING", value); }
        public bool SetOrderFast_LOCCODE() => SetOrderFast("LOCCODE");
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        public bool Seek_LOCCODE(SeekString loccode, SeekString? levcod = null)
        {
            SetOrderFast("LOCCODE");
            return SeekIgnoreNullValues("loccode", loccode, "levcod", levcod);
        }
        /// <summary>
        /// Mirrors Seek_LOCCODE with the pairs swapped: Seek_LEVCOD("A") sends levcod "A" first and
        /// loccode null second.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod, SeekString? loccode = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "loccode", loccode);
        }
    }
}
