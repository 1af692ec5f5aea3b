/*
 * Contract for a settings store addressed by section and entry. It offers typed getters that take
 * a default value and a cached flag, matching writers, and Flush, Flushed and Close, while Table
 * exposes the backing DbTable. Many overloads differ only in the type of the third argument, so
 * the literal passed decides the call. GetInt(s, e, 5) uses an int default, GetInt(s, e, "5") uses
 * a string default, and GetInt(s, e, true) sets cached instead.
 */
using System;
using System.Collections;

namespace Pelvirel;

public interface IFileSpec
{
    bool GetBool(string sSection, string sEntry, bool StandaardWaarde, bool cached = true);
    bool GetBool(string sSection, string sEntry);
    void WriteBool(string sSection, string sEntry, bool Waarde);
    string GetString(
        string sSection,
        string sEntry,
        string sStandard
    );
    string GetString(
        string sSection,
        string sEntry,
        string sStandard,
        bool cached,
        bool trimmed = true
    );
    /// <summary>
    /// GetString(s, e, true) lands here. GetString(s, e, "x") instead takes the three-string
    /// overload above, using "x" as its default.
    /// </summary>
    string GetString(string sSection, string sEntry, bool cached = true);
    string GetStringEmptyAware(string sSection, string sEntry, bool cached = true);
    string[] GetStringArray(string sSection, string sEntry, bool cached = true, bool magLeegElementBevatten = true);
    string[] GetStringArray(string sSection, string sEntry, string standard, bool magLeegElementBevatten = true, bool trimmed = true);
    void WriteStringArray(string sSection, string sEntry, string[] sString, bool allowTrim = true);
    string[] GetStringArrayNoEmptyStrings(string sSection, string sEntry, string standard);
    void WriteString(string sSection, string sEntry, string sString);
    int GetInt(string sSection, string sEntry);
    int GetInt(string sSection, string sEntry, bool cached);
    int GetInt(string sSection, string sEntry, int standard);
    int GetInt(string sSection, string sEntry, string sStandard);
    int GetInt(
        string sSection,
        string sEntry,
        string sStandard,
        bool cached
    );
    void WriteInt(string sSection, string sEntry, int nInt);
    IntCollection GetIntCollection(string sSection, string sEntry, string defaultValue = "0");
    void WriteIntCollection(string sSection, string sEntry, IntCollection intColl);
    /// <summary>
    /// GetIntArray(s, e, def) binds to this overload rather than the next one, because C# prefers
    /// the candidate that needs no default parameters filled in. GetIntArray(s, e) binds to the
    /// next one, with def set to null.
    /// </summary>
    int[] GetIntArray(string sSection, string sEntry, int[] def);
    int[] GetIntArray(string sSection, string sEntry, int[] def = null,
        bool filterLegeWaardes = false, bool nulIsValidValue = false, bool emptyAware = false);
    void WriteIntArray(string sSection, string sEntry, int[] intArray);
    void WriteDouble(string sSection, string sEntry, double nDouble);
    double GetDouble(string sSection, string sEntry);
    double GetDouble(string sSection, string sEntry, double standard);
    double GetDouble(
        string sSection,
        string sEntry,
        string sStandard
    );
    double GetDouble(
        string sSection,
        string sEntry,
        string sStandard,
        bool cached
    );
    void WriteLong(string section, string entry, long longValue);
    string GetLargeString(string sSection, string sEntry);
    void WriteLargeString(string sSection, string sEntry, string sString);
    void Flush();
    void Flushed(Action action);
    void Close();
    bool SeekEntry(string sSec, string sEnt);
    void ClearAllExceptDataDirectory();
    string GetStringUpper(string sSection, string sEntry);
    DbTable Table { get; }
}
