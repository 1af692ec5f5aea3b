/*
 * Keeps named read-only connection pools in a static dictionary that is created on first use.
 * StartConnectionPool opens a remote connection with a fixed reader login, tags it with the
 * application ID and the pool name, and registers a DbConnectionPool for it. The other methods
 * look pools up by name.
 */
using Pelvirel.Data;
using System.Collections.Generic;
using System.Data;

namespace Pelvirel
{
    public class DbConnectionReadonly
    {
        static Dictionary<ReadonlyPoolName, Data.IDbConnectionPool> pools;

        public static void StartConnectionPool(ReadonlyPoolName poolName, string dataPath, int poolSize = 8)
        {
            IDbConnection readonlyConnection = DbConnection.New(dataPath, AdsServerType.RemoteServer, "dbreader", "<readonly-password>");
            readonlyConnection.SetApplicationID(DbConnectionFactory.GetApplicationID(), poolName.ToString());
            if (pools == null)
            {
                pools = new Dictionary<ReadonlyPoolName, IDbConnectionPool>();
            }
            // Starting a pool under an existing name replaces the earlier entry.
            if (pools.ContainsKey(poolName))
            {
                pools[poolName] = new DbConnectionPool(readonlyConnection, poolSize, false);
            }
            else
            {
                pools.Add(poolName, new DbConnectionPool(readonlyConnection, poolSize, false));
            }
        }

        public static bool CheckPoolExists(ReadonlyPoolName poolName)
        {
            if (pools != null)
            {
                return pools.ContainsKey(poolName);
            }
            return false;
        }

        /// <summary>
        /// Returns false with a null connection when no pool was started under that name.
        /// </summary>
        public static bool TryGetConnectionFromPool(ReadonlyPoolName poolName, out IDbConnection connection)
        {
            if ((pools != null) && (pools.ContainsKey(poolName)))
            {
                Data.IDbConnectionPool pool = pools[poolName];
                if (pool != null)
                {
                    connection = pool.Get();
                    return true;
                }
            }
            connection = null;
            return false;
        }
    }
}
