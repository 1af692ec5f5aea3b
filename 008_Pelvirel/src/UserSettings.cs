/*
 * Gives each thread its own settings object per type T, held in thread-static fields;
 * UserSettingsStatic falls back to one shared default instance built once for T when the thread
 * has set nothing, while UserSettingsNoDefaultStatic returns null then.
 */
using System;

namespace Pelvirel
{
    public struct UserSettingsStatic<T>
      where T : UserSettingsBase, new()
    {
      [ThreadStatic]
      private static T userSettings;
      private static T defaultSettings = System.Activator.CreateInstance<T>();

      public void Set(T settings)
      {
        userSettings = settings;
      }

      public T Value
      {
        get { return userSettings ?? defaultSettings;}
      }

      public void SetToDefault()
      {
        // Clearing to null makes Value return the shared default again.
        userSettings = default(T);
      } 
    }

    public struct UserSettingsNoDefaultStatic<T>
      where T : UserSettingsBase, new()
    {
      [ThreadStatic]
      private static T userSettings;

      public void Set(T settings)
      {
        userSettings = settings;
      }

      public T Value
      {
        get { return userSettings; }
      }
    }

    public abstract class UserSettingsBase
    {
        public string Name
        {
            get; set;
        }

        protected UserSettingsBase()
        {
        }
    }
}
