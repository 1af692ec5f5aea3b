using System.Collections.Generic;
using Pelvirel.Data;

namespace Pelvirel
{
    /// <summary>
    /// Named read-only pools, each opened with the fixed read-only login. The dictionary is not
    /// synchronised, so pools should be started before concurrent use.
    /// </summary>
    public class DbConnectionReadonly
    {
        static Dictionary<ReadonlyPoolName, IDbConnectionPool> pools;

        public static void StartConnectionPool(ReadonlyPoolName poolName, string dataPath, int poolSize = 8 )
        {
            IDbConnection mainCon = DbConnection.New(dataPath, AdsServerType.RemoteServer, "fsread", "<READONLY_PASSWORD_PLACEHOLDER>");

            //Notitie: bij deze pool wordt de mainConnection NIET meegegeven, dit zorgt ervoor dat nieuwe initializeerrecords het aantal connections NIET beinvloeden. Dit zorgt tot nu toe wel voor een iets hogere processenaantal dan nodig. Overbodige process kunnen nog weggehaald worden door naar het processenaantal te kijken en die proesesn af te sluiten.
            mainCon.SetApplicationID( DbConnectionFactory.GetApplicationID(), poolName.ToString() );
            if (pools == null)
                pools = new Dictionary<ReadonlyPoolName, IDbConnectionPool>();
            // Starting an existing name replaces its pool without closing the old one.
            if (pools.ContainsKey(poolName))
                pools[poolName] = new DbConnectionPool( mainCon, poolSize, false );
            else
                pools.Add( poolName, new DbConnectionPool( mainCon, poolSize, false ) );
        }

        public static bool CheckPoolExists(ReadonlyPoolName poolName )
        {
            return (pools != null && pools.ContainsKey( poolName ) );
        }

        public static bool TryGetConnectionFromPool(ReadonlyPoolName poolName, out IDbConnection connection )
        {
            if ( pools != null && pools.ContainsKey( poolName ) )
            {
                IDbConnectionPool pool = pools[ poolName ];
                // A pool is only stored by the code above, so a null entry is not expected; this
                // check covers it anyway.
                if ( pool != null )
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
