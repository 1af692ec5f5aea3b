/*
 * Gives typed access to a row of three string fields and seeks through the LEVCOD order on a code
 * and an optional FUSTCODE value. VOORCOD is read and written like the others but is not one of
 * the seek keys.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVFUSTVRD : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVFUSTVRD() : base(null) { }
        public LEVFUSTVRD(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public string FUSTCODE { get => FieldGetC("FUSTCODE"); set => FieldPut("FUSTCODE", value); }
        public string VOORCOD { get => FieldGetC("VOORCOD"); set => FieldPut("VOORCOD", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        /// <summary>
        /// Both pairs are passed to SeekIgnoreNullValues even when fustcode is left at its null
        /// default.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod, SeekString? fustcode = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "fustcode", fustcode);
        }
    }
}
