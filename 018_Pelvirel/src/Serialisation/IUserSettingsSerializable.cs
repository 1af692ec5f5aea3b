/*
 * Declares getting, setting and change-checking of byte-array user settings, with an ID and a
 * permission check.
 */
namespace Pelvirel.Serialisation
{
    public interface IUserSettingsSerializable
    {
        byte[] GetUserSettings();

        string GetUserSettingsID();

        bool UserSettingsChanged();

        void SetUserSettings(byte[] settings);

        bool AllowGetUserSettings();
    }
}
