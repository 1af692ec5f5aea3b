/*
 * Gives typed access to a two-field row pairing a code with a FUSTCODE, plus a seek that first
 * selects the LEVCOD order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVFUST : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVFUST() : base(null) { }
        public LEVFUST(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public string FUSTCODE { get => FieldGetC("FUSTCODE"); set => FieldPut("FUSTCODE", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        /// <summary>
        /// fustcode is a nullable SeekString, so Seek_LEVCOD("A") passes levcod "A" and fustcode
        /// null to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod, SeekString? fustcode = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "fustcode", fustcode);
        }
    }
}
