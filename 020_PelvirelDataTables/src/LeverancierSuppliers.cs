/*
 * Maps a row of LEVCOD, SUPGLN, OMSCHRIJVING and SUPPLIERGUID to typed properties, with one order
 * named LEVCODSUPGUID. The seek passes a code and an optional GUID string in that order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierSuppliers : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierSuppliers() : base(null) { }
        public LeverancierSuppliers(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        /// <summary>
        /// SUPGLN and OMSCHRIJVING are not part of the seek.
        /// </summary>
        public string SUPGLN { get => FieldGetC("SUPGLN"); set => FieldPut("SUPGLN", value); }
        public string OMSCHRIJVING { get => FieldGetC("OMSCHRIJVING"); set => FieldPut("OMSCHRIJVING", value); }
        public string SUPPLIERGUID { get => FieldGetC("SUPPLIERGUID"); set => FieldPut("SUPPLIERGUID", value); }
        public bool SetOrderFast_LEVCODSUPGUID() => SetOrderFast("LEVCODSUPGUID");
        /// <summary>
        /// supplierguid defaults to null; Seek_LEVCODSUPGUID("A", "g") passes levcod "A" and
        /// supplierguid "g".
        /// </summary>
        public bool Seek_LEVCODSUPGUID(SeekString levcod, SeekString? supplierguid = null)
        {
            SetOrderFast("LEVCODSUPGUID");
            return SeekIgnoreNullValues("levcod", levcod, "supplierguid", supplierguid);
        }
    }
}
