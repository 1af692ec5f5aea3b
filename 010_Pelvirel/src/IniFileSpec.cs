/*
 * Stores INI-style settings as records of a DBF table with the columns SECTIE, ITEM and WAARDE,
 * opened through an Ads connection. Create or a constructor opens the table, creating it when
 * opening fails with the handled error code, and adds a SECTIE + ITEM index when none is active.
 * Typed getters all convert text returned by the private Get, which answers from an optional
 * in-memory cache or seeks the record, while typed writers all end in WriteString, which updates
 * cache and record, commits and reports the change to a global hook. Values longer than one
 * 250-character field are spread over several records, either as numbered entries or as repeated
 * records under the same key. One lock serialises use of the shared table cursor and the cache.
 */
using System;
using Convert = System.Convert;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.IO;
using Pelvirel.Data.Common;
using System.Collections;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.IO;
using Pelvirel.Framework.Core;
using System.Threading;
using Pelvirel.Threading;
using Pelvirel.Ads;

namespace Pelvirel
{
    /// <summary>
    /// Settings file object; the table cursor in oDBServer is shared by every read and write, so
    /// methods that seek or scan leave it positioned where the next step (FieldGet, FieldPut,
    /// RLock) expects it.
    /// </summary>
    public class IniFileSpec : IFileSpec
    {
        #region FIELDS
        /// <summary>
        /// De te openen DBF tabel voor deze IniFile
        /// </summary>
        public DbTable oDBServer = null;

        /// <summary>
        /// De bestandsnaam van de te openen tabel
        /// </summary>
        /// 
        protected string cFileName;

        /// <summary>
        /// The Driver to use for this DBF Fileformat
        /// </summary>
        protected string cDriver = "";

        /// <summary>
        /// Houdt bij of we caching willen doen
        /// </summary>
        protected bool m_caching;
        /// <summary>
        /// De cache voor de verschillende ini files
        /// Sectie;Item -> WAARDE
        /// </summary>
        private Dictionary<StringPairTupleCaseInsensitive, StringAndUpper> CacheTable = new Dictionary<StringPairTupleCaseInsensitive, StringAndUpper>();
        /// <summary>
        /// Set at the start of Preload; from then on cached reads that miss the cache return the
        /// miss marker without touching the table, and WriteString overwrites cache entries instead
        /// of removing them.
        /// </summary>
        private bool preloaded;
        /// <summary>
        /// Guards the cursor and CacheTable; Get, the write methods, GetBytes, Preload, scans and
        /// SeekEntry all run inside it.
        /// </summary>
        private Pelvirel.Threading.Lock _lock = new Pelvirel.Threading.Lock();
        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Passed as the program argument to Ads.GlobalSettings.WriteStringIniFile whenever
        /// WriteString reports a changed value.
        /// </summary>
        public string Omschrijving { get; set; } = "";
        /// <summary>
        /// Passed as the description argument to the same change hook as Omschrijving.
        /// </summary>
        public string Opmerking { get; set; } = "";

        #endregion PROPERTIES

        public IniFileSpec()
        {
        }

        #region Create

        /// <summary>
        /// maak een IniFile object aan
        /// </summary>
        /// <param name="cFullPath"></param>
        /// <param name="adsConn"></param>
        /// <returns></returns>
        public static IniFileSpec Create(string cFullPath, IDbConnection adsConn = null, bool memo = false)
        {
            // A registered Creator takes over completely; it gets only the path and connection, so
            // the memo flag is not passed to it.
            if (Creator != null)
            {
                return Creator(cFullPath, adsConn);
            }
            else
            {
                // Only the path-only constructor uses memo; with a connection the table is created
                // with a string WAARDE column when missing.
                if (adsConn != null)
                {
                    return new IniFileSpec(cFullPath, adsConn);
                }
                else
                {
                    return new IniFileSpec(cFullPath, memo);
                }
            }
        }

        /// <summary>
        /// Signature for a factory that replaces the default construction in Create.
        /// </summary>
        public delegate IniFileSpec CreateIniFile(string cFullPath, IDbConnection adsConn);
        /// <summary>
        /// Static, so one assignment changes how every later Create call builds its instances.
        /// </summary>
        public static CreateIniFile Creator { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="cFullPath">
        /// full path naar de inifile
        /// </param>
        public IniFileSpec(string cFullPath, bool memo = false)
        {
            cFileName = cFullPath;
            cDriver = "DBFCDX";
            // Relative names are rewritten to their DBF form before opening; absolute paths pass
            // through unchanged.
            cFileName = ChangeFileName(cFileName);

            try
            {
                // Opens through the global remote connection and selects the first index order so
                // SeekEntry can use the indexed Seek.
                oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true).MarkAsThreadSafe();
                oDBServer.SetOrder(1);
            }
            catch (AdsException ex)
            {
                // Only error code 7041 together with the path as passed in not existing on disk
                // leads to creating a new table; the existence check uses cFullPath, not the
                // renamed DBF path.
                if (ex.ErrorCode == 7041 && !System.IO.File.Exists(cFullPath))
                {
                    CreateNewIniFile(cFileName, null, memo);
                    // The newly created table is reopened without SetOrder, so the IndexOrd check
                    // below decides whether an index is built.
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }
                else
                {
                    // Throw a new exception with aan additional message from the old one
                    throw new Exception(StringExt.F("Fout bij openen dbf: {0}", cFullPath), ex);
                }
            }

            // An IndexOrd of 0 means no active order; the index is created on SECTIE + ITEM so
            // SeekEntry can seek by both columns.
            if (oDBServer.IndexOrd() == 0)
            {
                // FS-FSSYSTEM.DBF -> FS-FSSYSTEM.CDX
                var cFile = cFileName.ToUpperInvariant().Replace(".DBF", ".CDX");
                // Oude file gebruikt de Index Sectie+Ent
                oDBServer.CreateOrder("INDEX", cFile, "SECTIE + ITEM");
                // The table is closed and reopened after creating the index, so later reads work
                // on a freshly opened table that includes the new order.
                oDBServer.SetOrder(1);
                oDBServer.Close();
                oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
            }
        }

        /// <summary>
        /// Copies every record into CacheTable in a single pass under the lock. Cached reads only
        /// use these entries while Caching is on; Preload itself does not check it.
        /// </summary>
        public void Preload()
        {
            // The flag is set before the scan starts, so a failure during the scan leaves a partly
            // filled cache and a later call does not rescan.
            if (!preloaded)
            {
                using (_lock.Enter())
                {
                    preloaded = true;
                    var firstRecord = true;
                    oDBServer.GoTop();
                    while (!oDBServer.Eof)
                    {
                        var waarde = oDBServer.FieldGet("WAARDE").ToString();
                        // Only the first record's value is trimmed; later values keep whatever
                        // padding FieldGet returns.
                        if (firstRecord)
                        {
                            waarde = waarde.Trim();
                        }
                        // One trailing backslash is dropped, as Get and WriteString do, so cached
                        // and freshly read values agree: "C:\DATA\" becomes "C:\DATA".
                        if (waarde.EndsWith("\\")) { waarde = waarde.Substring(0, waarde.Length - 1); }
                        var sec = oDBServer.FieldGetC("SECTIE").Trim();
                        var ent = oDBServer.FieldGetC("ITEM").Trim();
                        // The indexer overwrites, so when two records share a section and item the
                        // later one in table order wins.
                        CacheTable[new StringPairTupleCaseInsensitive(sec, ent)] = new StringAndUpper(waarde);
                        oDBServer.Skip(1);
                    }
                }
            }
        }

        /// <summary>
        /// Only relative paths are rewritten: the part up to and including the last backslash is
        /// kept and the file name gets "FS-" replaced by "FS_" and ".INI" by ".DBF", so
        /// "cfg\FS-USER.INI" becomes "cfg\FS_USER.DBF". Without a backslash the prefix is empty,
        /// because LastIndexOf returns -1 and the length becomes 0. Both replacements are
        /// case-sensitive.
        /// </summary>
        private string ChangeFileName(string cFullPath)
        {
            var fullPath = cFullPath.Substring(0, cFullPath.LastIndexOf('\\') + 1);

            if (!FPath.IsAbsoluteFilePath(cFullPath))
            {
                var fname = System.IO.Path.GetFileName(cFullPath);
                return fullPath + fname.Replace("FS-", "FS_").Replace(".INI", ".DBF");
            }
            else
            {
                return cFullPath;
            }
        }

        /// <summary>
        /// Builds the three-column layout: SECTIE and ITEM are 30 wide, matching the PadRight(30)
        /// keys used in Seek and the AOF filter. WAARDE is either a memo or a 250-wide string, the
        /// width the chunking code splits on.
        /// </summary>
        public static void CreateNewIniFile(string filename, IDbConnection connection = null, bool memo = false)
        {
            // Maakt file met structuur
            var oStr = new AdsField[3]
            {    new AdsField("SECTIE", AdsFieldType.String, 30, 0, ""),
                    new AdsField("ITEM", AdsFieldType.String, 30, 0, ""),
                    memo ? new AdsField("WAARDE", AdsFieldType.Memo, 9, 0, "") : new AdsField("WAARDE", AdsFieldType.String, 250, 0, "") };
            var adsFile = new AdsFileSpec(filename);
            adsFile.Create(filename, oStr, connection);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="cFullPath">
        /// full path naar de inifile
        /// </param>
        public IniFileSpec(string cFullPath, IDbConnection adsConn)
        {
            cFileName = cFullPath;
            cDriver = "DBFCDX";
            cFileName = ChangeFileName(cFileName);

            try
            {
                oDBServer = adsConn.OpenTable(cFileName, readOnly: true).MarkAsThreadSafe();
            }
            catch (AdsException ex)
            {
                if (ex.ErrorCode == 7041 && !System.IO.File.Exists(cFullPath))
                {
                    // The missing table is created without passing adsConn and always with a
                    // string WAARDE column.
                    CreateNewIniFile(cFileName);
                    oDBServer = adsConn.OpenTable(cFileName, readOnly: true);
                }
                else
                {
                    // Throw a new exception with aan additional message from the old one
                    throw new Exception(StringExt.F("Fout bij openen dbf: {0}", cFullPath), ex);
                }
            }
        }
        #endregion Create

        #region GET Methods

        /// <summary>
        /// With a default of true every value except OFF counts as true, including empty or missing
        /// ones; with a default of false only ON is true. For example "yes" gives true in the first
        /// case and false in the second. The comparison ignores case.
        /// </summary>
        public virtual bool GetBool(string sSection, string sEntry, bool StandaardWaarde, bool cached = true)
        {
            // waarde is af te leiden uit het meegegeven
            // standaard waarde
            if (StandaardWaarde)
            {
                return GetString(sSection, sEntry, cached).ToUpperInvariant() != "OFF";
            }
            else
            {
                return GetString(sSection, sEntry, cached).ToUpperInvariant() == "ON";
            }
        }

        /// <summary>
        /// Reads the value to test whether it is blank, then reads it again through GetBool with a
        /// false default, so a set value is true only for ON. A blank or missing value returns
        /// defaultValue, which is null unless given.
        /// </summary>
        public bool? GetBoolNull(string sSection, string sEntry, bool? defaultValue = null)
        {
            if (GetString(sSection, sEntry).Trim() == "")
            {
                return defaultValue;
            }
            else
            {
                return GetBool(sSection, sEntry);
            }
        }

        /// <summary>
        /// Equivalent to GetBool with a false default and the cache allowed.
        /// </summary>
        public virtual bool GetBool(string sSection, string sEntry)
        {
            // Om deze te kunnen gebruiken in SQL met ?
            return GetBool(sSection, sEntry, false, true);
        }

        public virtual int GetInt(string sSection, string sEntry)
        {
            return GetInt(sSection, sEntry, true);
        }
        /// <summary>
        /// A missing or empty value becomes "0" before conversion, so absent entries read as 0.
        /// </summary>
        public virtual int GetInt(string sSection, string sEntry, bool cached)
        {
            var cResult = GetString(sSection, sEntry, cached);

            if (cResult == "") cResult = "0";
            return cResult.ToInt();
        }


        /// <summary>
        /// True only when the stored number is 1; a missing value falls back to 1 or 0 according to
        /// standard.
        /// </summary>
        public bool GetTrueFalse(string sSection, string sEntry, bool standard, bool cached = true)
        {
            return (GetInt(sSection, sEntry, standard ? "1" : "0", cached) == 1);
        }

        public virtual int GetInt(string sSection, string sEntry, int standard)
        {
            return GetInt(sSection, sEntry, standard.ToString());
        }

        public virtual int GetInt(string sSection, string sEntry, string sStandard)
        {
            return GetInt(sSection, sEntry, sStandard, true);
        }

        /// <summary>
        /// The default is used only when the stored value is empty and the default is not blank.
        /// Value "" with default "5" gives 5, while a default of " " gives 0.
        /// </summary>
        public virtual int GetInt(string sSection, string sEntry, string sStandard, bool cached)
        {
            var cResult = GetString(sSection, sEntry, cached);

            if (cResult == "" && sStandard.Trim() != "") cResult = sStandard;
            else if (cResult == "") cResult = "0";
            return cResult.ToInt();
        }

        /// <summary>
        /// Always reads past the cache (cached is false); an empty value is read as 0.
        /// </summary>
        public long GetLong(string section, string entry)
        {
            string cResult = GetString(section, entry, false);
            if (cResult == "")
            {
                cResult = "0";
            }
            return cResult.ToLong();
        }

        public double GetDouble(string sSection, string sEntry)
        {
            return GetDouble(sSection, sEntry, "");
        }

        /// <summary>
        /// The default is turned into text with double.ToString under the current culture before
        /// going through the same path as a stored value.
        /// </summary>
        public double GetDouble(string sSection, string sEntry, double standard)
        {
            return GetDouble(sSection, sEntry, standard.ToString());
        }

        public double GetDouble(string sSection, string sEntry, string sStandard)
        {
            return GetDouble(sSection, sEntry, sStandard, true);
        }

        /// <summary>
        /// Same fallback rules as the string-default GetInt: stored value, then a non-blank
        /// default, then "0".
        /// </summary>
        public double GetDouble(string sSection, string sEntry, string sStandard, bool cached)
        {
            var cResult = GetString(sSection, sEntry, cached);

            if (cResult == "" && sStandard.Trim() != "") cResult = sStandard;
            else if (cResult == "") cResult = "0";
            return cResult.ToDouble();
        }

        /// <summary>
        /// Parsed with a two-digit year, matching WriteDate; "05-03-24" is read with the format
        /// dd-MM-yy.
        /// </summary>
        public DateTime GetDate(string sSection, string sEntry)
        {
            return GetString(sSection, sEntry).ToDateTime(format: "dd-MM-yy");
        }

        public void WriteDate(string sSection, string sEntry, DateTime sString)
        {
            WriteString(sSection, sEntry, sString.ToString("dd-MM-yy"));
        }

        /// <summary>
        /// Four-digit year counterpart of GetDate, matching WriteDateLong.
        /// </summary>
        public DateTime GetDateLong(string sSection, string sEntry)
        {
            return GetString(sSection, sEntry).ToDateTime(format: "dd-MM-yyyy");
        }

        public void WriteDateLong(string sSection, string sEntry, DateTime sString)
        {
            WriteString(sSection, sEntry, sString.ToString("dd-MM-yyyy"));
        }

        public virtual DateTime GetDateTime(string sSection, string sEntry, DateTime? defaultValue = null)
        {
            return GetDateTime(sSection, sEntry, true, defaultValue);
        }

        /// <summary>
        /// The default is returned only when one is given and the stored text is blank; otherwise
        /// the text is parsed with the format that WriteDateTime writes, such as
        /// "05-03-2024-14:30:00".
        /// </summary>
        public virtual DateTime GetDateTime(string sSection, string sEntry, bool cached, DateTime? defaultValue = null)
        {
            string cResult = GetString(sSection, sEntry, cached);
            if (defaultValue.HasValue && !(cResult.Trim() != ""))
            {
                return defaultValue.Value;
            }
            else
            {
                return cResult.ToDateTime("dd-MM-yyyy-HH:mm:ss");
            }
        }

        /// <summary>
        /// schrijft een DateTime als Datum Tijd in het dbf bestand
        /// </summary>
        /// <param name="sSection">
        /// Sectie
        /// </param>
        /// <param name="sEntry">
        /// Entry
        /// </param>
        /// <param name="sString">
        /// Datum en Tijd
        /// </param>
        public void WriteDateTime(string sSection, string sEntry, DateTime sString)
        {
            WriteString(sSection, sEntry, sString.ToString("dd-MM-yyyy-HH:mm:ss"));
        }

        /// <summary>
        /// Stored as "Width; Height", so a size of 800 by 600 becomes "800; 600", the form GetSize
        /// parses.
        /// </summary>
        public void WriteSize(string section, string entry, Size size)
        {
            WriteString(section, entry, size.ToString());
        }

        /// <summary>
        /// Small value type for a stored width and height; a Size of 0 by 0 counts as empty.
        /// </summary>
        public struct Size
        {
            public int Width { get; set; }
            public int Height { get; set; }

            public bool IsEmpty()
            {
                return Width == 0 && Height == 0;
            }

            public override string ToString()
            {
                return Width + "; " + Height;
            }
        };

        /// <summary>
        /// The default is passed as its text; a null default gives an empty string through
        /// Nullable.ToString. A size of 800 by 600 stored as "800; 600" is split on ';' into "800"
        /// and " 600". Text without ';' returns a zero Size, not the default.
        /// </summary>
        public Size GetSize(string section, string entry, Size? defaultSize = null)
        {
            var s = GetString(section, entry, defaultSize.ToString());
            if (s.TrimIsSet() && s.Contains(';'))
            {
                return new Size
                {
                    Width = s.Split(';')[0].ToInt(),
                    Height = s.Split(';')[1].ToInt()
                };
            }
            return new Size();
        }

        /// <summary>
        /// Splits on ';' and optionally drops blank parts: "a;;b" gives a, "", b when empty parts
        /// are allowed and a, b otherwise. An empty value yields a single empty element unless
        /// empty parts are filtered.
        /// </summary>
        public virtual string[] GetStringArray(string sSection, string sEntry, bool cached = true, bool magLeegElementBevatten = true)
        {
            return GetString(sSection, sEntry, cached)
                .Split(';')
                .Where(s => magLeegElementBevatten || (s.Trim() != ""))
                .ToArray();
        }

        /// <summary>
        /// The default text replaces a blank stored value before splitting; trimmed controls
        /// whether the stored value keeps its padding.
        /// </summary>
        public virtual string[] GetStringArray(string sSection, string sEntry, string standard, bool magLeegElementBevatten = true, bool trimmed = true)
        {
            return GetString(sSection, sEntry, standard, true, trimmed)
                .Split(';')
                .Where(s => magLeegElementBevatten || (s.Trim() != ""))
                .ToArray();
        }

        /// <summary>
        /// RemoveEmptyEntries drops only zero-length parts, so "a; ;b" still yields a, " ", b.
        /// </summary>
        public string[] GetStringArrayNoEmptyStrings(string sSection, string sEntry, string standard)
        {
            return GetString(sSection, sEntry, standard).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Each ';' part is converted with ToInt, so "1;2;3" gives 1, 2, 3; with the default "0" a
        /// missing entry gives a collection holding 0.
        /// </summary>
        public IntCollection GetIntCollection(string sSection, string sEntry, string defaultValue = "0")
        {
            var intColl = new IntCollection();

            var cItems = GetString(sSection, sEntry, defaultValue).Trim();
            if (cItems.IsSet())
            {
                var cArray = cItems.Split(';');
                for (var i = 0; i <= cArray.Length - 1; i++)
                {
                    intColl.Add(cArray[i].ToInt());
                }
            }

            return intColl;
        }


        /// <summary>
        /// Enum defaults are converted to ints, read through GetIntArray with nulIsValidValue off,
        /// and the ints are cast back to T.
        /// </summary>
        public T[] GetEnumArray<T>(string sSection, string sEntry, T[] def = null, bool filterLegeWaardes = true, bool emptyAware = true) where T : struct, Enum, IConvertible
        {
            return GetIntArray(sSection, sEntry, def?.Select(e => Convert.ToInt32(e)).ToArray(), filterLegeWaardes, false, emptyAware).Cast<T>().ToArray();
        }

        public virtual int[] GetIntArray(string sSection, string sEntry, int[] def)
        {
            return GetIntArray(sSection, sEntry, def, false, false);
        }

        /// <summary>
        /// In empty-aware mode only a missing entry (null from GetStringEmptyAware) returns def or
        /// an empty array; a present value is parsed and def is not applied to the result.
        /// Otherwise def replaces a result that is empty or a single 0 unless nulIsValidValue is
        /// set: "0" with def {3} gives {3}, and with nulIsValidValue it gives {0}.
        /// </summary>
        public virtual int[] GetIntArray(string sSection, string sEntry, int[] def = null, bool filterLegeWaardes = false, bool nulIsValidValue = false, bool emptyAware=false)
        {
            string cItems = null;
            if (emptyAware)
            {
                cItems = GetStringEmptyAware(sSection, sEntry);
                if (cItems == null)
                {
                    return def ?? new int[0];
                }
            }
            else
            {
                cItems = GetString(sSection, sEntry);
            }
            var intArray = FString.StringArrayToIntArray(cItems.Split(';'), filterLegeWaardes);
            if (!emptyAware && def != null)
            {
                if (intArray.Length == 0 || (intArray.Length == 1 && intArray[0] == 0 && !nulIsValidValue))
                {
                    intArray = def;
                }
            }
            return intArray;
        }

        /// <summary>
        /// Same splitting as GetStringArray; allowEmpty false drops parts that are blank after
        /// trimming.
        /// </summary>
        public List<string> GetList(string section, string entry, bool allowEmpty = true)
        {
            var items = GetString(section, entry).Split(';');
            if (allowEmpty == false)
            {
                return new List<string>(items).FindAll(s => s.Trim() != "").ToList();
            }
            else
            {
                return new List<string>(items);
            }
        }

        public virtual string GetString(string sSection, string sEntry, string sStandard)
        {
            return GetString(sSection, sEntry, sStandard, true);
        }

        /// <summary>
        /// The blank test reads the value again, trimmed and cached, so with trimmed false a value
        /// made only of spaces still counts as blank and the default is returned.
        /// </summary>
        public virtual string GetString(string sSection, string sEntry, string sStandard, bool cached, bool trimmed = true)
        {
            var cResult = GetString(sSection, sEntry, cached, trimmed);
            if (GetString(sSection, sEntry).Trim() == "")
            {
                cResult = sStandard;
            }
            return cResult;
        }

        public virtual string GetString(string sSection, string sEntry, bool cached = true)
        {
            return Get(sSection, sEntry, cached, true).Value;
        }

        /// <summary>
        /// Asks Get for the Null marker on a miss, so callers can tell a missing record from an
        /// empty one. A miss first cached by a normal call is stored as Empty, so a later cached
        /// empty-aware call returns "" for it.
        /// </summary>
        public string GetStringEmptyAware(string sSection, string sEntry, bool cached = true)
        {
            return Get(sSection, sEntry, cached, true, true).Value;
        }

        /// <summary>
        /// Pairs a value with an uppercase copy that is computed on first access to Upper and
        /// reused afterwards.
        /// </summary>
        class StringAndUpper
        {
            public string Value;
            string _upper;
            public StringAndUpper(string value)
            {
                Value = value;
            }

            public string Upper
            {
                get
                {
                    return _upper ?? (_upper = Value.ToUpperInvariant());
                }
            }
            /// <summary>
            /// Shared marker instances returned for missing entries and stored in the cache under
            /// every missing key.
            /// </summary>
            static StringAndUpper _empty = new StringAndUpper("");
            static StringAndUpper _Null = new StringAndUpper(null);

            public static StringAndUpper Empty { get => _empty; }
            public static StringAndUpper Null { get => _Null; }
        }

        /// <summary>
        /// Static hook called at the start of every Get, inside the lock and before the cache
        /// check, with the file name and the untrimmed section and entry.
        /// </summary>
        public static Action<string, string, string> OnGetValue { get; set; }

        /// <summary>
        /// Trims the key, answers from the cache when caching is on and the call allows it, and
        /// otherwise seeks the uppercased key in the table. A found value is optionally trimmed and
        /// loses one trailing backslash; a miss gives the Null or Empty marker. With caching on,
        /// the result, including a miss marker, is added so later cached calls skip the table.
        /// </summary>
        private StringAndUpper Get(string sSection, string sEntry, bool cached, bool trimmed, bool emptyAwere = false)
        {
            using (_lock.Enter()) {
                if (OnGetValue != null)
                {
                    OnGetValue(cFileName, sSection, sEntry);
                }

            string cResult = "";

            var cResult2 = emptyAwere ? StringAndUpper.Null : StringAndUpper.Empty;
            sSection = sSection.Trim();
            sEntry = sEntry.Trim();

            // The cache is only consulted when the object-level switch and the per-call flag are
            // both on; uncached calls always go to the table.
            if(m_caching && cached  &&  CacheTable.TryGetValue(new StringPairTupleCaseInsensitive(sSection, sEntry), out var cachedResult))
            {
                // When the global debug-window setting asks for it, cache hits are traced as well,
                // since they never reach the trace at the end of this method.
                if (Ads.GlobalSettings.AlwaysShowUserAndSystemSettingsInDebugWindow?.Invoke() == true)
                {
                    LogUserAndSystemSettingsInDebugWindowInUppercase(ref sSection, ref sEntry, cachedResult.Value);
                }
                return cachedResult;
            }

            // open indien dat nog niet gedaan is
            if (!oDBServer.Used)
            {
                oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
            }

            // After Preload the cache is treated as complete, so a cached call that missed it
            // skips the seek and returns the miss marker.
            if (!preloaded || !m_caching || !cached)
            {
                sSection = sSection.ToUpperInvariant();
                sEntry = sEntry.ToUpperInvariant();

                if (SeekEntry(sSection, sEntry))
                {
                    cResult = oDBServer.FieldGet("WAARDE").ToString();
                    if (trimmed) { cResult = cResult.Trim(); }
                    if (cResult.EndsWith("\\")) { cResult = cResult.Substring(0, cResult.Length - 1); }
                    cResult2 = new StringAndUpper(cResult);

                }
                else
                {
                    cResult2 = emptyAwere ? StringAndUpper.Null : StringAndUpper.Empty;
                }
                if (m_caching && cached)
                {
                    cResult2 = cResult2 ?? new StringAndUpper(cResult);
                    CacheTable.Add(new StringPairTupleCaseInsensitive(sSection, sEntry), cResult2);
                }
                // Trace output is skipped for the WEBSHOPSTOPWACHTWOORD entry, so its value is
                // never written to the trace.
                if (FTrace.HasListeners && sEntry != "WEBSHOPSTOPWACHTWOORD")
                {
                    FTrace.WriteLine(StringExt.F("{0,-15}-> {1,-30} {2,-35} {3}", Table.Name, sSection, sEntry, cResult), "IniFile");
                }

            }

            return cResult2;
            }
        }

        /// <summary>
        /// The ref parameters are uppercased so the trace line matches the uncached one in Get; the
        /// caller returns right after, so the change only affects this log line.
        /// </summary>
        private void LogUserAndSystemSettingsInDebugWindowInUppercase(ref string sSection, ref string sEntry, string cResult)
        {
            sSection = sSection.ToUpperInvariant();
            sEntry = sEntry.ToUpperInvariant();

            if (FTrace.HasListeners)
            {
                FTrace.WriteLine(StringExt.F("{0,-15}-> {1,-30} {2,-35} {3}", Table.Name, sSection, sEntry, cResult), "IniFile");
            }
        }

        /// <summary>
        /// With trimmed false the stored padding is kept; GetLargeString relies on this to join its
        /// parts without losing spaces where they meet.
        /// </summary>
        public virtual string GetString(string sSection, string sEntry, bool cached, bool trimmed)
        {
            return Get(sSection, sEntry, cached, trimmed).Value;
        }

        /// <summary>
        /// Concatenates the WAARDE of consecutive records with the same key, bypassing the cache,
        /// and decodes the result from Base64. The loop stops at the first chunk shorter than 250
        /// after TrimEnd; a 600-character string stored as 250, 250 and 100 is read in three steps.
        /// A record blanked with 250 spaces trims to length 0 and so ends the read. When nothing is
        /// found, an empty string decodes to an empty array.
        /// </summary>
        public virtual byte[] GetBytes(string sSection, string sEntry)
        {
            using (_lock.Enter())
            {
                sSection = sSection.Trim().ToUpperInvariant();
                sEntry = sEntry.Trim().ToUpperInvariant();

                string cResult = "";

                // open indien dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                bool firstCall = true;
                string nPart = "";

                while (SeekMultipleEntry(sSection, sEntry, firstCall))
                {
                    firstCall = false;
                    nPart = oDBServer.FieldGetC("WAARDE").TrimEnd();
                    cResult += nPart;

                    if (nPart.Length != 250)
                    {
                        break;
                    }
                }

                return Convert.FromBase64String(cResult);
            }
        }

        /// <summary>
        /// Uses the cached uppercase copy, so repeated calls on a cached entry uppercase the value
        /// only once.
        /// </summary>
        public virtual string GetStringUpper(string sSection, string sEntry)
        {
            return Get(sSection, sEntry, true, true).Upper;
        }

        #endregion GET Methods

        #region WRITE Methods
        /// <summary>
        /// ON and OFF are the exact words GetBool tests for.
        /// </summary>
        public void WriteBool(string sSection, string sEntry, bool Waarde)
        {
            string s = Waarde ? "ON" : "OFF";
            WriteString(sSection, sEntry, s);
        }
        /// <summary>
        /// Null is written as an empty string, which GetBoolNull reads back as its default.
        /// </summary>
        public void WriteBoolNull(string sSection, string sEntry, bool? Waarde)
        {
            string s = Waarde.HasValue ? (Waarde.Value ? "ON" : "OFF") : "";
            WriteString(sSection, sEntry, s);
        }

        /// <summary>
        /// Stored as 1 or 0, the values GetTrueFalse compares against.
        /// </summary>
        public void WriteTrueFalse(string sSection, string sEntry, bool val)
        {
            WriteInt(sSection, sEntry, val ? 1 : 0);
        }

        public void WriteInt(string sSection, string sEntry, int nInt)
        {
            WriteString(sSection, sEntry, nInt.ToString());
        }

        /// <summary>
        /// Formatted with the current culture, as GetDouble's default text is.
        /// </summary>
        public void WriteDouble(string sSection, string sEntry, double nDouble)
        {
            WriteString(sSection, sEntry, nDouble.ToString());
        }

        public void WriteLong(string section, string entry, long longValue)
        {
            WriteString(section, entry, longValue.ToString());
        }

        /// <summary>
        /// Joined with ';', the separator every array reader splits on, so an element containing
        /// ';' reads back as several elements.
        /// </summary>
        public void WriteStringArray(string sSection, string sEntry, string[] sString, bool allowTrim = true)
        {
            WriteString(sSection, sEntry, string.Join(";", sString), false, allowTrim);
        }

        /// <summary>
        /// Enums are stored as their int values, as GetEnumArray expects.
        /// </summary>
        public void WriteEnumArray<T>(string sSection, string sEntry, T[] enumArray) where T : struct, Enum
        {
            WriteIntArray(sSection, sEntry, enumArray.Select(i => Convert.ToInt32(i)).ToArray());
        }

        public void WriteIntArray(string sSection, string sEntry, int[] intArray)
        {
            string[] cString = new string[intArray.Length];

            for (var i = 0; i <= intArray.Length - 1; i++)
            {
                cString[i] = intArray[i].ToString();
            }

            WriteStringArray(sSection, sEntry, cString);
        }

        public void WriteIntCollection(string sSection, string sEntry, IntCollection intColl)
        {
            string[] cString = new string[intColl.Count];

            for (var i = 0; i <= intColl.Count - 1; i++)
            {
                cString[i] = intColl[i].ToString();
            }

            WriteStringArray(sSection, sEntry, cString);
        }

        public void WriteList(string section, string entry, List<string> list)
        {
            WriteStringArray(section, entry, list.ToArray());
        }

        public virtual void WriteString(string sSection, string sEntry, string sString)
        {
            WriteString(sSection, sEntry, sString, false);
        }

        /// <summary>
        /// Values longer than 250 characters are stored as parts named entry_0, entry_1 and so on,
        /// and the main entry holds "SPLIT_VALUE:n". A 600-character value gives 3 parts of 250,
        /// 250 and 100. A 500-character value also gives 3 parts, the last one empty, because 500 /
        /// 250 + 1 = 3. Values up to 250 characters are written directly.
        /// </summary>
        public void WriteLargeString(string sSection, string sEntry, string sString)
        {
            // Eerst eventuele LargeString weghalen zodat deze niet dan niet goed gelezen worden.
            EmptyLargeString(sSection, sEntry);
            int cbSize = 250; // Grootte max DBF string
            int nFields = 1; // Nummer van velden dat opgegeven gaat worden
            List<string> cFields = new List<string>();

            int cLen = sString.Length;
            if (cLen > 250)
            {
                // Integer division, so the count is the number of whole 250-character blocks plus
                // one.
                nFields = (cLen / cbSize) + 1; // Nummer van velden dat opgegeven gaat worden
            }

            if (nFields > 1)
            {
                for (var i = 0; i < nFields; i++)
                {
                    // Every part but the last is a full 250 characters; the last takes what
                    // remains after i * 250.
                    var fieldLen = i + 1 < nFields ? cbSize : cLen - (i * cbSize);
                    // Parts are written with trimming off, so spaces inside the value survive the
                    // split.
                    WriteString(sSection, sEntry + "_" + i.ToString(), sString.Substring(i * cbSize, fieldLen), false, false);
                }
                WriteString(sSection, sEntry, "SPLIT_VALUE:" + nFields.ToString());
            }
            else
            {
                WriteString(sSection, sEntry, sString);
            }
        }
        /// <summary>
        /// Blanks the numbered parts named by an existing SPLIT_VALUE marker, reading the main
        /// entry past the cache. The part records stay in the table with an empty value. If the
        /// count does not parse, TryParse sets it to 0 and no parts are cleared.
        /// </summary>
        private void EmptyLargeString(string sSection, string sEntry)
        {
            var nFields = 1;
            string cResult = GetString(sSection, sEntry, false);
            if (cResult.StartsWith("SPLIT_VALUE:"))
            {
                cResult = cResult.Replace("SPLIT_VALUE:", "");
                int.TryParse(cResult, out nFields);
                for (var i = 0; i < nFields; i++)
                {
                    WriteString(sSection, sEntry + "_" + i.ToString(), "");
                }
            }
        }
        /// <summary>
        /// Reads the main entry past the cache; a SPLIT_VALUE marker makes it join entry_0 to
        /// entry_n-1, read untrimmed. A count that does not parse becomes 0 and the result is an
        /// empty string.
        /// </summary>
        public string GetLargeString(string sSection, string sEntry)
        {
            string cResult = "";
            var nFields = 1;
            string cInput = GetString(sSection, sEntry, false);
            if (cInput.StartsWith("SPLIT_VALUE:"))
            {
                cInput = cInput.Replace("SPLIT_VALUE:", "");
                int.TryParse(cInput, out nFields);
                for (var i = 0; i < nFields; i++)
                {
                    cResult += GetString(sSection, sEntry + "_" + i.ToString(), false, false);
                }
                // The pieces are read untrimmed, so spaces where they meet are kept. The last piece
                // comes back padded to the field width, so trailing spaces are dropped.
                cResult = cResult.TrimEnd();
            }
            else
            {
                cResult = cInput;
            }
            return cResult;
        }

        /// <summary>
        /// Normalises the key to trimmed uppercase, trims the value according to allowTrim and
        /// trimEndOnly, and updates the cache before touching the table. It then rewrites the found
        /// record or appends a new one, unlocks, commits, and reports a changed value to the global
        /// hook.
        /// </summary>
        public virtual void WriteString(string sSection, string sEntry, string newValue, bool trimEndOnly, bool allowTrim = true)
        {
            using (_lock.Enter())
            {
                sSection = sSection.Trim().ToUpperInvariant();
                sEntry = sEntry.Trim().ToUpperInvariant();

                if (allowTrim)
                {
                    newValue = trimEndOnly ? newValue.TrimEnd() : newValue.Trim();
                }
                if (m_caching)
                {
                    if (preloaded)
                    {
                        // After Preload the cache is kept complete by storing the new value,
                        // without one trailing backslash as Get would return it; without Preload
                        // the entry is removed so the next cached read seeks the table.
                        var cResult = (newValue.EndsWith("\\")) ? newValue.Substring(0, newValue.Length - 1) : newValue;

                        CacheTable[new StringPairTupleCaseInsensitive(sSection, sEntry)] = new StringAndUpper(cResult);
                    }
                    else
                    {
                        CacheTable.Remove(new StringPairTupleCaseInsensitive(sSection, sEntry));
                    }
                }

                // open indien dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                var cOld = "";
                // Zoek entry
                if (SeekEntry(sSection, sEntry))
                {
                    //nog eens ophalen dan worden de trailing spaces weggehaald en kan er oneindige herhaling optreden
                    cOld = oDBServer.FieldGetC("WAARDE").Trim();
                    // The new value is only stored when the record lock is obtained.
                    if (oDBServer.RLock())
                    {
                        // Gevonden
                        oDBServer.FieldPut("WAARDE", newValue);
                    }
                }
                else if (GetNewEntry())
                {
                    // niet gevonden dan opnemen
                    oDBServer.FieldPut("SECTIE", sSection);
                    oDBServer.FieldPut("ITEM", sEntry);
                    oDBServer.FieldPut("WAARDE", newValue);
                }
                // Unlock and Commit run on every path, whether a record was updated, appended or
                // neither.
                oDBServer.Unlock();
                oDBServer.Commit();

                // ter voorkoming van ontzettend heel veel logregels
                if (cOld != newValue && (cOld != null || newValue != null || !cOld.Equals(newValue)))
                {
                    var inifile = cFileName;
                    if (FPath.IsAbsoluteFilePath(inifile))
                    {
                        inifile = FPath.GetAbsoluteFilePath(inifile);
                    }

                    // The hook gets the file's base name and, through GetIniOfUser, the name of
                    // the folder that holds it.
                    var cURIBestand = Path.GetFileNameWithoutExtension(inifile);
                    var iniOfUser = GetIniOfUser(cURIBestand, inifile);
                    var cProgram = this.Omschrijving;
                    var cOmschrijving = this.Opmerking;
                    Ads.GlobalSettings.WriteStringIniFile?.Invoke(cURIBestand, sSection, sEntry, cOld, newValue, iniOfUser, inifile, cProgram,
                        cOmschrijving);
                }
            }
        }

        /// <summary>
        /// For any file other than FSSYSTEM, compared after trimming and uppercasing, returns the
        /// name of the folder that directly holds the file: "D:\DATA\U01\FS_PRINT.DBF" gives "U01".
        /// A path without a directory part yields "".
        /// </summary>
        public string GetIniOfUser(string ini, string fileName)
        {
            if (ini.Trim().ToUpperInvariant() != "FSSYSTEM")
            {
                var folders = Path.GetDirectoryName(fileName).Split('\\', '/');
                return folders[folders.Length - 1];
            }
            return "";
        }

        /// <summary>
        /// Stores a trimmed value over several records that share the same section and item, one
        /// per 250-character chunk; 600 characters take 3 records. Existing records for the key are
        /// reused in table order until one is missing, after which the remaining chunks are
        /// appended. If every chunk reused a record, leftover later records are blanked. An empty
        /// value gives zero chunks, so no record is rewritten.
        /// </summary>
        public void WriteMultiString(string sSection, string sEntry, string sString)
        {
            using (_lock.Enter())
            {
                sSection = sSection.Trim().ToUpperInvariant();
                sEntry = sEntry.Trim().ToUpperInvariant();
                sString = sString.Trim();

                //open ini indien dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                // Ceiling division, so 500 characters give 2 chunks and 501 give 3.
                int nFields = ((int)Math.Ceiling((double)sString.Length / 250)); // Nummer van velden dat opgegeven gaat worden
                var newEntry = true;
                for (var i = 0; i <= nFields - 1; i++)
                {
                    //indien gevonden dan opnieuw opnemen
                    if (newEntry && SeekMultipleEntry(sSection, sEntry, i == 0))
                    {
                        if (oDBServer.RLock())
                        {
                            // Each chunk is taken with SubStr starting at i * 250.
                            oDBServer.FieldPut("WAARDE", sString.SubStr(i * 250, ((i + 1) * 250)));

                        }
                    }
                    else
                    {
                        //niet gevonden dan opnemen
                        if (GetNewEntry())
                        {
                            newEntry = false;

                            oDBServer.FieldPut("SECTIE", sSection);
                            oDBServer.FieldPut("ITEM", sEntry);
                            oDBServer.FieldPut("WAARDE", sString.SubStr(i * 250, ((i + 1) * 250)));
                        }
                    }

                }
                if (newEntry)
                {
                    //Ruim eventuele overtollige regels op.
                    while (SeekMultipleEntry(sSection, sEntry, false))
                    {
                        if (oDBServer.RLock())
                        {
                            // Leftover records get 250 spaces rather than being removed; GetBytes
                            // trims such a record to length 0 and stops reading there.
                            oDBServer.FieldPut("WAARDE", "".PadLeft(250));
                        }
                    }
                }


                oDBServer.Unlock();
                oDBServer.Commit();
            }
        }

        /// <summary>
        /// With TabelGoTop set, applies an AOF filter on the exact padded key, goes to the top,
        /// scans for a match and clears the filter again. Without it, skips one record from the
        /// current position and walks on unfiltered until the next matching record or Eof. The
        /// comparison is exact and case-sensitive, so callers pass uppercased keys; null arguments
        /// return false.
        /// </summary>
        private bool SeekMultipleEntry(string sSec, string sEnt, bool TabelGoTop)
        {
            string sSecEven = null;
            string sEntEven = null;
            string sSecOutput = "";
            string sEntOutput = "";
            var bMatched = false;

            if (sSec != null && sEnt != null)
            {
                sSecEven = sSec;
                sEntEven = sEnt;
                if (TabelGoTop)
                {
                   // Both keys are padded to 30, the column width set by CreateNewIniFile, so the
                   // filter compares against the stored padded values.
                   oDBServer.SetFilterAOF($"SECTIE == '{sSec.PadRight(30)}' AND ITEM == '{sEnt.PadRight(30)}'");

                    oDBServer.GoTop();
                }
                else
                {
                    oDBServer.Skip();
                }

                while (!(oDBServer.Eof))
                {
                    sSecOutput = oDBServer.FieldGetC("SECTIE").TrimEnd();
                    sEntOutput = oDBServer.FieldGetC("ITEM").TrimEnd();

                    if (sSec != null && sEnt != null && sSecOutput == sSecEven && sEntOutput == sEntEven)
                    {
                        bMatched = true;
                        break;
                    }
                    else
                    {
                        oDBServer.Skip(1);
                    }
                }
                if (TabelGoTop)
                {
                    oDBServer.ClearFilterAOF();
                }
            }

            return bMatched;
        }

        /// <summary>
        /// Encodes the bytes as Base64 and stores the text with the same reuse, append and blanking
        /// steps as WriteMultiString. A 400-byte array gives 536 Base64 characters, stored in 3
        /// records of 250, 250 and 36.
        /// </summary>
        public virtual void WriteBytes(string sSection, string sEntry, byte[] sBytes)
        {
            using (_lock.Enter())
            {
                string sSecEven = null;
                string sEntEven = null;
                string sBase64 = "";

                sSecEven = sSection.Trim().ToUpperInvariant();
                sEntEven = sEntry.Trim().ToUpperInvariant();
                sBase64 = Convert.ToBase64String(sBytes);

                //open ini indien dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                int nFields = (int)Math.Ceiling(sBase64.Length / 250d); // Nummer van velden dat opgegeven gaat worden
                // An empty array encodes to an empty string; forcing one chunk still writes a
                // record, so GetBytes finds a short chunk and returns an empty array.
                if (nFields == 0)
                {
                    nFields = 1;
                }

                var newEntry = true;
                for (var i = 0; i <= nFields - 1; i++)
                {
                    //indien gevonden dan opnieuw opnemen
                    if (newEntry && SeekMultipleEntry(sSecEven, sEntEven, i == 0))
                    {
                        if (oDBServer.RLock())
                        {
                            oDBServer.FieldPut("WAARDE", sBase64.SubStr(i * 250, ((i + 1) * 250)));

                        }
                    }
                    else
                    {
                        //niet gevonden dan opnemen
                        if (GetNewEntry())
                        {
                            newEntry = false;

                            oDBServer.FieldPut("SECTIE", sSecEven);
                            oDBServer.FieldPut("ITEM", sEntEven);
                            oDBServer.FieldPut("WAARDE", sBase64.SubStr(i * 250, ((i + 1) * 250)));
                        }
                    }
                }
                if (newEntry)
                {
                    //Ruim eventuele overtollige regels op.
                    while (SeekMultipleEntry(sSecEven, sEntEven, false))
                    {
                        if (oDBServer.RLock())
                        {
                            oDBServer.FieldPut("WAARDE", "".PadLeft(250));
                        }
                    }
                }


                oDBServer.Unlock();
                oDBServer.Commit();
            }
        }
        #endregion WRITE Methods

        #region INI-FILE METHODS
        /// <summary>
        /// flush the cache
        /// </summary>
        public virtual void Flush()
        {
            using (_lock.Enter())
            {
                oDBServer.Flush();
            }
        }

        /// <summary>
        /// Execute the action and then flush the IniFile.
        /// </summary>
        /// <param name="action"></param>
        public void Flushed(Action action)
        {
            try
            {
                action();
            }
            finally
            {
                Flush();
            }
        }

        /// <summary>
        /// herlaad 'active record'
        /// </summary>
        public void Refresh()
        {
            using (_lock.Enter())
            {
                oDBServer.RefreshRecord();
            }
        }

        /// <summary>
        /// Callers only write SECTIE, ITEM and WAARDE when Append reports success.
        /// </summary>
        private bool GetNewEntry()
        {
            return oDBServer.Append();
        }
        /// <summary>
        /// sluit ini file
        /// </summary>
        public virtual void Close()
        {
            using (_lock.Enter())
            {
                if (oDBServer.Used)
                {
                    oDBServer.Close();
                }
            }
        }
        /// <summary>
        /// Vraagt de complete sectie en geeft deze terug in een collection
        /// </summary>
        /// <param name="sSection">
        /// sectie
        /// </param>
        /// <returns>
        /// A class that may hold a collection of values.
        /// </returns>
        public ArrayList GetSection(string sSection)
        {
            using (_lock.Enter())
            {
                ArrayList aList = new ArrayList(0);
                string cSearch = "";
                cSearch = sSection.Trim().ToUpperInvariant();

                //open ini indten dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                oDBServer.GoTop();

                while (!(oDBServer.Eof))
                {
                    if (oDBServer.FieldGet("SECTIE").ToString().TrimEnd() == cSearch)
                    {
                        aList.Add(new object[] { oDBServer.FieldGetC("ITEM"), oDBServer.FieldGetC("WAARDE") });
                    }

                    oDBServer.Skip(1);
                }
                return aList;
            }
        }

        /// <summary>
        /// Walks the whole table past the cache and the index, with a case-insensitive ITEM match.
        /// Because the scan does not stop, the last matching record wins; no match returns "".
        /// </summary>
        public string Getwaarde(string sSection, string item)
        {
            using (_lock.Enter())
            {
                string cSearch = "";
                string cWaarde = "";
                cSearch = sSection.Trim().ToUpperInvariant();
                //open ini indten dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                oDBServer.GoTop();

                while (!oDBServer.Eof)
                {
                    if (oDBServer.FieldGet("SECTIE").ToString().TrimEnd() == cSearch && oDBServer.FieldGetC("ITEM").ToString().ToUpperInvariant().TrimEnd() == item.ToUpperInvariant().Trim())
                    {
                        cWaarde = oDBServer.FieldGetC("WAARDE").Trim();
                    }

                    oDBServer.Skip(1);
                }
                return cWaarde;
            }
        }

        /// <summary>
        /// With an active order it seeks the 30-padded section and item through the index;
        /// otherwise it scans from the top for an exact match of the trimmed columns. On success
        /// the cursor stays on the found record for the caller's FieldGet or FieldPut.
        /// </summary>
        public virtual bool SeekEntry(string sSec, string sEnt)
        {
            var bMatched = false;
            using (_lock.Enter())
            {
                if (sSec != null && sEnt != null)
                {
                    if (oDBServer.HasOrder())
                    {
                        return oDBServer.Seek(new object[] { "SECTIE", sSec.PadRight(30), "ITEM", sEnt.PadRight(30) });
                    }
                    else
                    {
                        oDBServer.GoTop();
                        while (!(oDBServer.Eof))
                        {
                            string sEntOutput = oDBServer.FieldGetC("ITEM").TrimEnd();
                            string sSecOutput = oDBServer.FieldGetC("SECTIE").TrimEnd();

                            if (sEntOutput == sEnt && sSecOutput == sSec)
                            {
                                bMatched = true;
                                break;
                            }
                            else
                            {
                                oDBServer.Skip(1);
                            }
                        }
                    }
                }
            }
            return bMatched;
        }
        #endregion INI-FILE METHODS

        #region PROPS
        /// <summary>
        /// Returns table to work on.
        /// </summary>
        /// <value>DbTable.</value>
        public DbTable Table
        {
            get { return oDBServer; }
        }

        /// <summary>
        /// Turning caching on does not preload. While it is off, Get ignores the cache and
        /// WriteString neither updates nor removes entries, so entries kept from before are used
        /// again once it is turned back on.
        /// </summary>
        public bool Caching
        {
            get { return m_caching; }
            set { m_caching = value; }
        }

        /// <summary>
        /// Clears the Section with given name.
        /// If does not exist no error.
        /// </summary>
        /// <param name="section">Name of section to clear.</param>
        public void ClearSection(string section)
        {
            using (_lock.Enter())
            {
                // open ini indien dat nog niet gedaan is
                if (!oDBServer.Used)
                {
                    oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                }

                oDBServer.GoTop();
                int iRemoved = 1;

                while (!(oDBServer.Eof))
                {
                    // The stored SECTIE is compared after TrimEnd against the trimmed, uppercased
                    // argument, so the match is exact on the uppercase form.
                    if (oDBServer.FieldGet("SECTIE").ToString().TrimEnd() == section.Trim().ToUpperInvariant())
                    {
                        // The record is blanked in place, as WriteMultiString does, so the scan keeps
                        // its position; the cache follows as in WriteString.
                        var key = new StringPairTupleCaseInsensitive(section.Trim(), oDBServer.FieldGetC("ITEM").Trim());
                        if (m_caching && preloaded)
                        {
                            CacheTable[key] = new StringAndUpper("");
                        }
                        else
                        {
                            CacheTable.Remove(key);
                        }
                        if (oDBServer.RLock())
                        {
                            oDBServer.FieldPut("WAARDE", "");
                        }
                        iRemoved++;
                    }
                    oDBServer.Skip();
                }
                oDBServer.Unlock();
                oDBServer.Commit();
            }
        }

        /// <summary>
        /// Acts only when RuntimeGuards.IsDebug is set; it deletes every record outside DIRECTORIES
        /// that has a non-blank ITEM, without touching the cache or committing.
        /// </summary>
        public void ClearAllExceptDataDirectory()
        {
            if (RuntimeGuards.IsDebug)
            {
                using (_lock.Enter())
                {
                    // open ini indien dat nog niet gedaan is
                    if (!oDBServer.Used)
                    {
                        oDBServer = FS_Main2.oAX.AdsRemote.OpenTable(cFileName, readOnly: true);
                    }

                    oDBServer.GoTop();
                    int iRemoved = 1;

                    while (!(oDBServer.Eof))
                    {
                        if (oDBServer.FieldGet("SECTIE").ToString().TrimEnd() != "DIRECTORIES" && oDBServer.FieldGet("ITEM").ToString().TrimEnd() != "")
                        {
                            oDBServer.Delete();
                            iRemoved++;
                        }
                        oDBServer.Skip();
                    }
                }
            }
        }
        #endregion PROPS

        /// <summary>
        /// Turns caching on first, so the value is always stored; it goes into the cache as given,
        /// without the trimming or backslash removal Get applies.
        /// </summary>
        public void SetCachedString(string sSection, string sEntry, string cResult)
        {
            Caching = true;
            if (m_caching)
            {
                using (_lock.Enter())
                {
                    CacheTable[new StringPairTupleCaseInsensitive(sSection.Trim(), sEntry.Trim())] = new StringAndUpper(cResult);
                }
            }
        }
    }
}
