/*
 * Marker attribute for classes; it carries no data and declares no behavior.
 */
using System;

namespace Pelvirel.Application;

[AttributeUsage(AttributeTargets.Class)]
public class IncludeForCloudAttribute : Attribute
{
}
