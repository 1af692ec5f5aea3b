/*
 * Defines LeverancierHubSettings, keyed by LevCod plus HubCod, with ExDebnr and a Creatie
 * timestamp, and one index matching that key.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierHubSettings : Table<LeverancierHubSettings>
    {
        public FieldString LevCod;
        public FieldInteger HubCod;
        public FieldString ExDebnr;
        public FieldDateTime Creatie;

        public IndexBTree _LevCod;

        public LeverancierHubSettings()
        {
            Name = "LeverancierHubSettings";
        }

        public override Field[] GetPrimaryKey()
        {
            return [LevCod, HubCod];
        }

        public override void InitFields()
        {
            LevCod = String("LevCod", 6);
            HubCod = Integer("HubCod").Null();
            ExDebnr = String("ExDebnr", 6);
            Creatie = DateTime("Creatie").Null();
        }

        /// <summary>
        /// Overridden with an empty body, so the table declares no relations.
        /// </summary>
        public override void InitRelations()
        {
        }

        public override void InitIndexes()
        {
            // Index column order equals the primary key order, LevCod then HubCod.
            _LevCod = Index("LevCod", Direction.Ascending)
                .@_(LevCod, Direction.Ascending)
                .@_(HubCod, Direction.Ascending);
        }
    }
}
