using System.IO;

namespace Pelvirel.Weergave
{
    public partial class WeergaveHelper
    {
        /// <summary>
        /// The subfolders of the Weergave folder, one per kind of designed control.
        /// </summary>
        public enum WeergaveFolders
        {
            Menu,
            TreeView,
            Controls
        }

        /// <summary>
        /// The folder of one kind of layout under a base path: base\Weergave\Menu and so on.
        /// </summary>
        public static string GetWeergaveFolder(string basePath, WeergaveFolders folder)
        {
            return Path.Combine(basePath.Trim(), weergaveFolder, folder.ToString());
        }

        /// <summary>
        /// The layout file in its kind's folder; when it is not there, the file in the older places
        /// (base path or its Weergave folder, see the two-argument form), else "".
        /// </summary>
        public static string GetDesignerSettingsFile(string filename, string dataPath, WeergaveFolders folder)
        {
            string file = Path.Combine(GetWeergaveFolder(dataPath, folder), filename);
            if (File.Exists(file))
                return file;
            return GetDesignerSettingsFile(filename, dataPath);
        }
    }
}
