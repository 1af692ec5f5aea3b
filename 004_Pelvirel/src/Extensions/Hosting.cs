using static Pelvirel.Framework.Server.Abstractions.Hosting;

namespace Pelvirel.Extensions;

public static class Hosting
{
    /// <summary>
    /// Forwards to Pelvirel.Framework.Server.Hosting and holds no state of its own.
    /// </summary>
    public static IHost Host => Pelvirel.Framework.Server.Hosting.Host;

    public static void InitializeForBackoffice()
    {
        Pelvirel.Framework.Server.Hosting.InitializeForBackoffice();
    }
}
