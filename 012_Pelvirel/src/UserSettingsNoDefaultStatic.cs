using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Diagnostics;
using System.Threading;

namespace Pelvirel;

/// <summary>
/// macro version as at 2026-06-05 for projects as of .NET9.0, originally created
/// for mobile phone app projects with MAUI Blazer and Maui MVVM.
/// Thread specific UserSettings handling.
/// 
/// </summary>
public struct UserSettingsNoDefaultStatic<T> where T : UserSettingsBase, new()
{
    // Thread-local of async-local opslag voor daadwerkelijke settings-waarden.
    [ThreadStatic]
    private static T s_threadLocal;
    private static AsyncLocal<T> s_asyncLocal;

    // Statische delegates: worden één keer gezet op static-constructor niveau
    private static readonly Func<T?> s_get;
    private static readonly Action<T> s_set;

    static UserSettingsNoDefaultStatic()
    {
        // Bepaal de implementatie EENMAAL en bewaar delegates.
        bool useAsyncLocal = !RuntimeGuards.IsWinFormsApp;

        if (useAsyncLocal)
        {
            s_asyncLocal = new AsyncLocal<T>();
            s_get = Get_Async;
            s_set = Set_Async;
        }
        else
        {
            s_get = Get_Thread;
            s_set = Set_Thread;
        }

        Trace.WriteLine($"[Pelvirel.Framework.Core] UserSettingsNoDefaultStatic<{typeof(T).Name}> using {(useAsyncLocal ? "AsyncLocal" : "ThreadStatic")} storage");
    }

    //INSTANCE METHODEN
    /// <summary>
    /// Instelling van de settings (brug naar AsyncLocal of ThreadStatic storage)
    /// </summary>
    /// <param name="settings">De settings object om in te stellen, of null om te wissen</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Set(T settings)
    {
        s_set(settings);
    }

    /// <summary>
    /// Haal actieve UserSettings op via de statische accessor.
    /// Als er geen waarden zijn opgegeven, wordt null geretourneerd.
    /// </summary>
    public T Value
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            return s_get();
        }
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
}
