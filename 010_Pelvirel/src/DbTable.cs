namespace Pelvirel
{
    using System;
    using Convert = System.Convert;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.InteropServices;
    using System.Text;
    using Pelvirel.Data.Builders;
    using Pelvirel.Data.Common;
    using Pelvirel.Data.Meta;
    using Pelvirel.Domein;
    using Pelvirel.Framework.Core.Legacy;
    using Pelvirel.Framework.Server.Data;
    using CoreFString = Pelvirel.Framework.Core.Legacy.FString;
    using CoreDiagnostics = Pelvirel.Framework.Core.Legacy.Diagnostics;
    using MetaTable = Pelvirel.Data.Meta.Table;
    using MetaField = Pelvirel.Data.Meta.Field;

    public abstract class DbTable : IDbTable, IDisposable
    {
        /// <summary>
        /// Kan eventueel gebruikt worden als Oledb connectie lockt.
        /// </summary>
        public static int? LockRetryCount;

        /// <summary>
        /// als deze gezet wordt dan is dit de wachttijd in ms
        /// </summary>
        public static int? LockRetrySleep;

        /// <summary>
        /// Bepaalt of tabel al of niet in gebruik genomen kan worden. Nodig voor multi-threading.
        /// </summary>
        protected bool lUsed;

        protected AdsModifyFeedback feedback;

        public string openerStackTrace;

        internal static List<OpenTable> s_openTables = new List<OpenTable>();
        public static List<TableHandleAndName> LockedRecords = new List<TableHandleAndName>();

        public string AfwijkendeTabelNaam { get; set; }

        internal abstract int currentRecno { get; set; }

        /// <summary>
        /// Bestandsnaam zonder ":" en zonder ".ddf".
        /// </summary>
        /// <remarks>Is Name voor ADS en DBF.</remarks>
        public abstract string cFileName { get; internal set; }

        public abstract bool lZap { get; set; }
        public abstract uint[] AOFAddedRecords { get; set; }

        internal abstract void IsRecordGelockt(bool heletable = false, bool expliciet = false);

        /// <summary>
        /// Geeft aan of het begin van de database wordt bereikt.
        /// </summary>
        public abstract bool Bof { get; }

        /// <summary>
        /// Geeft de samenstelling(structuur) van de database.
        /// </summary>
        public abstract AdsField[] DBStruct { get; }

        /// <summary>
        /// Geeft de samenstelling(structuur) van de database, met de mogelijkheid om aan te geven of van tekstvelden de lengte doorgerekend moeten worden.
        /// </summary>
        /// <param name="includeTextFieldLengths">Indien true, als veldtype = tekst, dan wordt fieldlength vervangen door de WERKELIJKE tekstlengte.</param>
        /// <param name="filterValidFields">If set to true, will filter valid fields. (Some fields have no name..)</param>
        public abstract AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true);

        public abstract AdsField[] DBStructCache { get; }

        /// <summary>
        /// Geeft aan of het huidige record verwijderd is.
        /// </summary>
        public abstract bool Deleted { get; }

        /// <summary>
        /// Geeft aan of de database leeg is.
        /// </summary>
        public abstract bool Empty { get; }

        /// <summary>
        /// Geeft aan of de tabel leeg is.
        /// </summary>
        /// <param name="refresh">Refresh de cache.</param>
        /// <param name="ignoreFilter">Negeer de eventueel actieve filters</param>
        public abstract bool IsEmpty(bool refresh = false, bool ignoreFilter = true);

        /// <summary>
        /// Geeft aan of het einde van het bestand wordt bereikt.
        /// </summary>
        public abstract bool Eof { get; }

        /// <summary>
        /// Geeft het aantal velden.
        /// </summary>
        public abstract int FCount { get; }

        /// <summary>
        /// De naam in voorkomende gevallen als bijvoorbeeld een .ADT bestand wordt geopend.
        /// </summary>
        public abstract string FileName { get; }

        /// <summary>
        /// Filter voor een tabel ophalen of instellen.
        /// </summary>
        public abstract string Filter { get; set; }

        public abstract string FilterNoAdsCommand { get; }

        /// <summary>
        /// Geeft aan of het laatste zoeken naar een record is gelukt.
        /// </summary>
        public abstract bool Found { get; }

        /// <summary>
        /// Geeft aan of een filter is gezet.
        /// </summary>
        public abstract bool IsFilterSet { get; }

        /// <summary>
        /// Geeft aan of de instantie van de database geldig is.
        /// </summary>
        public abstract bool IsValid { get; }

        /// <summary>
        /// Record nummer van het laatste record.
        /// </summary>
        public abstract int LastRec { get; }

        /// <summary>
        /// Alias / interne naam van de database.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// De ordening... equal aan IndexOrd().
        /// </summary>
        public abstract string OrderIndexExpression { get; }

        /// <summary>
        /// Naam van de ordening/index;
        /// </summary>
        public abstract string OrderIndexName { get; }

        /// <summary>
        /// De ordening van de tag.
        /// </summary>
        public abstract int OrderIndexPosition { get; }

        public abstract bool OrderKeyVal { get; }

        public abstract int QueryRecNo { get; }

        /// <summary>
        /// Het aantal records in de database.
        /// </summary>
        public abstract int RecCount { get; }

        /// <summary>
        /// Geeft het huidige recordnummer.
        /// </summary>
        /// <remarks>Is GetCurrentRecordNo in ADS-versie.</remarks>
        public abstract int RecNo { get; set; }

        /// <summary>
        /// Geeft het huidige RecNo, snellere versie van RecNo.
        /// </summary>
        public abstract int RecNoFast { get; }

        public abstract int RecNoFast2 { get; }

        public abstract DbTable SourceTable { get; }

        public abstract bool Used { get; }

        /// <summary>
        /// Voegt records toe aan het custom-filter.
        /// </summary>
        /// <param name="recordsToAdd"></param>
        public abstract void AOFAddRecords(uint[] recordsToAdd);

        /// <summary>
        /// Voegt records toe aan het custom-filter.
        /// </summary>
        /// <param name="recordsToAdd"></param>
        public abstract void AOFAddRecords(int[] recordsToAdd);

        /// <summary>
        /// Voegt een record toe aan het custom-filter.
        /// </summary>
        /// <param name="RecordToAdd">Het recordnummer dat toegevoegd moet worden.</param>
        public abstract void AOFAddRecords(int RecordToAdd);

        /// <summary>
        /// Haalt een record weg uit het custom-filter.
        /// </summary>
        /// <param name="recordsToRemove">De id betreffende het record dat weggehaald wordt.</param>
        public abstract void AOFRemoveRecords(uint[] recordsToRemove);

        /// <summary>
        /// [Deprecated("Gebruik alleen Append(bool lReleaseLocks)]
        /// </summary>
        /// <returns>Bool</returns>
        public abstract bool Append();

        public abstract bool AppendBatch();

        /// <summary>
        /// Appendt een record aan het einde van de database
        /// </summary>
        /// <param name="lReleaseLocks">Geeft aan of de locks vrijgegeven moeten worden.</param>
        public abstract bool Append(bool lReleaseLocks);

        public abstract void AscendOrder();

        public abstract void AttachTrigger(params object[] field_values);

        /// <summary>
        /// Voor een resultset mogelijkheid om aan te geven hoeveel gelijktijdig prefetched moeten worden.
        /// </summary>
        public abstract void CacheRecords(int number);

        public abstract void ClearAllScopes();

        public abstract bool ClearFilter();
        public abstract bool ClearFilterAOF();

        public abstract void ClearScope();

        /// <summary>
        /// Sluit de database.
        /// </summary>
        public abstract bool Close();

        /// <summary>
        /// Bevestigt wijzigingen onmid.
        /// </summary>
        public abstract bool Commit();

        /// <summary>
        /// Bevestigt alle op voorhand verrichtte transacties.
        /// </summary>
        public abstract bool CommitAll();

        /// <summary>
        /// Kopieert de database naar het opgegeven doel.
        /// </summary>
        public abstract bool CopyDB(string cTarget);

        public abstract void CopyTo(DbTable _dest);

        /// <summary>
        /// Creeert een ordering (niet voor ADT en ADX bestanden)
        /// </summary>
        /// <remarks>De volgorde is hetzelde met betrekking tot ADS en DBF</remarks>
        /// <param name="cOrderName">De naam van de ordening.</param>
        /// <param name="cIndex">De bestandsnaam (kan zowel CDX als MDX zijn)</param>
        /// <param name="cExpr">De ordening.</param>
        public abstract bool CreateOrder(string cOrderName, string cIndex, string cExpr);

        public int DeleteReden
        {
            get
            {
                int ret = 0;
                // A table without DEL_INFO reports 0. A read failure is swallowed and also gives
                // 0.
                if (this.FieldExists("DEL_INFO"))
                {
                    try
                    {
                        ret = this.FieldGetI("DEL_INFO");
                    }
                    catch
                    {
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Deletet het record waar de database op staat.
        /// </summary>
        /// <remarks>Je moet hier na toch een pack op runnen om het ook echt fysiek te verwijderen.</remarks>
        public abstract bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true);

        public virtual void LogTable()
        {
        }

        public abstract bool Delete(Enum deleteReden, Action<string> logAction = null, bool flushen = true);

        /// <summary>
        /// Deletet alle records in een database.
        /// </summary>
        public abstract void DeleteAll();

        public abstract void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback);

        public abstract IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback);

        /// <summary>
        /// Verwijdert het huidige record zonder backup.
        /// </summary>
        /// <remarks>Je moet hier na toch een pack op runnen om het ook echt fysiek te verwijderen.</remarks>
        public abstract bool DeleteNoBackup();

        public abstract void DescendOrder();

        /// <summary>
        /// Haalt het zo-even aangekoppelde when-statement weg.
        /// </summary>
        public abstract void DetachTrigger();

        public abstract bool Exists(object uKey);

        /// <summary>
        /// Geeft het aantal decimalen van het gegeven veld.
        /// </summary>
        /// <param name="cFieldName">De naam van het veld.</param>
        public abstract int FieldDec(string cFieldName);

        /// <summary>
        /// Geeft aan of het opgegeven veld bestaat.
        /// </summary>
        /// <param name="cFieldName">De naam van het te controleren veld.</param>
        public abstract bool FieldExists(string cFieldName);

        /// <summary>
        /// Heeft de table een berekende kolom met de gegeven naam?
        /// </summary>
        /// <param name="name">De te controleren kolom.</param>
        public abstract bool HasCalculatedField(string name);

        /// <summary>
        /// Heeft de table kolommen waarvan de waarden 'berekend' worden?
        /// </summary>
        public abstract bool HasCalculatedFields();

        /// <summary>
        /// Laat de table de calculated fields (her)berekenen.
        /// </summary>
        public abstract bool RefreshCalculatedFields();

        public abstract object FieldGet(string fieldName);

        public abstract object FieldGet(int fieldIndex);

        protected void CheckFieldPutLength(string @field, string value)
        {
            // This only traces the truncation. The value is not shortened and no exception is
            // thrown.
            if (this.FieldType(@field) == AdsFieldType.String && value != null && this.FieldLen(@field) < value.Length)
            {
                CoreDiagnostics.FTrace.WriteLine(
                    $"FieldPut Truncate: \"{@field}\" max length {this.FieldLen(@field)}, value '{value}' is length {value.Length}.");
            }
        }

        public abstract object FieldGet(AdsField field);

        public abstract string FieldGetAutorisatie(string cField);

        public AdsRecord GetAdsRecord()
        {
            var retval = new AdsRecord();

            for (var i = 0; i < this.FCount; i++)
            {
                // Field positions are 1-based, so index i maps to field i + 1.
                var field = this.FieldName(i + 1);
                retval.Add(field, this.FieldGet(field));
            }

            return retval;
        }

        public abstract byte[] FieldGetB(string cField);

        public abstract uint FieldGetBLength(string cField);

        public abstract string FieldGetC(string cField);

        public abstract AdsFieldEncoding FieldGetCEncoding(string fieldName);

        public abstract DateTime FieldGetD(string cField);

        public abstract DateTime FieldGetDTime(string datumveld, string tijdveld);

        public abstract DateTime FieldGetD_Fast(string cField);

        public abstract double FieldGetF(string cField);

        public abstract int FieldGetI(string cField);

        public abstract bool FieldGetL(string cField);

        public abstract long FieldGetLI(string cField);

        public string GetDBStructVoorQueries(string tabelNaam = null)
        {
            var a = this.DBStruct;
            var b = this.Name;

            //
            // Velden die geen Binary zijn.
            //
            var build = new StringBuilder();
            foreach (var veld in a)
            {
                if (veld.FieldType != AdsFieldType.Binary)
                {
                    // Every column name is followed by a comma, including the last one, so the
                    // caller must strip the final comma. Binary columns are left out. A blank
                    // tabelNaam falls back to Name.
                    build.AppendFormat("{0}.{1},", !string.IsNullOrWhiteSpace(tabelNaam) ? tabelNaam : b, veld.FieldName);
                }
            }

            return build.ToString();
        }

        public object[] GetRecord(AdsField[] fields)
        {
            var arr = new object[fields.Length];
            for (var i = 0; i < fields.Length; i++)
            {
                // trimmen is true here, so string fields come back without trailing spaces.
                arr[i] = this.FieldGet(fields[i].FieldName, fields[i].FieldType, true);
            }

            return arr;
        }

        public List<BackupRecord> GetRecordBackup()
        {
            var FCount = this.FCount;
            // One BackupRecord is reused for every field, but it is a struct, so each Add stores
            // its own copy and the entries stay distinct.
            var backup = new BackupRecord();
            var lResult = new List<BackupRecord>(FCount);
            for (var i = 0; i < FCount; i++)
            {
                backup.VeldNaam = this.FieldName(i + 1);
                backup.VeldWaarde = this.FieldGet(i + 1);
                lResult.Add(backup);
            }

            return lResult;
        }

        public List<BackupRecord> GetRecordBackup(List<string> veldnamen)
        {
            var FCount = this.FCount;
            // As above, the struct is copied on each Add. The local FCount is not read in this
            // overload.
            var backup = new BackupRecord();
            var lResult = new List<BackupRecord>();
            foreach (var veld in veldnamen)
            {
                backup.VeldNaam = veld;
                backup.VeldWaarde = this.FieldGet(veld);
                lResult.Add(backup);
            }

            return lResult;
        }

        public object[] GetRecordConvert(string[] Velden)
        {
            var recLength = Velden.Length;
            var arr = new object[recLength];
            for (var i = 0; i < recLength; i++)
            {
                var t = this.FieldType(Velden[i]);

                if ((t == AdsFieldType.TimeStamp) || (t == AdsFieldType.ModTime))
                {
                    // Timestamp and ModTime values are returned as text in the current culture,
                    // not as DateTime.
                    arr[i] = this.FieldGetTS(Velden[i]).ToString();
                }
                else
                {
                    arr[i] = this.FieldGet(Velden[i], t);
                }
            }

            return arr;
        }

        public object[] GetRecord()
        {
            var FCount = this.FCount;
            var arr = new object[FCount];
            for (var i = 0; i < FCount; i++)
            {
                arr[i] = this.FieldGet(i + 1);
            }

            return arr;
        }

        public int GetRecord(object[] record)
        {
            var FCount = this.FCount;
            var i = 0;
            // Fills no more than the shorter of the field count and the array length, and returns
            // how many slots were filled.
            for (; i < FCount && i < record.Length; i++)
            {
                record[i] = this.FieldGet(i + 1);
            }

            return i;
        }

        /// <summary>
        /// Geeft het aantal verwerkte velden.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="trimmen">Trimt stringvelden aan het einde</param>
        /// <returns></returns>
        public int GetRecord(object[] record, bool trimmen)
        {
            var FCount = this.FCount;
            var i = 0;
            for (; i < FCount && i < record.Length; i++)
            {
                record[i] = this.FieldGet(this.FieldName(i + 1), AdsFieldType.Onbekend, trimmen);
            }

            return i;
        }

        /// <summary>
        /// Geeft het aantal verwerkte velden.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="trimmen">Trimt stringvelden aan het einde</param>
        /// <returns></returns>
        public int GetRecordKeepNullValues(object[] record, bool trimmen)
        {
            var FCount = this.FCount;
            var i = 0;
            for (; i < FCount && i < record.Length; i++)
            {
                var veldnaam = this.FieldName(i + 1);
                // Empty fields become DBNull.Value instead of the type's default, so 0 and empty
                // can be told apart.
                record[i] = this.FieldIsEmpty(veldnaam) ? DBNull.Value : this.FieldGet(veldnaam, AdsFieldType.Onbekend, trimmen);
            }

            return i;
        }

        /// <summary>
        /// Haalt het aangegeven veld op met een gegeven type.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldType"></param>
        /// <param name="trimmen"></param>
        /// <returns></returns>
        public object FieldGet(string fieldName, AdsFieldType fieldType, bool trimmen = false)
        {
            // Onbekend means the type is looked up per call. Passing a known type saves that
            // lookup.
            if (fieldType == AdsFieldType.Onbekend)
            {
                fieldType = this.FieldType(fieldName);
            }

            object val = null;
            switch (fieldType)
            {
                case AdsFieldType.Logical:
                    val = this.FieldGetL(fieldName);
                    break;
                case AdsFieldType.AutoInc:
                    val = this.FieldGetI(fieldName);
                    break;
                case AdsFieldType.Integer:
                    val = this.FieldGetI(fieldName);
                    break;
                case AdsFieldType.Long:
                    val = this.FieldGetLI(fieldName);
                    break;
                case AdsFieldType.ShortInt:
                    val = this.FieldGetSI(fieldName);
                    break;
                case AdsFieldType.Double:
                    val = this.FieldGetF(fieldName);
                    break;
                case AdsFieldType.Date:
                    val = this.FieldGetD_Fast(fieldName);
                    break;
                case AdsFieldType.Time:
                    val = this.FieldGetT(fieldName);
                    break;
                case AdsFieldType.String:
                case AdsFieldType.AnsiString:
                    // Only AnsiString and String are trimmed when trimmen is set. The other
                    // text-returning types below are not.
                    val = trimmen ? this.FieldGetC(fieldName).TrimEnd() : this.FieldGetC(fieldName);
                    break;
                case AdsFieldType.Binary:
                    val = this.FieldGetB(fieldName);
                    break;
                case AdsFieldType.TimeStamp:
                case AdsFieldType.DateTime:
                    val = this.FieldGetTS(fieldName);
                    break;
                case AdsFieldType.Numeric:
                    // Numeric fields without decimals come back as int, and those with decimals
                    // come back as double, so callers see different boxed types for the same
                    // column type.
                    if (this.FieldDec(fieldName) == 0)
                    {
                        val = this.FieldGetI(fieldName);
                    }
                    else
                    {
                        val = this.FieldGetF(fieldName);
                    }

                    break;
                case AdsFieldType.Memo:
                    val = this.FieldGetMemo(fieldName);
                    break;
                case AdsFieldType.RowVersion:
                    val = this.FieldGetLI(fieldName);
                    break;
                case AdsFieldType.ModTime:
                case AdsFieldType.VarchCharTimesSt:
                    val = this.FieldGetTS(fieldName);
                    break;
                case AdsFieldType.Variant:
                    val = this.FieldGetC(fieldName);
                    break;
                case AdsFieldType.Guid:
                    val = this.FieldGetG(fieldName);
                    break;
                case AdsFieldType.VarCharFox:
                    val = this.FieldGetC(fieldName);
                    break;
                case AdsFieldType.CurdoubleFox:
                    val = this.FieldGetC(fieldName);
                    break;
                case AdsFieldType.VarbinaryFox:
                    val = this.FieldGetC(fieldName);
                    break;
                case AdsFieldType.BlobFox:
                    val = this.FieldGetC(fieldName);
                    break;
                // Unhandled types return null after the OnUnknownField hook, which does nothing in
                // this base class.
                default:
                    this.OnUnknownField(fieldName);
                    break;
            }

            return val;
        }

        protected virtual void OnUnknownField(string fieldName)
        {
            //nog niets
        }

        /// <summary>
        /// Haalt het memoveld uit een ADS-tabel.
        /// </summary>
        /// <param name="cField">Het te lezen veld.</param>
        /// <returns>Het veld als tekst.</returns>
        public abstract string FieldGetMemo(string cField);

        public abstract string FieldGetMemo(string cField, uint maxLength);

        public abstract uint FieldGetMemoLength(string cField);

        public ArrayList FieldGetStringArray(string cField)
        {
            ArrayList retVal;
            try
            {
                var enterAlsScheidingsteken = ";";
                // Values are split on ";". Any exception, including one from a null value, gives
                // null rather than an empty list.
                retVal = CoreFString.ReadStringArray(this.FieldGetC(cField).Trim(), enterAlsScheidingsteken);
            }
            catch
            {
                return null;
            }

            return retVal;
        }

        public abstract short FieldGetSI(string cField);
        public abstract TimeSpan FieldGetT(string cField);

        public abstract DateTime FieldGetTS(string cField);

        public virtual Guid FieldGetG(string cField) => FieldGetGuid(cField);

        public abstract Guid FieldGetGuid(string cField);

        public TimeSpan FieldGetTC(string cField)
        {
            string val = this.FieldGetC(cField);
            // The text is read by position as "HH:mm" or "HH:mm:ss": characters 0–1 are hours, 3–4
            // are minutes and 6–7 are seconds. Example: "08:30:15" gives 8*3600 + 30*60 + 15 =
            // 30615 seconds. Text shorter than 5 characters throws ArgumentOutOfRangeException.
            // Null or blank text gives zero.
            return !string.IsNullOrWhiteSpace(val)
                ? TimeSpan.FromSeconds((CoreFString.ToInt(val.Substring(0, 2)) * 3600) + (CoreFString.ToInt(val.Substring(3, 2)) * 60) + (val.Length > 5 ? CoreFString.ToInt(val.Substring(6, 2)) : 0))
                : TimeSpan.FromSeconds(0);
        }

        /// <summary>
        /// Geeft aan of veld leeg is.
        /// </summary>
        /// <param name="fieldname"></param>
        public abstract bool FieldIsEmpty(string fieldname);

        /// <summary>
        /// See Helpfile on retrieving  field length.
        /// </summary>
        /// <param name="uFieldName">The name of the field for which the length is to be retrieved. Required.</param>
        /// <returns>The field length as the number of bytes for the field length in the work area. If the field name is invalid, 0 is returned.</returns>
        /// <remarks>AdsGetFieldLength</remarks>
        public abstract int FieldLen(string uFieldName);

        public abstract string FieldName(int wFieldPos);

        public abstract int FieldPos(string cFieldName);

        /// <summary>
        /// Schrijft een tekst weg naar het veld.
        /// </summary>
        /// <param name="uFieldName"></param>
        /// <param name="uNewValue"></param>
        public abstract string FieldPut(string uFieldName, string uNewValue);

        /// <summary>
        /// Tijd placeren in Database.
        /// </summary>
        public abstract TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue);

        public abstract TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue);

        /// <summary>
        /// Logische bool wegschrijven naar veld.
        /// </summary>
        public abstract bool FieldPut(string uFieldName, bool uNewValue);

        /// <summary>
        /// Schrijft bytearray weg naar database
        /// </summary>
        public abstract byte[] FieldPut(string cField, byte[] b);

        /// <summary>
        /// Datum placeren in DBF.
        /// </summary>
        public abstract DateTime FieldPut(string uFieldName, DateTime uNewValue);

        /// <summary>
        /// Schrijft een double weg naar de database.
        /// </summary>
        public abstract double FieldPut(string uFieldName, double uNewValue);

        /// <summary>
        /// Integer wegschrijven naar veld.
        /// </summary>
        public abstract int FieldPut(string uFieldName, int uNewValue);

        public virtual Guid FieldPut(string uFieldName, Guid uNewValue) => FieldPutGuid(uFieldName, uNewValue);

        public abstract int FieldPut(int uFieldName, int uNewValue);

        public abstract object FieldPut(int uFieldName, object uNewValue);

        public object FieldPut(string uFieldName, object uNewValue)
        {
            // The lock check runs before any value is written, for every value type, including
            // null.
            this.IsRecordGelockt();
            // Dispatch is by the runtime type of the value. The order matters only for types that
            // could match more than one branch, so an Enum is handled before the string[] check.
            if (uNewValue is string)
            {
                return this.FieldPut(uFieldName, (string)uNewValue);
            }
            else if (uNewValue is int)
            {
                // An int aimed at an AutoInc field is not written at all. The method then falls
                // through and returns null.
                if (this.FieldType(uFieldName) != AdsFieldType.AutoInc)
                {
                    return this.FieldPut(uFieldName, (int)uNewValue);
                }
            }
            else if (uNewValue is long)
            {
                // A long is written through the double overload. Values above 2^53 can lose
                // precision.
                return this.FieldPut(uFieldName, (double)(long)uNewValue);
            }
            else if (uNewValue is short)
            {
                return this.FieldPut(uFieldName, (int)(short)uNewValue);
            }
            else if (uNewValue is double)
            {
                return this.FieldPut(uFieldName, (double)uNewValue);
            }
            else if (uNewValue is decimal)
            {
                // A DBF numeric field reads as decimal; it is written as a double.
                return this.FieldPut(uFieldName, (double)(decimal)uNewValue);
            }
            else if (uNewValue is bool)
            {
                return this.FieldPut(uFieldName, (bool)uNewValue);
            }
            else if (uNewValue is DateTime)
            {
                return this.FieldPut(uFieldName, (DateTime)uNewValue);
            }
            else if (uNewValue is byte[])
            {
                return this.FieldPut(uFieldName, (byte[])uNewValue);
            }
            else if (uNewValue is TimeSpan)
            {
                return this.FieldPut(uFieldName, (TimeSpan)uNewValue);
            }
            else if (uNewValue is Enum)
            {
                // An Enum value is unboxed to int. This throws InvalidCastException if the enum's
                // underlying type is not int.
                return this.FieldPut(uFieldName, (int)uNewValue);
            }
            else if (uNewValue is string[])
            {
                return this.FieldPut(uFieldName, CoreFString.ConcatSeperated((string[])uNewValue, ";"));
            }
            else if (uNewValue is Guid)
            {
                return this.FieldPut(uFieldName, (Guid)uNewValue);
            }
            else if (uNewValue == null)
            {
                // Null clears the field through SetEmpty instead of writing a value, and the
                // method returns null.
                this.SetEmpty(uFieldName);
            }
            else
            {
                // Unsupported value types throw only when RuntimeGuards.IsDebug is set. Otherwise
                // they are silently ignored and the method returns null.
                if (RuntimeGuards.IsDebug)
                {
                    throw new Exception($"Could not FieldPut field '{uFieldName}' with value of type '{uNewValue.GetType()}'");
                }
            }

            return null;
        }

        public abstract string FieldPut(int uFieldName, string uNewValue);

        public abstract double FieldPut(int uFieldName, double uNewValue);

        public abstract DateTime FieldPut(int uFieldName, DateTime uNewValue);

        public abstract bool FieldPut(int uFieldName, bool uNewValue);

        public abstract void FieldPut(string fieldName, string value, bool unicode = false);

        public abstract double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5);

        public string FieldPutStringArray(string cField, ArrayList arrayList)
        {
            var s = CoreFString.WriteStringArray(arrayList, ";");
            return this.FieldPut(cField, s);
        }

        /// <summary>
        /// Zet het veld op leeg, of op nul.
        /// </summary>
        public abstract void FieldPutSetEmpty(string uFieldName);

        public abstract void FieldPutT(string uFieldName, TimeSpan uNewValue);

        public abstract void FieldPutT(string uFieldName, DateTime uNewValue);

        public void FieldPutTC(string uFieldName, DateTime uNewValue)
        {
            // Time is written as invariant "HH:mm:ss" text, which is the format FieldGetTC and
            // AsTimeSpan(string) read back.
            var newValue = uNewValue.ToString("HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            this.FieldPut(uFieldName, newValue);
        }

        public abstract void FieldPutTimestamp(string uFieldName, DateTime uNewValue);
        public abstract void FieldPutTS(string uFieldName, DateTime uNewValue);

        public abstract string FieldPutUTF8(string uFieldName, string uNewValue);

        public abstract string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue);

        public abstract Guid FieldPutGuid(string uFieldName, Guid uNewValue);

        /// <summary>
        /// Het veldtype van een veld opvragen.
        /// </summary>
        /// <param name="uFieldName">Naam van het te vragen veld.</param>
        /// <returns>Een veldtype.</returns>
        public abstract AdsFieldType FieldType(string uFieldName);

        public abstract bool FLock();

        /// <summary>
        /// Schrrijt verandering weg naar disk
        /// </summary>
        public abstract void Flush();

        public abstract void Flush(bool allowSetAutoInc);

        public abstract void UndoChanges();
        public abstract void FlushBatch();

        public abstract bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false);

        public abstract AdsField[] GetAdsStructByFieldNames(string[] fieldNames);

        public object CastValueByFieldType(string fieldName, object val)
        {
            // Numeric is converted to Int32 without decimals and to double with decimals, as
            // FieldGet returns it. Types without a case return val unchanged.
            return (this.FieldType(fieldName)) switch
            {
                AdsFieldType.Logical => Convert.ToBoolean(val),
                AdsFieldType.Numeric => this.FieldDec(fieldName) == 0 ? Convert.ToInt32(val) : (object)Convert.ToDouble(val),
                AdsFieldType.Date => Convert.ToDateTime(val),
                AdsFieldType.String => Convert.ToString(val),
                AdsFieldType.Memo => Convert.ToString(val),
                AdsFieldType.Double => Convert.ToDouble(val),
                AdsFieldType.Integer => Convert.ToInt32(val),
                AdsFieldType.ShortInt => Convert.ToInt16(val),
                AdsFieldType.Long => Convert.ToInt64(val),
                _ => val,
            };
        }

        public abstract AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false);

        public abstract string GetFilterAOF();

        /// <summary>
        /// Geeft de laatste waarde uit een tabel. Let op er wordt wel indexOrder(cKey) gerund.
        /// </summary>
        /// <remarks>
        /// Let op de parameters. De volgorde in de naam geeft de volgorde van de parameters aan.
        /// </remarks>
        /// <param name="cKey">De sortering die meteen na het ophalen de index doordraait naar het laatste record binnen die sortering.</param>
        /// <param name="cField">Het veld die men wil hebben.</param>
        public abstract int GetLastValue(string cKey, string cField);

        public abstract ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID,
            object uSearchValue);

        /// <summary>
        /// Pak de waarde(int) uit een auto increment veld.
        /// </summary>
        public abstract int GetNewIDValue();

        /// <summary>
        /// Haalt de naam van de ordening op.
        /// </summary>
        public abstract string GetOrder();

        public abstract int GetRecordSize();

        public abstract bool GoBottom();

        /// <summary>
        /// Het recordnummer naar waar gesprongen moet worden.
        /// </summary>
        /// <param name="nRecordNumber">Het te zoeken recordnummer</param>
        public abstract bool Goto(int nRecordNumber);

        public abstract bool GotoRespectFilterAndScope(int nRecordNumber);

        /// <summary>
        /// Het recordnummer naar waar gesprongen moet worden.
        /// </summary>
        /// <param name="nRecordNumber">Het te zoeken recordnummer</param>
        public abstract bool GotoDirect(int nRecordNumber);

        /// <summary>
        /// Het recordnummer naar waar gesprongen moet worden.
        /// </summary>
        /// <param name="nRecordNumber">Het te zoeken recordnummer</param>
        public abstract bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false);

        public abstract bool GotoDirect(int nRecordNumber, bool refreshRecord);

        public abstract object OrderInfo(DBOI kInfoType);

        public abstract bool GoTop();

        /// <summary>
        /// Kijkt of er een ordening geladen is.
        /// </summary>
        public abstract bool HasOrder();

        public abstract bool HasRecordsInFilter();

        /// <summary>
        /// Geeft de actieve ordening (tag definitie) in een tabel terug.
        /// </summary>
        public abstract int IndexOrd();

        /// <summary>
        /// Setten diverse info ivm DBF.
        /// </summary>
        public abstract bool Info(int kInfoType, object uNewSetting);

        public abstract bool IsRecordLocked(uint recno);

        public abstract bool Locate(string cForCondition);

        public abstract int OrderCount();

        public abstract int OrderKeyCount();

        public abstract int OrderKeyCountEstimated();

        /// <summary>
        /// Berekent een geschat aantal records in de tag.
        /// </summary>
        /// <returns>Het geschatte aantal records in de geactiveerde ordening.</returns>
        public abstract int OrderKeyCountFast();

        /// <summary>
        /// Met een door de gebruiker ingevoerd record, Go naar een bepaald record.
        /// </summary>
        public abstract bool OrderKeyGoto(int iRecNo);

        public abstract bool OrderKeyGotoDBF(int iRowNo);

        public abstract int OrderKeyNo();

        /// <summary>
        /// Creeert een scope.
        /// </summary>
        /// <param name="uValue">Object (char, string, int, double) onderliggende scope.</param>
        public abstract bool OrderScope(object uValue);
        public abstract bool OrderScope(SCOPE kScope, object uValue);

        public bool OrderScope(string order, string scope)
        {
            // The scope is applied only if SetOrder succeeds. GoTop runs either way, so the
            // pointer moves even when the call fails.
            var retval = this.SetOrder(order);
            if (retval)
            {
                retval = this.OrderScope((object)scope);
            }

            this.GoTop();
            return retval;
        }

        public abstract bool OrderScopeBottomRaw(params object[] args);
        public abstract bool OrderScopeBottomRaw(bool timestamp, params object[] args);

        public abstract bool OrderScopeRaw(params object[] args);
        public abstract bool OrderScopeRaw(bool timeStamp, params object[] args);
        public abstract bool OrderScopeTopRaw(params object[] args);
        public abstract bool OrderScopeTopRaw(bool timeStamp, params object[] args);

        public abstract void Pack();

        /// <summary>
        /// Schrijf een alle data naar de database.
        /// </summary>
        public abstract void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null);

        public abstract bool Recall();

        public abstract bool RecallAll();

        public abstract int RecnoFromRowId(string last6OfRowid);

        public abstract void RefreshRecord();

        public abstract void RefreshTable();

        public abstract bool ReindexPageSize1024();

        public abstract bool Reindex(bool online);

        public abstract void Reset();

        public abstract void ResetNotification();

        public abstract void ResetRecnoCache();

        public abstract void ResetRecordModified();

        public abstract bool RLock();

        public abstract bool RLockAdvisory();

        public abstract bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200);

        public abstract bool RLockFast();

        public abstract bool RLockVerify(bool lHeldLock);

        public abstract bool RLockVerifyAdvisory(bool lHeldLock);

        public abstract bool RLockVerify(uint iRecNo, bool lHeldLock);

        public abstract bool RUnlock();

        public abstract bool Seek(params object[] args);

        public abstract bool Exists(params object[] args);

        public abstract bool Seek(object uKey);

        public abstract bool Seek(bool last, params object[] args);

        public abstract bool Seek(object uKey, bool lSoftSeek, bool lLast);

        public abstract bool SeekDouble(double key);

        public abstract bool SeekLast(object uKey);

        public abstract bool SeekLong(long uKey);

        public abstract bool SeekSoft(params object[] args);

        public abstract bool SeekSoft(object uKey);

        public abstract bool SeekSoft(bool adsTimeStamp, params object[] args);

        [Obsolete("Niet gebruiken. Is voor de support geen kijken aan. In Pelvirel zie je nl. bijv. voor een int veld gewoon een 0 staan, maar een 0 of empty kan in de code een heel ander pad bewandelen")]
        public abstract void SetEmpty(string fieldname);

        public abstract void SetEof();

        public abstract void SetExact(bool exact);

        public abstract bool SetFilter(IQueryable filter, bool exact = false, bool raw = false);

        public abstract bool SetFilter(string cFilter, bool exact = false, bool validate = false);

        public abstract bool SetFilter(IsamFilter cFilter, bool exact = false);

        public abstract bool SetFilterAOF(string cFilter, bool exact = false);

        public abstract bool SetFilterAOF_Dynamic(string cFilter, bool exact = false);

        public abstract bool SetFilterNOTAOF(string cFilter, bool exact = false);

        public abstract bool SetOrder(string uOrder);

        public abstract bool SetOrder(int uOrder);

        public abstract bool SetOrderFast(string uOrder);

        public abstract bool Skip();

        public abstract bool Skip(int nRecordCount);

        public abstract bool SkipUnique(int nRecordCount);

        public abstract void SuspendNotification();

        public abstract bool Unlock();

        public abstract bool Unlock(int nRecordNumber);

        public abstract void UnLockTable();

        public abstract bool Zap();

        public virtual AdsModifyFeedback Feedback
        {
            get
            {
                return this.feedback;
            }

            set
            {
                this.feedback = value;
            }
        }

        protected virtual void OnUpdateRecord(int recno, int index)
        {
            this.Feedback?.OnModify(new AdsModifyEventArgs(recno, index, AdsModifyEventArgs.Types.Update));
        }

        protected virtual void OnInsertRecord(int recno, int index)
        {
            this.Feedback?.OnModify(new AdsModifyEventArgs(recno, index, AdsModifyEventArgs.Types.Insert));
        }

        protected virtual void OnDeleteRecord(int recno, int index)
        {
            this.Feedback?.OnModify(new AdsModifyEventArgs(recno, index, AdsModifyEventArgs.Types.Delete));
        }

        public void PutAdsRecord(AdsRecord record)
        {
            var uiteTePutten = new[] { AdsFieldType.AutoInc, AdsFieldType.ModTime };

            foreach (AdsRecord.Field field in record.GetFields())
            {
                // Fields that the table lacks (FieldPos 0) are skipped. AutoInc and ModTime are
                // never written, because the table itself maintains them.
                if (this.FieldPos(field.Name) > 0 && !uiteTePutten.Contains(this.FieldType(field.Name)))
                {
                    this.FieldPut(field.Name, field.Value);
                }
            }
        }

        /// <summary>
        /// Schrijf een alle data naar de database.
        /// </summary>
        public void PutRecord(object[] aContents)
        {
            var recLength = aContents.Length;
            for (var i = 0; i < recLength; i++)
            {
                // Positions whose field name is empty are skipped. Field numbers are 1-based, so
                // element i goes to field i + 1.
                if (this.FieldName(i + 1) != "")
                {
                    this.FieldPut(i + 1, aContents[i]);
                }
            }
        }

        public void PutRecord(object[] aContents, string[] nietDezeVeldenOvernemen)
        {
            var recLength = aContents.Length;
            for (var i = 0; i < recLength; i++)
            {
                var naam = this.FieldName(i + 1);
                if (naam != string.Empty)
                {
                    // Excluded names are compared after trimming and upper-casing, so "naam " and
                    // "NAAM" match. A null exclusion list copies every field.
                    if ((nietDezeVeldenOvernemen == null)
                        || !nietDezeVeldenOvernemen.Any(
                            a => a.Trim().ToUpper() == naam.Trim().ToUpper()))
                    {
                        this.FieldPut(i + 1, aContents[i]);
                    }
                }
            }
        }

        public void PutRecordBackup(List<BackupRecord> aResult)
        {
            foreach (var backup in aResult)
            {
                // Backup entries for fields that do not exist on this table are skipped, so a
                // backup taken from another structure can be restored in part.
                if (this.FieldPos(backup.VeldNaam) > 0)
                {
                    this.FieldPut(backup.VeldNaam, backup.VeldWaarde);
                }
            }
        }

        public void PutRecordConvert(object[] aContents, string[] Velden)
        {
            var recLength = aContents.Length;
            for (var i = 0; i < recLength; i++)
            {
                // Each field is written on its own. A failure is traced and the remaining fields
                // are still written. Velden must be at least as long as aContents.
                try
                {
                    this.FieldPut(Velden[i], aContents[i]);
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Fout bij wegschrijven veld: " + Velden[i] + "\r\n" + e);
                }
            }
        }

        protected virtual bool CheckRecordModified()
        {
            return false;
        }

        /// <summary>
        /// Geeft de inhoud van een ads field gestandardiseerd weer in string vorm.
        /// </summary>
        /// <param name="field"></param>
        /// <param name="stringZonderEnters"></param>
        /// <returns></returns>
        public string FieldGetAsStandardString(AdsField field, bool stringZonderEnters = false)
        {
            string adsString = null;
            var veldnaam = field.FieldName;
            switch (field.FieldType)
            {
                case AdsFieldType.Logical:
                    adsString = this.FieldGetL(veldnaam) ? "1" : "0";
                    break;

                case AdsFieldType.AutoInc:
                    adsString = this.FieldGetI(veldnaam).ToString();
                    break;

                case AdsFieldType.Integer:
                    adsString = this.FieldGetI(veldnaam).ToString();
                    break;

                case AdsFieldType.ShortInt:
                    adsString = this.FieldGetSI(veldnaam).ToString();
                    break;

                case AdsFieldType.Double:
                    adsString = this.FieldGetF(veldnaam).ToString("G", CultureInfo.InvariantCulture);
                    break;

                case AdsFieldType.Date:
                    var dt = this.FieldGetD(veldnaam);
                    // DateTime.MinValue marks an empty date and becomes "". Other values are
                    // converted to UTC and written in round-trip "O" form. Example: a local time
                    // in UTC+1 of 2000-01-01 00:00 becomes "1999-12-31T23:00:00.0000000Z".
                    adsString = dt == DateTime.MinValue ? "" : dt.ToUniversalTime().ToString("O");
                    break;

                case AdsFieldType.Time:
                    adsString = this.FieldGetT(veldnaam).ToString("c");
                    break;

                case AdsFieldType.String:
                    // A blank or whitespace-only string is stored as a single space rather than
                    // "", so FieldPutWithStandardString writes a space back for an empty field.
                    // Non-blank values come out trimmed on both sides.
                    var val = this.FieldGetC(veldnaam).Trim() == "" ? " " : this.FieldGetC(veldnaam).Trim();
                    if (stringZonderEnters)
                    {
                        val = val.Replace("\r\n", "");
                    }

                    adsString = val;
                    break;

                case AdsFieldType.Binary:
                    adsString = Convert.ToBase64String(this.FieldGetB(veldnaam));
                    break;

                case AdsFieldType.TimeStamp:
                    var dt1 = this.FieldGetTS(veldnaam);
                    adsString = dt1 == DateTime.MinValue ? "" : dt1.ToUniversalTime().ToString("O");
                    break;

                case AdsFieldType.Numeric:
                    if (field.FieldDec == 0)
                    {
                        adsString = this.FieldGetI(veldnaam).ToString();
                    }
                    else
                    {
                        adsString = this.FieldGetF(veldnaam).ToString("G", CultureInfo.InvariantCulture);
                    }

                    break;

                case AdsFieldType.Memo:
                    adsString = this.FieldGetMemo(veldnaam);
                    break;

                case AdsFieldType.RowVersion:
                    adsString = this.FieldGetLI(veldnaam).ToString();
                    break;

                case AdsFieldType.ModTime:
                    var dt2 = this.FieldGetTS(veldnaam);
                    adsString = dt2 == DateTime.MinValue ? "" : dt2.ToUniversalTime().ToString("O");
                    break;

                case AdsFieldType.VarCharFox:
                    adsString = this.FieldGetC(veldnaam);
                    break;

                case AdsFieldType.Long:
                    // Long fields are read through FieldGetF as a double, not through FieldGetLI.
                    // Integers above 2^53 may come out rounded.
                    adsString = this.FieldGetF(veldnaam).ToString("G", CultureInfo.InvariantCulture);
                    break;
            }

            return adsString;
        }

        /// <summary>
        /// Breng de standaard serialisatie over naar ADS database.
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public object FieldPutWithStandardString(AdsField field, string value)
        {
            object adsString = null;
            var veldnaam = field.FieldName;
            switch (field.FieldType)
            {
                case AdsFieldType.Logical:
                    // Only the exact string "1" gives true. "0", "true", null and blanks all give
                    // false.
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) && value == "1");
                    break;

                case AdsFieldType.Integer:
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0);
                    break;

                case AdsFieldType.ShortInt:
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? (int)short.Parse(value, CultureInfo.InvariantCulture) : 0);
                    break;

                case AdsFieldType.Double:
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? double.Parse(value, CultureInfo.InvariantCulture) : 0);
                    break;

                case AdsFieldType.Date:
                    // DateTime.Parse with InvariantCulture reads the "O" text from
                    // FieldGetAsStandardString. Because of the trailing Z, the result comes back
                    // as local time. Blank input stores DateTime.MinValue, which is the value read
                    // back as "".
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, CultureInfo.InvariantCulture) : DateTime.MinValue);
                    break;

                case AdsFieldType.Time:
                    // A blank value stores TimeSpan.MinValue, which is a negative span, not zero.
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? TimeSpan.Parse(value, CultureInfo.InvariantCulture) : TimeSpan.MinValue);
                    break;

                case AdsFieldType.String:
                    adsString = this.FieldPut(veldnaam, value);
                    break;

                case AdsFieldType.Binary:
                    // A blank Binary value writes nothing, leaves the field unchanged and returns
                    // null.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        adsString = this.FieldPut(veldnaam, Convert.FromBase64String(value));
                    }

                    break;

                case AdsFieldType.TimeStamp:
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, CultureInfo.InvariantCulture) : DateTime.MinValue);
                    break;

                case AdsFieldType.Numeric:
                    if (field.FieldDec == 0)
                    {
                        adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0);
                    }
                    else
                    {
                        adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? double.Parse(value, CultureInfo.InvariantCulture) : 0);
                    }

                    break;

                case AdsFieldType.Memo:
                    adsString = this.FieldPut(veldnaam, value);
                    break;

                case AdsFieldType.RowVersion:
                    // RowVersion text is parsed as a long and written through the double overload.
                    adsString = this.FieldPut(veldnaam, (double)(!string.IsNullOrWhiteSpace(value) ? long.Parse(value, CultureInfo.InvariantCulture) : 0));
                    break;

                case AdsFieldType.ModTime:
                    adsString = this.FieldPut(veldnaam, !string.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, CultureInfo.InvariantCulture) : DateTime.MinValue);
                    break;

                case AdsFieldType.VarCharFox:
                    adsString = this.FieldPut(veldnaam, value);
                    break;
            }

            return adsString;
        }

        public void PutRecord(Record record)
        {
            foreach (var fieldName in record.Meta.FieldNames)
            {
                // De AUTOINC, de ROWVERSION en autom Guid veld (pkey) mag je niet aanraken.
                switch (this.FieldType(fieldName))
                {
                    case AdsFieldType.AutoInc:
                        break;
                    case AdsFieldType.RowVersion:
                        break;
                    default:
                        // Besides the AutoInc and RowVersion types, the fields named _version and
                        // _pkey are always skipped, compared case-insensitively.
                        if (!string.Equals("_version", fieldName, StringComparison.InvariantCultureIgnoreCase)
                            && !string.Equals("_pkey", fieldName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.FieldPut(fieldName, record.GetValue(fieldName));
                        }

                        break;
                }
            }
        }

        public void FieldPut<T>(string fieldname, T? value) where T : struct
        {
            // A null Nullable leaves the field untouched. It does not clear it, unlike
            // FieldPut(string, object) with null.
            if (value != null)
            {
                this.FieldPut(fieldname, (object)value.Value);
            }
        }

        public MetaTable GetMetaTable()
        {
            var retval = new MetaTable();
            retval.Name = this.Name;
            var dbstruct = this.DBStruct;
            foreach (var item in dbstruct)
            {
                var field = new MetaField(item.FieldName, Data.Common.TypeConverter.Convert(item.FieldType));
                field.Length = (int)item.FieldLen;
                field.Decimals = item.FieldDec;
                retval.Add(field);
            }

            // Each index is linked back to the new table. A duplicate index name throws in
            // Indexes.Add.
            foreach (var item in this.GetIndexes())
            {
                item.Table = retval;
                retval.Indexes.Add(item.Name, item);
            }

            return retval;
        }

        public static AdsFieldType GetAdsFieldType(System.Type type)
        {
            // Unmapped types, including Guid and decimal, default to String.
            var retval = AdsFieldType.String;

            if (type == typeof(string))
            {
                retval = AdsFieldType.String;
            }
            else if (type == typeof(double))
            {
                retval = AdsFieldType.Double;
            }
            else if (type == typeof(long))
            {
                retval = AdsFieldType.Long;
            }
            else if (type == typeof(byte[]))
            {
                retval = AdsFieldType.Binary;
            }
            else if (type == typeof(int))
            {
                retval = AdsFieldType.Integer;
            }
            else if (type == typeof(short))
            {
                retval = AdsFieldType.ShortInt;
            }
            else if (type == typeof(DateTime))
            {
                retval = AdsFieldType.TimeStamp;
            }
            else if (type == typeof(bool))
            {
                retval = AdsFieldType.Logical;
            }
            else if (type == typeof(TimeSpan))
            {
                retval = AdsFieldType.Time;
            }

            return retval;
        }

        public virtual int RecordsAffected
        {
            get
            {
                // The base class reports LastRec, which is the total record number and not the
                // number of rows a statement touched.
                return this.LastRec;
            }
        }

        /// <summary>
        /// Haal alle indices uit een  database.
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<IndexBTree> GetIndexes();

        public abstract bool CanDeleteManyRecords();

        public abstract IDbConnection GetDbConnection();

        public abstract IsamFilterBuilder IsamFilterBuilder { get; }

        public struct BackupRecord
        {
            public string VeldNaam;
            public object VeldWaarde;
        }

        public enum SCOPE
        {
            TOP = 0,
            BOTTOM = 1,
            SCOPE_TOP = TOP, SCOPE_BOTTOM = BOTTOM,
        }

        public enum DBI
        {
            ISFLOCK = 20,
        }

        public enum DBOI
        {
            EXPRESSION = 2, ////Ordeningsexpressie,
            POSITION = 3, ////Ordeninspositie,
            RECNO = 4, ////Het actieve recordnummer,
            NAME = 5, ////De actieve tagnaam,
        }

        public enum DBS
        {
            NAME = 1,               // Veldnaam
            TYPE = 2,               // Veldtype
            LEN = 3,                // Veldlengte
            DEC = 4,                // Aantal decimalen
        }

        public enum NOTIFY
        {
            FIELDCHANGE = -1,               ///Callback wanneer een veld van een bron tabel wordt verandert
            CLEARRELATION = 25,             ///Callback wanneer een relatie wordt gecleared van de werkstation
            CLOSE = 0,                      ///Callback wanneer een tabel op een werkstation wordt gesloten.
            COMPLETION = 1,                 ///Callback maakt wanneer een recusievenotificatie is gemaakt.
            INTENTTOMOVE = 2,               ///Callback wanneer een te beïnvloeden record in werking treedt
            RECORDCHANGE = 3,               ///Callback wanneer een veld van een bron tabel wordt verandert
            GOBOTTOM = 4,                   ///Callback wanneer de aanwijzer wordt verzet naar de achterkant (GoBottom) van de tabel.
            GOTOP = 5,                      ///Callback wanneer de aanwijzer wordt verzet naar de voorkant (GoTop) naar de tabel.
            DELETE = 6,                     ///Callback wanneer een record wordt gedelete
            APPEND = 7,                     ///Callback wanneer een record wordt toegevoegd
            FILECHANGE = 10,                ///Callback wanneer een bestand wordt verandert
            RELATIONCHANGE = 20,            ///Callback wanneer een relatie wordt verandert
            CONCURRENCYCONTROLMODE = 50,    ///Callback wanneer concurrency controle mode wordt verandert
        }

        public static void ClearOpenTables()
        {
            s_openTables.Clear();
        }

        public static void PrintOpenTables()
        {
            if (s_openTables.Count != 0)
            {
                foreach (var tbl in s_openTables)
                {
                    var errMesg = tbl.Info.Split('\n');
                    for (var i = 0; i < errMesg.Length; i++)
                    {
                    }
                }
            }
        }

        public static void ShowErrorOnOpenTables()
        {
            var errors = string.Join(
                "\r\n\r\n************************************************************\r\n\r\n",
                s_openTables.Where(s => s.Finalized).Select(s => s.Exc.ToString()));

            // Only entries marked Finalized are reported. If there are none, the join gives "" and
            // nothing is thrown.
            if (errors != string.Empty)
            {
                var infos = string.Join("\r\n", s_openTables.Where(s => s.Finalized).Select(s => s.ToString()));

                throw new Exception("Tabel vergeten te sluiten:\r\n" + infos + "\r\n" + errors);
            }
        }

        internal class OpenTable
        {
            public string Filename;
            public string Info;
            public StackTrace Exc;
            public int adsTable;
            public bool Finalized;

            public OpenTable(string table, string info, DbTable adsTable)
            {
                this.Filename = table;
                this.Info = info;
                this.Exc = new StackTrace(true);
                // Only the hash code of the table is kept, so the entry does not hold a reference
                // to the table.
                this.adsTable = adsTable.GetHashCode();
            }

            public override string ToString()
            {
                return $"Tabel: {this.Filename}\nInfo: {this.Info}\n";
            }
        }

        public class TableHandleAndName
        {
            public IntPtr Handle;
            public string Name;

            public int Record;

            public bool Expliciet;

            private bool CheckExpliciet(Explicieten expliciet)
            {
                switch (expliciet)
                {
                    case Explicieten.AlleenExpliciet:
                        return this.Expliciet;


                    case Explicieten.AlleenImpliciet:
                        return !this.Expliciet;


                    case Explicieten.Allebij:
                        return true;


                    default:
                        return false;
                }
            }

            public bool IsEqualTo(TableHandleAndName other, Explicieten expliciet)
            {
                // Handle, name and record must all match, and the Explicieten mode further decides
                // which entries count as equal.
                return (this.Handle == other.Handle)
                          && (this.Name == other.Name)
                          && (this.Record == other.Record)
                          && this.CheckExpliciet(expliciet);
            }

            public bool IsTableEqual(TableHandleAndName other, Explicieten expliciet)
            {
                return (this.Handle == other.Handle)
                          && (this.Name == other.Name)
                          && this.CheckExpliciet(expliciet);
            }

            public enum Explicieten
            {
                AlleenExpliciet = 0,
                AlleenImpliciet = 1,
                Allebij = 2,
            }
        }

        /// <summary>
        /// Maakt een koppeling tussen een tabellaag recordIndex en een database recordindex.
        /// </summary>
        /// <param name="recno">De index van het rij-record.</param>
        /// <param name="isRowValue">Geeft aan of de meegegeven index van het rij-record is. Zo niet, dan wordt er gesprongen naar de database.</param>
        /// <returns></returns>
        public bool MoveRecordTo(int recno, bool isRowValue)
        {
            if (isRowValue)
            {
                // True means recno is a physical record number. False means it is a position in
                // the active order.
                return this.GotoDirect(recno);
            }
            else
            {
                return this.OrderKeyGoto(recno);
            }
        }

        /// <summary>
        /// Maakt een koppeling tussen een tabellaag recordIndex en een database recordindex.
        /// </summary>
        /// <param name="recno">De index van het rij-record.</param>
        /// <param name="isRowValue">Geeft aan of de meegegeven index van het rij-record is. Zo niet, dan wordt er gesprongen naar de database.</param>
        /// <returns></returns>
        public bool MoveRecordToRespectingFilterAndScope(int recno, bool isRowValue)
        {
            if (isRowValue)
            {
                return this.GotoDirectRespectFilterAndScope(recno);
            }
            else
            {
                return this.OrderKeyGoto(recno);
            }
        }

        /// <summary>
        /// Reset eventuele interne caches van een table.
        /// </summary>
        public virtual void ResetCache()
        {
            (this.GetRoot() as IDbTableExtended)?.ResetCache();
        }

        public virtual bool SetOrder(IList<int> recnoList)
        {
            return true;
        }

        public virtual bool SetOrder(IEnumerable<int> recnoList)
        {
            return true;
        }

        #region constructor

        protected DbTable()
        {
        }

        #endregion

        #region IDisposable Members

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            // Close runs only once, however often Dispose is called. Both Dispose paths end up
            // closing the table.
            if (!this.disposedValue)
            {
                this.Close();
                this.disposedValue = true;
            }
        }

        #endregion

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool SeekIgnoreNullValues(params object[] args)
        {
            var newargs = this.CreateKeyValues(args);

            return this.Seek(newargs.ToArray());
        }

        public bool SeekSoftIgnoreNullValues(params object[] args)
        {
            var newargs = this.CreateKeyValues(args);

            return this.SeekSoft(newargs.ToArray());
        }

        public bool SeekSoftIgnoreNullValues(bool adsTimeStamp, params object[] args)
        {
            var newargs = this.CreateKeyValues(args);

            return this.SeekSoft(adsTimeStamp, newargs.ToArray());
        }

        public bool SeekLastIgnoreNullValues(params object[] args)
        {
            var newargs = this.CreateKeyValues(args);

            return this.Seek(true, newargs.ToArray());
        }

        private List<object> CreateKeyValues(params object[] args)
        {
            var lijst = new List<object>();

            // Arguments come in pairs (name or tag first, then value), so the step is 2. An odd
            // count makes args[i + 1] run past the end and throw IndexOutOfRangeException.
            for (var i = 0; i < args.Length; i += 2)
            {
                var key = args[i + 1];

                if (key == null)
                {
                    // Null values act as a terminator: the first pair whose value is null ends the
                    // key, and every pair after it is dropped, even when later values are set.
                    // Example: (A,1, B,null, C,3) yields only (A,1).
                    break;
                }

                if (key is SeekString)
                {
                    // A SeekString whose Value is null also ends the key, in the same way as a
                    // plain null value.
                    if (((SeekString)key).Value == null)
                    {
                        break;
                    }
                }

                lijst.Add(args[i]);
                lijst.Add(key);
            }

            return lijst;
        }

        public abstract DbTable MarkAsThreadSafe();

        /// <inheritdoc/>
        public TDbTable As<TDbTable>()
            where TDbTable : DbTable, IStronglyTypedDbTable
        {
            TDbTable CreateDbTableAs(DbTable decorated)
            {
                TDbTable retval;

                retval = Activator.CreateInstance<TDbTable>();
                retval.SetDecorated(decorated);

                return retval;
            }

            // If this table already is TDbTable, it is returned as is. Otherwise a new instance is
            // created that wraps this table.
            return this as TDbTable ?? CreateDbTableAs(this);
        }

        public IList<string> AsStringList(string value)
        {
            try
            {
                // Null input is caught and gives null rather than an empty list.
                return value.Trim().Split(';');
            }
            catch
            {
                return null;
            }
        }

        public string GetName()
        {
            return CoreFString.IfNullOrEmptyTrimEnd(this.AfwijkendeTabelNaam, this.Name);
        }

        public abstract DbTable GetRoot();

        public string AsString(IEnumerable<string> arrayList)
        {
            // Aggregate with no seed throws InvalidOperationException on an empty sequence.
            return arrayList.Aggregate((a, b) => a + ";" + b);
        }

        public string AsString(bool value)
        {
            if (!value)
            {
                return "F";
            }

            return "T";
        }

        public string AsString(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converteert een string voor financiele berekingen naar een double. De cultuur is hierbij InvariantCulture.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>De waarde, of 0 als de string niet geconverteerd kan worden.</returns>
        public double AsDouble(string value)
        {
            // NumberStyles.Number with invariant culture accepts "1,234.5". Text that cannot be
            // parsed, including null, gives 0.
            if (!double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out double val))
            {
                return 0;
            }

            return val;
        }

        public string AsTimeString(DateTime value)
        {
            return value.ToString("HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
        }

        public DateTime AsDateTime(TimeSpan time)
        {
            // The time is added to DateTime.MinValue, so the date part is 0001-01-01.
            return DateTime.MinValue.Add(time);
        }

        public TimeSpan AsTimeSpan(DateTime value)
        {
            return value.TimeOfDay;
        }

        public TimeSpan AsTimeSpan(string time)
        {
            // Same positional parse as FieldGetTC, but with no blank check. Null throws, and text
            // shorter than 5 characters throws.
            return TimeSpan.FromSeconds((CoreFString.ToInt(time.Substring(0, 2)) * 3600) + (CoreFString.ToInt(time.Substring(3, 2)) * 60) + (time.Length > 5 ? CoreFString.ToInt(time.Substring(6, 2)) : 0));
        }

        /// <summary>
        /// Pakt de eerst volgende primary key op.
        /// </summary>
        /// <returns></returns>
        public virtual long GetNextPrimaryKeyValue()
        {
            return 0;
        }
    }
}
