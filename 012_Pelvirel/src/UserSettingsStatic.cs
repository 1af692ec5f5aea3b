using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading;

namespace Pelvirel;

/// <summary>
/// Statische accessor voor UserSettings met automatische fallback naar defaults.
/// </summary>
/// <typeparam name="T">UserSettingsBase type</typeparam>
/// <remarks>
/// Deze constructie tilt het mechanisme tot de klasseniveau zodat
/// elke settings-type een eigen getter/setter heeft zonder instance-overhead.
/// Eenmalige resolutie: de static constructor kiest de juiste implementatie
/// bij het eerste gebruik, erna zonder if/else in de hot path.
/// </remarks>
public struct UserSettingsStatic<T> where T : UserSettingsBase, new()
{
    // Default settings instance: default configuratie
    // wordt eenmalig aangemaakt en toegekend bij de static constructor.
    private static T defaultSettings;

    // Thread-local of async-local opslag voor daadwerkelijke settings-waarden.
    [ThreadStatic]
    private static T s_threadLocal;
    /// <summary>
    /// An AsyncLocal value flows into awaited and child work; a value set in a child does not flow
    /// back to its caller.
    /// </summary>
    private static AsyncLocal<T> s_asyncLocal;

    // Statische delegates: worden één keer gezet op static-constructor niveau
    private static readonly Func<T?> s_get;
    private static readonly Action<T> s_set;
    private static readonly Action s_clear;

    static UserSettingsStatic()
    {
        // A single shared default instance; changing its properties changes the defaults for every
        // thread and flow.
        defaultSettings = new T();

        // Bepaal de implementatie EENMAAL en bewaar delegates.
        bool useAsyncLocal = !RuntimeGuards.IsWinFormsApp && !RuntimeGuards.UsesThreadStatic;

        if (useAsyncLocal)
        {
            s_asyncLocal = new AsyncLocal<T>();
            s_get = Get_Async;
            s_set = Set_Async;
            s_clear = Clear_Async;
        }
        else
        {
            s_get = Get_Thread;
            s_set = Set_Thread;
            s_clear = Clear_Thread;
        }

        Trace.WriteLine($"[Pelvirel.Framework.Core] UserSettingsStatic<{typeof(T).Name}> using {(useAsyncLocal ? "AsyncLocal" : "ThreadStatic")} storage");
    }

    /// <summary>
    /// Instelling van de settings (brug naar AsyncLocal of ThreadStatic storage)
    /// </summary>
    /// <param name="settings">De settings object om in te stellen, of null om te resetten naar defaults</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Set(T settings)
    {
        s_set(settings);
    }

    /// <summary>
    /// Haal actieve UserSettings op via de statische accessor.
    /// Als er geen waarden zijn opgegeven, wordt de default-instance geretourneerd.
    /// </summary>
    public T Value
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            // Idee: Haal de settings op uit het opslag en val terug op de defaults bij null
            T? value = s_get();
            // Null, either never set or cleared, returns the shared defaults, so Value never
            // returns null.
            if (value == null)
                value = defaultSettings;

            return value;
        }
    }

    /// <summary>
    /// Reset settings naar default (= null ontvanger zodat Value terugvalt op default)
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void SetToDefault()
    {
        s_clear();
    }

    // ===== THREAD-BASED IMPLEMENTATIE (NEW: ThreadStatic)  =====

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static T? Get_Thread()
    {
        return s_threadLocal;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void Set_Thread(T value)
    {
        s_threadLocal = value;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void Clear_Thread()
    {
        s_threadLocal = default;
    }

    // ===== ASYNC-BASED IMPLEMENTATIE (NEW: AsyncLocal)  =====

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static T? Get_Async()
    {
        return s_asyncLocal!.Value;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void Set_Async(T value)
    {
        s_asyncLocal!.Value = value;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void Clear_Async()
    {
        s_asyncLocal!.Value = default;
    }
}
