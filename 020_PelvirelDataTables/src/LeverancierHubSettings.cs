/*
 * Maps a row tying a LevCod to an integer HubCod, with an ExDebnr code and a creation timestamp.
 * Seek_LevCod selects the LevCod order and seeks on the code with an optional hub code.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierHubSettings : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierHubSettings() : base(null) { }
        public LeverancierHubSettings(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LevCod { get => FieldGetC("LevCod"); set => FieldPut("LevCod", value); }
        public int HubCod { get => FieldGetI("HubCod"); set => FieldPut("HubCod", value); }
        public string ExDebnr { get => FieldGetC("ExDebnr"); set => FieldPut("ExDebnr", value); }
        /// <summary>
        /// Creatie is read through FieldGetTS into a DateTime.
        /// </summary>
        public DateTime Creatie { get => FieldGetTS("Creatie"); set => FieldPut("Creatie", value); }
        public bool SetOrderFast_LevCod() => SetOrderFast("LevCod");
        /// <summary>
        /// hubcod is a nullable int defaulting to null; Seek_LevCod("A", 7) passes levcod "A" then
        /// hubcod 7.
        /// </summary>
        public bool Seek_LevCod(SeekString levcod, int? hubcod = null)
        {
            SetOrderFast("LevCod");
            return SeekIgnoreNullValues("levcod", levcod, "hubcod", hubcod);
        }
    }
}
