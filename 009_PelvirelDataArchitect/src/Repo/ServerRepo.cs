/*
 * Builds and caches the process-wide server list from the saved user connections. Connections that
 * share a server name and port become one Server, and its Database objects are sorted by name and
 * linked both ways to their connections. The list puts "localhost" first and then sorts by name.
 * Remove, Find and New all work on that same cached list.
 */
using System;
using System.Linq;
using Pelvirel.Conversion;
using Pelvirel.Data.Architect.Configuration;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Connection = Pelvirel.Data.Architect.Model.Connection;

namespace Pelvirel.Data.Architect.Repo;

using Server = Pelvirel.Data.Architect.Model.Server;

class ServerRepo {
    /// <summary>
    /// Filled once by GetServers; Remove and New change it in place.
    /// </summary>
    static Servers servers = null;

    static ConnectionList GetUserConnections() {
        return Pelvirel.Data.Architect.Configuration.Settings.Default.Connections;
    }

    
    public static Servers GetServers() {
        if (servers==null) {
            servers = new Servers();

            var userConnections = GetUserConnections().ToList();
            // Reading Server forces each connection's info to be built. A
            // FileExistsTimeoutException is written to the status text, and the loop goes on to
            // the next connection.
            foreach (var conn in userConnections) {
                try {
                    var server = conn.DbConnInfo.Server;
                } catch (Pelvirel.IO.FileExistsTimeoutException ex) {
                    Model.Main.Instance.SetStatusText(ex.ToString());
                }            
            }

            // Because server names are lower-cased, "DB1:5432" and "db1:5432" fall into one group,
            // while the same host on another port forms a separate server.
            var groups = userConnections.GroupBy(c => Pair.New(c.DbConnInfo.Server,c.DbConnInfo.Port));
            foreach (var grpConnections in groups) {
                // The group's first connection supplies the server's details.
                var server = Server.New(grpConnections.First());
                foreach (var connection in grpConnections) {
                    var database = Database.New(connection);
                    database.Server = server;
                    connection.Database = database;

                    server.Databases.Add(database);

                }
                server.Databases.Sort((a,b) => a.Name.CompareTo(b.Name));
                servers.Add(server);
            }

            // For "zeta", "localhost" and "alpha" the order becomes localhost, alpha, zeta.
            servers.Sort((a,b) => a.Name==b.Name ? 0 : a.Name=="localhost" ? -1 : b.Name=="localhost" ? 1 : a.Name.CompareTo(b.Name));
        }

        return servers;
    }

    public static void Remove(Server server) {
        // Before the first GetServers call there is no list, and this does nothing.
        servers?.Remove(server);
    }

    public static Server Find(DatabaseConnectionInfo dbconninfo) {
        var serverId = Server.GetServerId(dbconninfo);
        // Returns null when no server matches the id derived from the connection info.
        if (!ServerRepo.GetServers().TryGetValue(serverId, out var server)) { return null; }
        return server;
    }

    internal static Server New(Connection connection) {
        var server = Server.New(connection);

        // Going through GetServers builds the cache first if needed, so the new server joins the
        // loaded list.
        ServerRepo.GetServers().Add(server);

        return server;
    }
}
