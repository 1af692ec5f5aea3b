/*
 * Implemented by plugins to add their services through the builder they receive.
 */
namespace Pelvirel.Framework.Plugins
{
    public interface IPluginConfiguration
    {
        /// <summary>
        /// Container ignores the returned builder.
        /// </summary>
        IPluginBuilder Configure ( IPluginBuilder builder );
    }
}
