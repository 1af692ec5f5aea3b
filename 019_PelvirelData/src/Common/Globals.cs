using System;
using System.Collections.Concurrent;

using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Common;

/// <summary>
/// Holds one settings instance per thread per T; threads that never call Set read one shared
/// default. ThreadStatic values do not follow an async continuation onto another thread.
/// </summary>
public struct UserSettingsStatic<T>
    where T : class, new()
{
    [ThreadStatic] static T userSettings;
    static T defaultSettings = new T();

    public void Set(T settings)
    {
        userSettings = settings;
    }

    internal T Value => userSettings ?? defaultSettings;

    internal bool IsSet => userSettings != null;
}
public static class GlobalSettings
{
    /// <summary>
    /// The current UserId that is serving the request.
    /// </summary>
    public static string UserId
    {
        get => User.Value.UserId;
        // Without a prior Set on this thread, this first gives the thread its own settings.
        set
        {
            if (!User.IsSet)
                User.Set(new UserSettings());
            User.Value.UserId = value;
        }
    }

    public static UserSettingsStatic<UserSettings> User;

    public class UserSettings
    {
        /// <summary>
        /// The current UserId that is serving the request.
        /// </summary>
        public string UserId { get; set; } = "";
    };
}
