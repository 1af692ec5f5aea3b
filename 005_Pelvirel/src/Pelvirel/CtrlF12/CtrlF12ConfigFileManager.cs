/*
 * Stores a list of XMLContainer as an XML file on disk and reads it back, with FXml converting to
 * and from text. Both directions turn the id into a file path through GetPath, and an empty id
 * returns at once without touching the disk. Reading returns null when the file does not exist,
 * and writing creates any missing folders before the file is written.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;

namespace Pelvirel.CtrlF12
{
    public static class CtrlF12ConfigFileManager
    {
        public static async Task<List<XMLContainer>> GetConfig(string pathId)
        {
            if (pathId == "")
                return null;
            var path = GetPath(pathId);
            if (!File.Exists(path))
                return null;
            var file = await LoadConfig(path).ConfigureAwait(false);
            return file.Containers;
        }

        public static async Task SetConfig(string pathId, List<XMLContainer> config)
        {
            if (pathId == "")
                return;
            var path = GetPath(pathId);
            
            // Directory.CreateDirectory creates every missing parent as well, so this loop exits
            // as soon as the nearest folder on the path exists.
            string folder = Path.GetDirectoryName(path);
            while (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
                folder = Path.GetDirectoryName(folder);
            }

            var file = new XMLFile(1, config);
            await SaveConfig(path, file).ConfigureAwait(false);
        }

        private static async Task<XMLFile> LoadConfig(string path)
        {
            string fileContents;
            using (var reader = new StreamReader(path))
                fileContents = await reader.ReadToEndAsync().ConfigureAwait(false);

            return FXml.DeserializeFromXMLString<XMLFile>(fileContents);
        }

        private static async Task SaveConfig(string path, XMLFile config)
        {
            string xmlString = FXml.SerializeToXMLString(config);

            // Opening a StreamWriter on a path overwrites an existing file, so each save replaces
            // the whole config instead of merging with it.
            using (var writer = new StreamWriter(path))
                await writer.WriteAsync(xmlString).ConfigureAwait(false);
        }

        /// <summary>
        /// Example: "Main" becomes "Main.xml" and "Main.xml" is kept as is; the suffix check is
        /// case-sensitive, so "Main.XML" becomes "Main.XML.xml".
        /// </summary>
        public static string GetPath(string? id)
        {
            if (id == null)
                return null;
            else if (id.EndsWith(".xml"))
                return id;
            else
                return id + ".xml";
        }
    }
}
