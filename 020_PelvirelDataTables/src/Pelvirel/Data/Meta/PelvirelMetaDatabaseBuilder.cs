/*
 * Builds and initializes a meta database from the given options. EigenFacturering picks either a
 * FactureringDatabase or a plain ZenviLio, and the new instance is published on the static
 * DbContext. The option values are then copied onto it, with trigger table names trimmed on the
 * way. Initialize runs last and the configured instance is returned.
 */
using Pelvirel.Data.Linq;

namespace Pelvirel.Data.Meta
{
    public class PelvirelMetaDatabaseBuilder : IMetaDatabaseBuilder
    {
        public Database BuildMetaDatabase(MetaDatabaseOptions options)
        {
            // Typed as ZenviLio so both branches can share the configuration steps below; the
            // assignment in the first branch requires FactureringDatabase to be assignable to it.
            ZenviLio database;
            // Exactly one of DbContext.Facturering or DbContext.Pelvirel is replaced per call; the
            // other keeps its previous value.
            if (options.EigenFacturering)
            {
                var facturering = new FactureringDatabase();
                DbContext.Facturering = facturering;
                database = facturering;
            }
            else
            {
                var pelvirel = new ZenviLio();
                DbContext.Pelvirel = pelvirel;
                database = pelvirel;
            }

            database.PartijTxt2IndexWijzigen = options.PartijTxt2IndexWijzigen;
            database.FHISBAK = options.Fhisbak;
            database.TriggerTables = options.TriggerTabellen;
            if (database.TriggerTables != null)
            {
                for (int i = 0; i < database.TriggerTables.Length; i++)
                {
                    // Each name is trimmed in place, e.g. " KLANT " becomes "KLANT"; null entries
                    // stay null because of ?.
                    database.TriggerTables[i] = database.TriggerTables[i]?.Trim();
                }
            }

            database.VersionTables = options.VersionTabellen;
            database.ModTimeTables = options.ModTimeTabellen;
            database.Options.IndexFieldNonNull = options.IndexFieldsNotNull;
            database.Options.ConfigTellerSequences = options.ConfigTellerSequences;
            // Initialize comes after every setting is copied, so it sees the final option values.
            database.Initialize();
            return database;
        }
    }
}
