/*
 * Supplies the INI setting values of a source as an enumerable sequence.
 */
using System.Collections.Generic;
namespace Pelvirel
{
    public interface IIniSettingsSource
    {
        IEnumerable<IniSettingValue> GetAllSettings();
    }
}
