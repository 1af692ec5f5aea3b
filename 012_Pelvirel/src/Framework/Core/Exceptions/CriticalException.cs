using System;

namespace Pelvirel.Framework.Core.Exceptions;

/// <summary>
/// An error that must stop the work and be shown to the user (for instance a failing number
/// sequence).
/// </summary>
public class CriticalException : Exception
{
    public CriticalException(string message)
        : base(message)
    {
    }
}
