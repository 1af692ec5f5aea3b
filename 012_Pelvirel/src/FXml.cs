using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Pelvirel;

/// <summary>
/// XmlSerializer round trips to files and strings.
/// </summary>
public static class FXml
{
    /// <summary>
    /// Writes value as an XML file (UTF-8), creating the folder when needed.
    /// </summary>
    public static void Serialize<T>(string filename, T value)
    {
        var directory = Path.GetDirectoryName(filename);
        if (!string.IsNullOrEmpty(directory))
            Directory.CreateDirectory(directory);
        var serializer = new XmlSerializer(typeof(T));
        using (var writer = new StreamWriter(filename, false, new UTF8Encoding(false)))
        {
            serializer.Serialize(writer, value);
        }
    }

    /// <summary>
    /// Reads an XML file. A missing or unreadable file throws when throwOnError is set, and
    /// otherwise gives an empty new T (or default when T has no public parameterless constructor).
    /// </summary>
    public static T Deserialize<T>(string filename, bool throwOnError)
    {
        try
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = XmlReader.Create(filename))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
        catch (Exception ex) when (!throwOnError && (ex is IOException || ex is InvalidOperationException || ex is XmlException || ex is UnauthorizedAccessException))
        {
            Framework.Core.Legacy.Diagnostics.FTrace.WriteException(ex, "FXml.Deserialize: " + filename);
            return CreateEmpty<T>();
        }
    }

    public static string SerializeToXMLString<T>(T value)
    {
        var serializer = new XmlSerializer(typeof(T));
        using (var writer = new StringWriter())
        {
            serializer.Serialize(writer, value);
            return writer.ToString();
        }
    }

    /// <summary>
    /// Reads XML text; null or empty text gives default.
    /// </summary>
    public static T DeserializeFromXMLString<T>(string xml)
    {
        if (string.IsNullOrEmpty(xml))
            return default;
        var serializer = new XmlSerializer(typeof(T));
        using (var reader = new StringReader(xml))
        {
            return (T)serializer.Deserialize(reader);
        }
    }

    private static T CreateEmpty<T>()
    {
        if (typeof(T).IsValueType || typeof(T).GetConstructor(Type.EmptyTypes) != null)
            return Activator.CreateInstance<T>();
        return default;
    }
}
