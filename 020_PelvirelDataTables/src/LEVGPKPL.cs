/*
 * Maps a row holding a code and an integer GROEPCODE, and offers two orders so the row can be
 * found from either side. Each Seek method selects its own order before seeking, so a seek by one
 * key leaves that key's order active for later calls.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVGPKPL : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVGPKPL() : base(null) { }
        public LEVGPKPL(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public int GROEPCODE { get => FieldGetI("GROEPCODE"); set => FieldPut("GROEPCODE", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        public bool SetOrderFast_GROEPCODE() => SetOrderFast("GROEPCODE");
        /// <summary>
        /// Example: Seek_LEVCOD(code, 12) passes levcod first and groepcode 12 second.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod, int? groepcode = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "groepcode", groepcode);
        }
        /// <summary>
        /// The pair order is reversed here: groepcode comes first, matching the GROEPCODE order set
        /// just before.
        /// </summary>
        public bool Seek_GROEPCODE(int groepcode, SeekString? levcod = null)
        {
            SetOrderFast("GROEPCODE");
            return SeekIgnoreNullValues("groepcode", groepcode, "levcod", levcod);
        }
    }
}
