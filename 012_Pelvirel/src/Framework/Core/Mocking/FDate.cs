/*
 * Clock for code that needs a replaceable time: Now and UtcNow return a value set through SetNow
 * or MockUtcNow when one is present and the system clock otherwise. ResetNow clears both
 * overrides, while SetNow(null) clears only the one for Now.
 */
using System;

namespace Pelvirel.Framework.Core.Mocking;

public static class FDate
{
    private static DateTime? _nowOverride;
    public static void SetNow(DateTime? now) => _nowOverride = now;
    public static void ResetNow()
    {
        _nowOverride = null;
        _utcnow_mocked = null;
    }

    public static DateTime Now => _nowOverride ?? DateTime.Now;
    
    private static DateTime? _utcnow_mocked;
    public static void MockUtcNow(DateTime utcnow_mocked) => _utcnow_mocked = utcnow_mocked;
    public static DateTime UtcNow => _utcnow_mocked ?? DateTime.UtcNow;
    
}
