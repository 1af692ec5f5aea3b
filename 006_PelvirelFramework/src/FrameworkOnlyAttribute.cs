/*
 * Declares an empty marker attribute for types and methods, which derived classes do not inherit.
 */
using System;

namespace Pelvirel.Framework;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Method, Inherited = false)]
public sealed class FrameworkOnlyAttribute : Attribute
{
}
