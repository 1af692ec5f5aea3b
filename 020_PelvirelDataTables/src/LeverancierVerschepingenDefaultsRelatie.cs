/*
 * Links a LEVCOD to a long VerschepingenDefaultsID through two typed properties, with a seek that
 * selects the LEVCOD order and passes only the levcod pair.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierVerschepingenDefaultsRelatie : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierVerschepingenDefaultsRelatie() : base(null) { }
        public LeverancierVerschepingenDefaultsRelatie(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        /// <summary>
        /// The ID is read through FieldGetLI into a long and is not a seek key.
        /// </summary>
        public long VerschepingenDefaultsID { get => FieldGetLI("VerschepingenDefaultsID"); set => FieldPut("VerschepingenDefaultsID", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        public bool Seek_LEVCOD(SeekString levcod)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod);
        }
    }
}
