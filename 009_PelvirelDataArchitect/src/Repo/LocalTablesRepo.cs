/*
 * Keeps one static local connection rooted at the executable's directory, created on first use and
 * reused, and opens tables through it by absolute path.
 */
using System.Windows.Forms;
using Pelvirel.Data.Architect.Model;

namespace Pelvirel.Data.Architect.Repo;

internal static class LocalTablesRepo
{
    private static IDbConnectionLocal conn;

    public static IDbConnectionLocal GetConn()
    {
        // Throws if the executable path yields no directory.
        return conn ??= DbConnection.CreateLocal(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) ?? throw new InvalidOperationException("The assembly director cannot be located"));
    }

    private static void CloseConnection()
    {
        conn?.Close();
        conn = null;
    }

    public static DbTable OpenLocalTable(string filename)
    {
        return GetConn().OpenTableAbs(filename, true);
    }
}
