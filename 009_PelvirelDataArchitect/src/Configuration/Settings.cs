using Pelvirel.Data.Architect.Model;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Pelvirel.Data.Architect.Configuration
{
    /// <summary>
    /// Lightweight settings file holding the user's saved connection list and
    /// preferences.
    /// </summary>
    public class Settings
    {
        private string filename;
 
        internal static Settings Default { get; private set; }

        static Settings()
        {
            // The file sits one folder above the per-version local app-data path.
            string filename = System.Windows.Forms.Application.LocalUserAppDataPath + "\\..\\settings.config";

            FileStream fs = null;

            try
            {
                if (File.Exists(filename))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Settings));
                    fs = File.OpenRead(filename);
                    // A file that fails to deserialize throws InvalidOperationException, which is
                    // swallowed so the defaults below take over.
                    Default = ser.Deserialize(fs) as Settings;
                    Default.filename = filename;
                    // Older files may lack SqlFiles; this keeps it non-null after loading.
                    if (Default.SqlFiles == null)
                        Default.SqlFiles = new SqlFiles();
                }
            }
            catch (FileNotFoundException)
            {

            }
            catch (InvalidOperationException)
            {

            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            // Reached when the file is missing or unreadable; the filename is still set so Save
            // creates the file.
            if (Default == null)
            {
                // Only Connections and SqlFiles need explicit creation; the other properties have
                // initializers.
                Default = NewDefault();
                Default.filename = filename;
            }
        }

        private static Settings NewDefault()  
        {
            return new Settings()
            {
                Connections = new ConnectionList(),
                SqlFiles = new SqlFiles(),
            };
        }

        public ConnectionList Connections { get; set; }
        public SqlFiles SqlFiles { get; set; }
        /// <summary>
        /// HTTP endpoint serving the update manifests for this app.
        /// </summary>
        public string UpdateUrl { get; set; }
        public bool DBFCharTypeANSI { get; set; }

        /// <summary>
        /// Dark-mode preference. Defaults to <see cref="ThemeMode.System"/> when
        /// absent from the settings file.
        /// </summary>
        public ThemeMode ThemePreference { get; set; } = ThemeMode.System;

        /// <summary>
        /// Ceiling for how many rows any one table/index/query view will pull into
        /// memory at once. Defaults to 1,000,000 (one million).
        /// </summary>
        public int MaxTableRecordCount { get; set; } = 1000000;

        /// <summary>
        /// Default settings for the data-import test source — a folder pair read
        /// straight off the local disk rather than a DSN-configured database.
        /// See <see cref="ImportDebugDatabase"/>.
        /// </summary>
        public ImportDebugDatabase ImportDebugDatabase { get; set; } = new ImportDebugDatabase();

        /// <summary>
        /// Saves settings to the file system
        /// </summary>
        public void Save()
        {
            XmlSerializer ser = new XmlSerializer(typeof(Settings));
            MemoryStream ms = new MemoryStream();
            // Serialized to memory first, so a serializer failure leaves the existing file
            // untouched.
            ser.Serialize(ms, this);
            ms.Position = 0;
            StreamReader sr = new StreamReader(ms);
            // Overwrites the whole file with the serialized text.
            File.WriteAllText(this.filename, sr.ReadToEnd());
            ms.Dispose();
            sr.Dispose();
        }

    }

    public class SqlFiles : System.Collections.Generic.List<string>
    {

    }
}
