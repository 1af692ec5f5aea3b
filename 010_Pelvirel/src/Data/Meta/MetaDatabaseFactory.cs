/*
 * Builds the meta database description of a data directory and caches the last result. Settings
 * are read from the directory's FSSYSTEM.DBF into MetaDatabaseOptions, the connection is
 * initialised with those options, and an IMetaDatabaseBuilder does the build. The builder comes
 * from SetMetaDatabaseBuilder when one was set, otherwise from the host's service provider.
 */
using System.Text;
using Pelvirel.Data.Meta;
using static Pelvirel.Framework.Server.Abstractions.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Data.Meta
{
    public static class MetaDatabaseFactory
    {
        /// <summary>
        /// When set, this is used instead of the builder registered with the host.
        /// </summary>
        private static IMetaDatabaseBuilder? _builder;
        private static Database? _cached;
        private static string? _cachedDataPath;
        private static readonly object _cacheLock = new object();

        public static void SetMetaDatabaseBuilder(IMetaDatabaseBuilder builder)
        {
            _builder = builder;
        }

        /// <summary>
        /// Opens a local connection only for the build and closes it afterwards.
        /// </summary>
        public static Database ReadFrom(string dataPath)
        {
            var conn = DbConnection.CreateLocal(dataPath);
            var res = BuildMetaDatabase(conn);
            conn.Close();
            return res;
        }

        public static Database BuildMetaDatabase(IDbConnection conn)
        {
            // There is only one cache entry: switching DataPath rebuilds the cache and replaces
            // the previous one. The check and the update share a lock.
            lock (_cacheLock)
            {
                // A repeated call for the same DataPath returns the cached object, so callers
                // share one Database instance.
                if (_cachedDataPath == conn.DataPath)
                    return _cached;
            }

            // DataPath is joined to the file name without adding a separator.
            var fssystem = new IniFileSpec(conn.DataPath + "FSSYSTEM.DBF", conn);
            var res = BuildMetaDatabase(MetaDatabaseOptions.Create(fssystem, conn));
            fssystem.Close();
            // The build itself runs outside the lock; the lock only guards the check and storing
            // the result, and both cache fields are updated together.
            lock (_cacheLock)
            {
                _cached = res;
                _cachedDataPath = conn.DataPath;
            }
            return res;
        }

        /// <summary>
        /// Primary entry point for meta database generation. Options describe how the base
        /// definitions should be post processed before handing off to the shared builder.
        /// </summary>
        public static Database BuildMetaDatabase(MetaDatabaseOptions options)
        {
            // GetRequiredService throws when no builder is registered.
            IMetaDatabaseBuilder builder = _builder ?? Host.Services.GetRequiredService<IMetaDatabaseBuilder>();
            return builder.BuildMetaDatabase(options);
        }
    }

    public class MetaDatabaseOptions
    {
        public bool EigenFacturering { get; set; }
        public bool PartijTxt2IndexWijzigen { get; set; }
        public bool Fhisbak { get; set; }
        public string[] TriggerTabellen { get; set; }
        public string[] VersionTabellen { get; set; }
        public string[] ModTimeTabellen { get; set; }
        public bool ConfigTellerSequences { get; set; }
        public bool IndexFieldsNotNull { get; set; }

        /// <summary>
        /// Reads the SETUP and SYSTEM settings, then passes the options to connection.Initialize
        /// before returning them. EigenFacturering is true only when its setting equals one exact
        /// value, ConfigTellerSequences defaults to true, and IndexFieldsNotNull is not read here
        /// and stays false.
        /// </summary>
        public static MetaDatabaseOptions Create(IniFileSpec fssystem, IDbConnection connection)
        {
            MetaDatabaseOptions opts = new MetaDatabaseOptions()
            {
                EigenFacturering = fssystem.GetString("SETUP", "EIGENFACTURERING2", true) == "<EIGENFACTURERING_UNLOCK_CODE>",
                PartijTxt2IndexWijzigen = fssystem.GetBool("SETUP", "PartijTxt2IndexWijzigen", false, true),
                Fhisbak= fssystem.GetBool("SETUP", "FHISBAK", false, true),
                TriggerTabellen = fssystem.GetStringArray("SYSTEM", "TriggerTabellen", "", true, true),
                ConfigTellerSequences = fssystem.GetBool("SETUP", "ConfigSequences", true, true),
                VersionTabellen = fssystem.GetStringArray("SETUP", "VersionTabellen", "", true, true),
                ModTimeTabellen = fssystem.GetStringArray("SETUP", "ModTimeTabellen", "", true, true),
            };
            connection.Initialize(opts);
            return opts;
        }
    }
}
