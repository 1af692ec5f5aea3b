/*
 * Marker attribute that may only be applied to interfaces; it carries no data.
 */
using System;

namespace Pelvirel.Extensions
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class PluginExtensionAttribute : Attribute
    {
        public PluginExtensionAttribute ()
        {
        }
    }
}
