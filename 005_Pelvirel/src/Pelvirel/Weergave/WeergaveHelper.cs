using System;
using System.IO;

namespace Pelvirel.Weergave
{
    public partial class WeergaveHelper
    {
        public const string weergaveFolder = "Weergave";

        public static string GetDesignerSettingsFoler(string userid, string datapath)
        {
            return Path.Combine(datapath, "INI", userid, weergaveFolder);
        }

        /// <summary>
        /// Returns "" when no file is found in dataPath or its Weergave subfolder. A file found
        /// only in dataPath is moved into Weergave once and its new path returned.
        /// </summary>
        public static string GetDesignerSettingsFile(string filename, string dataPath)
        {
            string result = "";

            // A null dataPath throws here.
            string path = dataPath.Trim();
            string newFile = Path.Combine(path, weergaveFolder, filename);
            string oldFile = Path.Combine(path, filename);
            if (File.Exists(oldFile))
            {
                result = oldFile;  // if old file exists then use this one.
            }

            //if no new but oldfile than move old file to the new folder then use this one
            if (!string.IsNullOrWhiteSpace(result) && !File.Exists(newFile))
            {
                string newFolder = Path.GetDirectoryName(newFile);
                // File.Move does not create missing directories, so the Weergave folder must exist
                // first.
                if (!string.IsNullOrEmpty(newFolder) && !Directory.Exists(newFolder))
                {
                    Directory.CreateDirectory(newFolder);
                }
                File.Move(result, newFile);
                result = newFile;
            }

            // if there is a new file in the Weergave path, the use this one.
            if (string.IsNullOrWhiteSpace(result) && File.Exists(newFile))
            {
                result = newFile;
            }
            return result;
        }
    }
}
