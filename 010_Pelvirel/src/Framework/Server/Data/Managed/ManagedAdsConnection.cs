/*
 * Serves tables straight from .adt and .dbf files in a data folder, in place of a database server
 * connection. Most connection members do nothing or return fixed answers: no transactions, no
 * active users, no open-table list, and the connection always reports itself as alive. Opening a
 * table turns a name into a file path, picks a table class by file extension and wraps it in
 * ManagedAdsTable. Creating a table resolves a path, optionally deletes an existing file and its
 * sidecars, and writes the new file, with DBF fields first normalized in name, type and length. It
 * then opens the new file the same way an existing table is opened.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using Pelvirel.Framework.Core.Diagnostiek;
using Pelvirel.Framework.Core.IO;
using Pelvirel.Server;

namespace Pelvirel.Framework.Server.Data.Managed;

public sealed partial class ManagedAdsConnection : IDbConnectionLocal, IDbConnection, IDbIsamConnection, IDisposable
{
    /// <summary>
    /// Kept as passed in so OpenNewConnection can build a new connection that normalizes the path
    /// again in the same way.
    /// </summary>
    private readonly string originalDataPath;
    /// <summary>
    /// Ends with the directory separator unless empty; table paths and the unique database id are
    /// derived from it.
    /// </summary>
    private readonly string normalizedDataPath;

    internal ManagedAdsConnection(string dataPath)
    {
        // Null, empty and whitespace-only paths are all rejected here, before normalization could
        // turn them into an empty folder.
        if (string.IsNullOrWhiteSpace(dataPath))
            throw new ArgumentException("A valid data path is required.", nameof(dataPath));

        originalDataPath = dataPath;
        normalizedDataPath = NormalizeDataPath(dataPath);
    }

    public IDbConnectionPool ?Pool { get; set; }

    public string DataPath => normalizedDataPath;

    public bool FHISBAK_ENABLED { get; set; }

    /// <summary>
    /// There is no native handle behind this connection, so a zero pointer is returned.
    /// </summary>
    public IntPtr Handle => IntPtr.Zero;

    public bool InTransaction => false;

    public string ?UserId { get; set; }

    public bool ContainsIniTables => false;

    public AdsServerType ServerType => AdsServerType.LocalServer;

    public IsamFilterBuilder ?IsamFilterBuilder => null;

    /// <summary>
    /// Raised only through OnRecordCommitted; nothing in this class calls that method itself.
    /// </summary>
    public event DbConnection.RecordCommittedEventHandler ?RecordCommitted;

    public void AdsRoundTrip()
    {
    }

    public void ClearCallback()
    {
    }

    public void Close()
    {
    }

    /// <summary>
    /// An existing file is opened as it is unless overwrite is set, so the fields argument then has
    /// no effect on its layout.
    /// </summary>
    public DbTable CreateFreeTable(string filename, AdsField[] fields, bool overwrite)
    {
        if (fields == null)
            throw new ArgumentNullException(nameof(fields));

        string path = ResolveCreateTablePath(filename);
        if (File.Exists(path))
        {
            if (!overwrite)
                return OpenManagedTable(path);

            // The sidecars share the table's base name and are removed too, so memo and index
            // files of the old table do not stay next to the new one.
            File.Delete(path);
            DeleteSidecars(path);
        }

        // The extension is compared case-insensitively; a name given without one has already
        // received ".dbf" from ResolveCreateTablePath.
        switch (Path.GetExtension(path).ToUpperInvariant())
        {
            case ".ADT":
                CreateAdtFreeTable(path, fields);
                break;
            case ".DBF":
                // Only DBF creation normalizes the fields; an ADT table receives the fields
                // exactly as the caller passed them.
                CreateDbfFreeTable(path, NormalizeDbfFieldsForCreate(fields));
                break;
            default:
                throw new NotSupportedException("Managed table creation currently only handles .adt and .dbf files.");
        }

        return OpenManagedTable(path);
    }

    public void Disconnect()
    {
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// The action simply runs at once on the calling thread, with no extra handling around it.
    /// </summary>
    public void ExcludeDiagnose(Action action)
    {
        action();
    }

    public bool ExistsIni(string pathUserIni)
        => File.Exists(pathUserIni);

    public bool Flush()
        => true;

    public IList<ActiveDbUser> GetActiveUsers(string path)
        => Array.Empty<ActiveDbUser>();

    /// <summary>
    /// Both explicit interface versions also report no active users, as this connection keeps no
    /// user sessions.
    /// </summary>
    IReadOnlyList<ActiveDbUser> IDbConnection.GetActiveUsers(string path)
        => Array.Empty<ActiveDbUser>();

    IReadOnlyList<IDbActiveUser> IDbIsamConnection.GetActiveUsers()
        => Array.Empty<IDbActiveUser>();

    public IEnumerable<DbTable> GetAllOpenTables()
        => Enumerable.Empty<DbTable>();

    /// <summary>
    /// Searches the folder and all subfolders for files named iniid plus ".DBF", returning full
    /// paths.
    /// </summary>
    public IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
        => Directory.GetFiles(cIniFilePath, iniid + ".DBF", SearchOption.AllDirectories);

    public string GetServerNaam()
        => "Managed free-table connection";

    public IDbConnection GetUndecoratedConnection()
        => this;

    /// <summary>
    /// Upper-casing makes two connections on the same folder give the same id even when the path
    /// was typed in another case.
    /// </summary>
    public string GetUniqueDatabaseId()
        => normalizedDataPath.ToUpperInvariant();

    public bool HasAutoBackup()
        => false;

    public bool IsConnected()
        => true;

    public bool IsConnectionAlive()
        => true;

    public bool IsPostgres()
        => false;

    public bool IsSuperUser()
        => false;

    public void OnRecordCommitted(DbTable table)
        => RecordCommitted?.Invoke(this, new DbConnection.RecordCommittedEventArgs(table));

    public DbTable OpenBackupTable(string uFile)
        => OpenTableAbs(uFile, false, false);

    public AdsCacheTable OpenCacheTable(string tableName)
        => new(OpenTable(tableName));

    /// <summary>
    /// The shared and read-only flags have no effect on how the file is opened, since OpenTable
    /// ignores the shared flag.
    /// </summary>
    public AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
        => new(OpenTable(tableName, lSharedMode));

    public AdsCacheTable OpenCacheTable(DbTable table)
        => new(table);

    public DbTable OpenFastTable(string tableName)
        => OpenTable(tableName);

    public DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
        => OpenTable(tableName, lSharedMode);

    public IDbConnection OpenNewConnection()
        => new ManagedAdsConnection(originalDataPath);

    public DbTable OpenTable(Enum tableName)
        => OpenTable(tableName.ToString());

    public T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new()
    {
        var table = new T();
        // The table name is the simple class name of T, resolved under the data folder like any
        // other name; the opened table becomes the inner table of the new T.
        table.SetDecorated(OpenTable(typeof(T).Name));
        return table;
    }

    public T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new()
    {
        var table = new T();
        table.SetDecorated(OpenTable(typeof(T).Name, lSharedMode));
        return table;
    }

    public DbTable OpenTable(string tableName)
        => OpenTable(tableName, true);

    public DbTable OpenTable(Enum tableName, bool sharedmode)
        => OpenTable(tableName.ToString(), sharedmode);

    /// <summary>
    /// The shared flag is accepted for the interface but not used when opening.
    /// </summary>
    public DbTable OpenTable(string tableName, bool lSharedMode)
        => OpenManagedTable(ResolveTablePath(tableName));

    public DbTable OpenTableAbs(string tableName)
        => OpenTableAbs(tableName, true);

    public DbTable OpenTableAbs(string tableName, bool lSharedMode)
        => OpenTableAbs(tableName, lSharedMode, false);

    public DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode)
    {
        // A relative name is resolved against the process's current directory by Path.GetFullPath,
        // not against the data folder.
        var fullPath = FPath.IsAbsoluteFilePath(tableName) ? FPath.GetAbsoluteFilePath(tableName) : Path.GetFullPath(tableName);
        return OpenManagedTable(fullPath);
    }

    public DbTable OpenTableWithRetry(string tablefile, bool shared)
        => OpenTableAbs(tablefile, shared, false);

    public void Reconnect()
    {
    }

    public void RegisterCallback(Func<ushort, uint, uint>? onProgressCancel)
    {
    }

    public void ResetCacheAllTables()
    {
    }

    public void SetApplicationID(string applicatieNaam, string user)
    {
    }

    public void SetCachedOpenTables(int aantalGecachteTabellen)
    {
    }

    public void WriteDebugInfo()
    {
    }

    private DbTable OpenManagedTable(string path)
    {
        // Any name ResolveTablePath could not match to an existing .adt or .dbf file ends here as
        // a FileNotFoundException carrying the path.
        if (!File.Exists(path))
            throw new FileNotFoundException("Managed free table was not found.", path);

        // The extension alone decides the table class; a file with any other extension is refused
        // even though it exists.
        DbTable decorated = Path.GetExtension(path).ToUpperInvariant() switch
        {
            ".ADT" => new ManagedAdtDbTable(path, this),
            ".DBF" => new DbfDbTable(path, this),
            _ => throw new NotSupportedException("Managed free-table support currently only handles .adt and .dbf files.")
        };

        // Every table is wrapped, so callers get the same outer type whichever file format lies
        // underneath.
        return new ManagedAdsTable(decorated);
    }

    private string ResolveTablePath(string tableName)
    {
        if (string.IsNullOrWhiteSpace(tableName))
            throw new ArgumentException("A valid table name is required.", nameof(tableName));

        string candidate;
        // A name that does not already start with the data folder is treated as a file
        // name. An absolute path is used as it is; otherwise the name is put under the data
        // folder. A name that already starts with the data folder is used as it stands.
        if (!tableName.StartsWith(normalizedDataPath, StringComparison.OrdinalIgnoreCase))
        {
            // With an empty data path the plain name stays relative and so resolves against the
            // current directory.
            candidate = FPath.IsAbsoluteFilePath(tableName) ? FPath.GetAbsoluteFilePath(tableName) : Path.IsPathFullyQualified(tableName) ? tableName : normalizedDataPath + tableName;
        }
        else
        {
            candidate = tableName;
        }

        // A name with an extension is returned without checking that the file exists;
        // OpenManagedTable does that check.
        if (Path.HasExtension(candidate))
            return candidate;

        // Without an extension .adt is tried first, so with data path "C:\data\" and name "KLANT"
        // the file "C:\data\KLANT.adt" wins over "C:\data\KLANT.dbf" when both exist.
        var adtPath = candidate + ".adt";
        if (File.Exists(adtPath))
            return adtPath;

        var dbfPath = candidate + ".dbf";
        if (File.Exists(dbfPath))
            return dbfPath;

        return candidate;
    }

    private string ResolveCreateTablePath(string tableName)
    {
        if (string.IsNullOrWhiteSpace(tableName))
            throw new ArgumentException("A valid table name is required.", nameof(tableName));

        // Unlike ResolveTablePath this joins with Path.Combine and does not test whether the name
        // already starts with the data folder.
        var candidate = FPath.IsAbsoluteFilePath(tableName)
            ? FPath.GetAbsoluteFilePath(tableName)
            : Path.Combine(normalizedDataPath, tableName);

        // A name without an extension becomes a DBF, so "KLANT" creates "KLANT.dbf" in the data
        // folder.
        if (!Path.HasExtension(candidate))
            candidate += ".dbf";

        return candidate;
    }

    private static void DeleteSidecars(string path)
    {
        foreach (var extension in new[] { ".adm", ".adi", ".fpt", ".dbt", ".cdx" })
        {
            var sidecar = Path.ChangeExtension(path, extension);
            if (File.Exists(sidecar))
                File.Delete(sidecar);
        }
    }

    /// <summary>
    /// Builds the DBF through the dBASE.NET library from fields that NormalizeDbfFieldsForCreate
    /// has already prepared.
    /// </summary>
    private static void CreateDbfFreeTable(string path, IReadOnlyList<AdsField> fields)
    {
        var dbf = new dBASE.NET.Dbf();

        foreach (var field in fields)
        {
            // The checked cast throws an OverflowException for a length above 65535, and decimals
            // above 255 are capped at 255.
            dbf.Fields.Add(new dBASE.NET.DbfField(
                ShortenDbfFieldName(field.FieldName),
                ToDbfFieldType(field.FieldType),
                checked((ushort)GetDbfFieldLength(field)),
                (byte)Math.Min((ushort)255, field.FieldDec)));
        }

        dbf.Write(path, default(dBASE.NET.DbfVersion));
    }

    private static void CreateAdtFreeTable(string path, IReadOnlyList<AdsField> fields)
    {
        AdtTableCreator.Create(path, fields);
    }

    /// <summary>
    /// Cuts a long name to its first 10 characters without checking whether another field already
    /// uses that name.
    /// </summary>
    private static string ShortenDbfFieldName(string fieldName)
    {
        if (string.IsNullOrWhiteSpace(fieldName))
            throw new ArgumentException("A valid field name is required.", nameof(fieldName));

        return fieldName.Length <= 10 ? fieldName : fieldName.Substring(0, 10);
    }

    /// <summary>
    /// Types with no direct DBF counterpart, such as timestamps, VarChar, Binary and Guid, are
    /// stored as Character; any type not listed throws NotSupportedException.
    /// </summary>
    private static dBASE.NET.DbfFieldType ToDbfFieldType(AdsFieldType fieldType)
        => fieldType switch
        {
            AdsFieldType.String or AdsFieldType.CiString => dBASE.NET.DbfFieldType.Character,
            AdsFieldType.Integer or AdsFieldType.ShortInt => dBASE.NET.DbfFieldType.Integer,
            AdsFieldType.Logical => dBASE.NET.DbfFieldType.Logical,
            AdsFieldType.Memo => dBASE.NET.DbfFieldType.Memo,
            AdsFieldType.Date => dBASE.NET.DbfFieldType.Date,
            AdsFieldType.TimeStamp or AdsFieldType.ModTime => dBASE.NET.DbfFieldType.Character,
            AdsFieldType.Double or AdsFieldType.Long or AdsFieldType.RowVersion or AdsFieldType.Money => dBASE.NET.DbfFieldType.Double,
            AdsFieldType.Numeric or AdsFieldType.AutoInc => dBASE.NET.DbfFieldType.Numeric,
            AdsFieldType.VarChar or AdsFieldType.Binary or AdsFieldType.Guid => dBASE.NET.DbfFieldType.Character,
            _ => throw new NotSupportedException($"Managed DBF creation does not yet support field type {fieldType}.")
        };

    /// <summary>
    /// A nonzero FieldLen always wins; the per-type defaults below apply only to a field whose
    /// length is zero.
    /// </summary>
    private static uint GetDbfFieldLength(AdsField field)
    {
        if (field.FieldLen > 0)
            return field.FieldLen;

        return field.FieldType switch
        {
            AdsFieldType.String or AdsFieldType.CiString => 10,
            AdsFieldType.Integer or AdsFieldType.ShortInt => 4,
            AdsFieldType.Logical => 1,
            AdsFieldType.Memo => 10,
            AdsFieldType.Date => 8,
            AdsFieldType.TimeStamp => 8,
            AdsFieldType.ModTime => 23,
            AdsFieldType.Double => 8,
            AdsFieldType.Long => 8,
            AdsFieldType.Numeric => 10,
            AdsFieldType.VarChar => 10,
            AdsFieldType.Binary => 10,
            AdsFieldType.AutoInc => 10,
            AdsFieldType.Money => 8,
            AdsFieldType.RowVersion => 8,
            AdsFieldType.Guid => 36,
            _ => throw new NotSupportedException($"Managed DBF creation does not yet support field type {field.FieldType}.")
        };
    }

    private static AdsField[] NormalizeDbfFieldsForCreate(IReadOnlyList<AdsField> fields)
    {
        var normalized = new List<AdsField>(fields.Count);
        HashSet<string>? shortenedFieldNames = null;

        // The set of shortened names is created lazily and shared across all fields of this one
        // call, so two long names with the same prefix get different suffixes.
        foreach (var original in fields)
        {
            var field = original;
            // Names are shortened before upper-casing; the set compares case-insensitively, so the
            // order of these two steps does not change which suffix is chosen.
            field.FieldName = ShortenDbfFieldNameLikeAce(field.FieldName, ref shortenedFieldNames);
            field.FieldName = field.FieldName.ToUpperInvariant();

            // For example an Integer field becomes Numeric of length 10, and a Double with 15
            // decimals becomes Numeric of length 31 with 4 decimals through the precision
            // adjustment in NormalizeAsNumeric.
            field = field.FieldType switch
            {
                AdsFieldType.String or AdsFieldType.VarChar or AdsFieldType.CiString => NormalizeAsCharacter(field),
                AdsFieldType.Binary => NormalizeAsCharacter(field),
                AdsFieldType.Date => NormalizeAsDate(field),
                AdsFieldType.Logical => NormalizeAsLogical(field),
                AdsFieldType.Memo => NormalizeAsMemo(field),
                // A double given no decimals (PostgreSQL's double precision has none) keeps its type,
                // a DBF Double, as a Long of length 8 does: as N(16,0) it lost its fraction.
                AdsFieldType.Double when field.FieldDec > 0 => NormalizeAsNumeric(field, 16, applyAceDoublePrecisionFix: true),
                AdsFieldType.Integer => NormalizeAsNumeric(field, 10),
                AdsFieldType.ShortInt => NormalizeAsNumeric(field, 5),
                AdsFieldType.TimeStamp or AdsFieldType.ModTime => NormalizeAsCharacter(field),
                AdsFieldType.AutoInc => NormalizeAsNumeric(field),
                AdsFieldType.RowVersion => NormalizeAsNumeric(field, 16, applyAceDoublePrecisionFix: true),
                AdsFieldType.Long => NormalizeLongForDbf(field),
                AdsFieldType.CurDouble or AdsFieldType.Money => NormalizeAsNumeric(field),
                AdsFieldType.Guid => NormalizeAsCharacter(field, forcedLength: 36),
                _ => field
            };

            if (field.FieldType == AdsFieldType.String && field.FieldLen == 0)
                continue;

            normalized.Add(field);
        }

        return normalized.ToArray();
    }

    /// <summary>
    /// Example: "OMSCHRIJVING" becomes "OMSCHRIJV0", the next long name with the same
    /// nine-character prefix becomes "OMSCHRIJV1"; an eleventh such name finds all suffixes 0 to 9
    /// taken and throws.
    /// </summary>
    private static string ShortenDbfFieldNameLikeAce(string fieldName, ref HashSet<string> ?shortenedFieldNames)
    {
        if (fieldName.Length <= 10)
            return fieldName;

        if (shortenedFieldNames == null)
            shortenedFieldNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        var prefix = fieldName.Substring(0, 9);
        for (var index = 0; index <= 9; index++)
        {
            var candidate = prefix + index;
            if (shortenedFieldNames.Add(candidate))
                return candidate;
        }

        throw new Exception($"No free shortened DBF field name available for {fieldName}.");
    }

    /// <summary>
    /// The length never drops below 1, and a forced length such as 36 for a Guid replaces whatever
    /// length the field had.
    /// </summary>
    private static AdsField NormalizeAsCharacter(AdsField field, uint ?forcedLength = null)
    {
        field.FieldType = AdsFieldType.String;
        field.FieldLen = Math.Max(forcedLength ?? field.FieldLen, 1u);
        field.FieldDec = 0;
        return field;
    }

    /// <summary>
    /// Only the length is set; the field type and decimals are left as they came in.
    /// </summary>
    private static AdsField NormalizeAsDate(AdsField field)
    {
        field.FieldLen = 8u;
        return field;
    }

    private static AdsField NormalizeAsLogical(AdsField field)
    {
        field.FieldLen = 1u;
        field.FieldDec = 0;
        return field;
    }

    /// <summary>
    /// Memo fields get a fixed length of 10 and no decimals, whatever length was requested.
    /// </summary>
    private static AdsField NormalizeAsMemo(AdsField field)
    {
        field.FieldLen = 10u;
        field.FieldDec = 0;
        return field;
    }

    /// <summary>
    /// A Long of length 8 stays a Long, which ToDbfFieldType writes as a DBF Double; any other
    /// length becomes Numeric with that same length.
    /// </summary>
    private static AdsField NormalizeLongForDbf(AdsField field)
    {
        if (field.FieldLen != 8u)
            return NormalizeAsNumeric(field);

        return field;
    }

    /// <summary>
    /// Without a forced length the field keeps its own length; decimals change only in the
    /// precision-adjustment case.
    /// </summary>
    private static AdsField NormalizeAsNumeric(
        AdsField field,
        uint ?forcedLength = null,
        bool applyAceDoublePrecisionFix = false)
    {
        field.FieldType = AdsFieldType.Numeric;

        if (forcedLength != null)
            field.FieldLen = forcedLength.Value;

        // Only exactly 15 decimals triggers this: length 16 becomes 31 and decimals drop to 4, so
        // the number keeps room for its integer digits.
        if (applyAceDoublePrecisionFix && field.FieldDec == 15)
        {
            field.FieldLen += 15u;
            field.FieldDec = 4;
        }

        return field;
    }

    private static string NormalizeDataPath(string dataPath)
    {
        // A path to an .add file stands for its folder. The result ends with the directory
        // separator ('\\' on Windows), so ResolveTablePath can join a table name by plain
        // concatenation. A path that yields no folder becomes an empty string.
        var normalized = dataPath.EndsWith(".add", StringComparison.InvariantCultureIgnoreCase)
            ? Path.GetDirectoryName(dataPath)
            : dataPath;

        // Example: "C:\data\app.add" becomes "C:\data\", and "C:\data" becomes "C:\data\" as well.
        normalized = string.IsNullOrWhiteSpace(normalized) ? string.Empty : normalized;
        if (normalized.Length > 0 && !normalized.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            normalized += Path.DirectorySeparatorChar;

        return normalized;
    }
}

/// <summary>
/// Adds no members of its own; it gives both file formats one common outer type built on
/// DecoratedDbTable.
/// </summary>
internal sealed class ManagedAdsTable : DecoratedDbTable
{
    internal ManagedAdsTable(DbTable decorated)
        : base(decorated)
    {
    }
}
