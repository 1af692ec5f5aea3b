using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pelvirel.Core;

/// <summary>
/// Contains static ("Shared") methods which provide guards against invalid arguments.
/// </summary>
public static class Guard
{
    /// <summary>
    /// Raises an <see cref="ArgumentNullException"/> if the specified value is null.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the value to check.
    /// </typeparam>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="paramName">
    /// Optional.
    /// The name of the parameter represented by the specified value. The default is null.
    /// </param>
    /// <param name="message">
    /// Optional.
    /// The message to include in the <see cref="ArgumentNullException"/> if raised. 
    /// </param>
    public static void AgainstNull<T>(
        [NotNull] T value, 
        string? paramName = null,
        string? message = null, 
        [CallerMemberName] string callerMemberName = "",
        [CallerFilePath] string callerFilePath = "",
        [CallerLineNumber] int callerLineNumber = 0)
        where T : class
    {
        // The message holds paramName, caller member, file and line. Callers normally let the
        // compiler fill the caller arguments.
        if (value == null)
            throw new ArgumentNullException($@"Argument '{paramName}' is null in file '{callerFilePath}' and member '{callerMemberName}' at line {callerLineNumber}, with message '{message}'.");
    }

    /// <summary>
    /// The factory runs only on null, so callers pick the exception type and pay nothing on
    /// success.
    /// </summary>
    public static void AgainstNull<T>(
        [NotNull] T value,
        Func<Exception> createException)
        where T : class
    {
        if (value == null)
            throw createException();
    }
}
