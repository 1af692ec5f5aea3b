/*
 * Wraps an Advantage data dictionary. It lists and registers tables through ACE32 native calls,
 * reads column and index metadata through SQL on the system tables, and adds triggers, default
 * columns, default indices and views by running SQL on the connection. An instance built from a
 * connection uses that connection's handle for this work. An instance built from a dictionary path
 * keeps only the path, which the two deploy methods pass to the deploy call. Long operations
 * report percentages through the Progress event. The static GetDictionary and GetDictionaryChanges
 * open dictionaries by path, read them into Ads.Dictionary objects and compare a source with a
 * destination to produce DictionaryChanges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using Pelvirel;
using Pelvirel.Ads;
using Pelvirel.Collections;
using Pelvirel.Collections.Generic;
using Pelvirel.Business;
using Pelvirel.Data.Meta;
using Pelvirel.Ads.Process;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.Legacy.Diagnostics;


namespace Pelvirel;

public class AdsDictionary : IDbDictionary
{
    /// <summary>
    /// Native connection handle; it stays zero when the instance is built from a dictionary path.
    /// </summary>
    IntPtr m_connHandle = IntPtr.Zero;
    string m_ddfile;
    /// <summary>
    /// Held in a field so the delegate handed to native code stays referenced for the whole deploy.
    /// </summary>
    AdsProgressCallback2 m_progressCallback;
    IDbConnection connection;
    public event ProgressEventHandler Progress;

    public AdsDictionary(IDbConnection connection)
    {
        this.connection = connection;
        this.m_connHandle = connection.Handle;
    }

    public AdsDictionary(string dictionaryFilePath)
    {
        m_ddfile = dictionaryFilePath;
    }

    public string[] GetTables()
    {
        return ACE32.AdsDDGetObjects(m_connHandle, AdsDDObjectType.Table, (string)null)!;
    }

    public AdsDDTable[] Tables
    {
        get
        {
            // Each access reads the table names again and builds new AdsDDTable wrappers.
            string[] tables = this.GetTables();
            ArrayList result = new ArrayList();
            foreach (string item in tables)
            {
                result.Add(new AdsDDTable(this, item));
            }
            return (AdsDDTable[])result.ToArray(typeof(AdsDDTable));
        }
    }

    public IntPtr ConnHandle => m_connHandle;

    #region Table manipulation
    public void AddTable(string name, string path)
    {
        ACE32.Assert(
            ACE32.AdsDDAddTable(
            m_connHandle,
            name,
            path,
            (ushort)3,
            (ushort)1,
            null, null));
    }

    public void RemoveTable(string name, bool deleteFiles)
    {
        // deleteFiles is passed to the native call as 1 or 0.
        ACE32.Assert(ACE32.AdsDDRemoveTable(m_connHandle, name, (ushort)(deleteFiles ? 1 : 0)));
    }
    #endregion

    public void FreeAllTables()
    {
        // Unregisters every table without deleting its files. A failure on one table is swallowed
        // so the rest are still removed. Progress reports the share done: with 4 tables it reports
        // 25, 50, 75 and 100, and with none it reports nothing.
        string[] tables = this.GetTables();
        double factor = tables.Length;
        double progress = 0.0;
        foreach (string t in tables)
        {
            try
            {
                RemoveTable(t, false);
            }
            catch
            {
            }
            progress++;
            OnProgress(new ProgressEventArgs((int)((progress / factor) * 100.0)));
        }

    }

    public void DeployDatabase(string destination, string sourcePassword, AdsServerType serverType, bool backup)
    {
        // The callback is registered only around the deploy call and cleared afterward; KeepAlive
        // keeps the delegate reachable until after the clear.
        m_progressCallback = new AdsProgressCallback2(OnDeployProgressIndicator);

        ACE32.Assert(ACE32.AdsRegisterCallbackFunction(m_progressCallback, 0));

        ACE32.Assert(ACE32.AdsDDDeployDatabase(destination, (string)null,
            m_ddfile, sourcePassword,
            (ushort)serverType,
            (ushort)2,
            (ushort)(backup ? 1 : 0),
            0));

        ACE32.Assert(ACE32.AdsClearCallbackFunction());
        GC.KeepAlive(m_progressCallback);
    }

    public void DeployDatabase_NoCallback(string destination, string sourcePassword, AdsServerType serverType, bool backup)
    {
        // Same deploy without a registered callback, so no Progress events are raised.
        ACE32.Assert(ACE32.AdsDDDeployDatabase(destination, (string)null,
            m_ddfile, sourcePassword,
            (ushort)serverType,
            (ushort)2,
            (ushort)(backup ? 1 : 0),
            0));
    }

    public uint OnDeployProgressIndicator(ushort percent,
    uint callbackId)
    {
        // Forwards the native percentage to Progress and returns 0 in every case.
        OnProgress(new ProgressEventArgs((int)percent));
        return 0;
    }

    protected virtual void OnProgress(ProgressEventArgs e)
    {
        if (Progress != null)
            Progress(this, e);
    }

    public void DeleteTriggersForAllTables(int serverId, string[] tables = null)
    {
        // A caller may pass the table list it already has, so the dictionary is not read twice.
        if (tables == null)
        {
            tables = this.GetTables();
        }
        for (int i = 0; i < tables.Length; i++)
        {
            string tName = tables[i].ToUpper();
            IDbQuery query = connection.CreateQuery();
            // The three notify triggers of a table are dropped in one batch.
            string sql = string.Format("DROP TRIGGER {0}.{1};\r\n", tName, "UpdateNotify");
            sql += string.Format("DROP TRIGGER {0}.{1};\r\n", tName, "InsertNotify");
            sql += string.Format("DROP TRIGGER {0}.{1};\r\n", tName, "DeleteNotify");
            try
            {
                try
                {
                    query.DirectSQL(sql);
                }
                catch (AdsException ex)
                {
                    // Error 7200 is tolerated so tables without these triggers don't stop the run;
                    // any other Ads error propagates.
                    if (ex.ErrorCode != 7200) // er mag geen trigger bestaan
                        throw;
                }
            }
            finally
            {
                query.Close();
            }
        }
    }

    public void CreateModifyTriggersForAllTables(int serverId)
    {
        // The trigger function is chosen per server: serverId 3 gives OnTrigger3, and 0 or less
        // gives OnTrigger.
        string functionName = serverId > 0 ? ("OnTrigger" + serverId.ToString()) : "OnTrigger";
        string[] tables = this.GetTables();
        // Existing notify triggers are dropped first, so the CREATE statements don't meet triggers
        // of the same name.
        this.DeleteTriggersForAllTables(serverId, tables);
        for (int i = 0; i < tables.Length; i++)
        {
            string tName = tables[i].ToUpper();
            IDbQuery query = connection.CreateQuery();
            string sql = string.Format(
                "CREATE TRIGGER {0} ON {1} AFTER {2} FUNCTION {3} IN ASSEMBLY [Pelvirel.PelvirelTriggerSink] NO VALUES NO MEMOS NO TRANSACTION PRIORITY 1;\r\n",
                "UpdateNotify", tName, "UPDATE", functionName);
            sql += string.Format(
                "CREATE TRIGGER {0} ON {1} AFTER {2} FUNCTION {3} IN ASSEMBLY [Pelvirel.PelvirelTriggerSink] NO VALUES NO MEMOS NO TRANSACTION PRIORITY 1;\r\n",
                "InsertNotify", tName, "INSERT", functionName);
            // The delete trigger leaves out NO VALUES NO MEMOS, unlike the update and insert
            // triggers.
            sql += string.Format(
                "CREATE TRIGGER {0} ON {1} AFTER {2} FUNCTION {3} IN ASSEMBLY [Pelvirel.PelvirelTriggerSink] NO TRANSACTION PRIORITY 1;\r\n",
                "DeleteNotify", tName, "DELETE", functionName);
            try
            {
                try
                {
                    query.DirectSQL(sql);
                }
                catch (AdsException ex)
                {
                    // Error 7200 is only traced and the next table is handled; other Ads errors
                    // stop the loop.
                    if (ex.ErrorCode != 7200) // er mag geen trigger bestaan
                        throw;
                    FTrace.WriteLine("Error bij aanmaken trigger. Errorcode = {0}\r\n. SQl={1}", ex.ErrorCode, sql);
                }
            }
            finally
            {
                query.Close();
            }
        }
    }

    public void AddDefaultColumns(string filterTables, bool backupDatabase)
    {
        // The filter is a ';'-terminated list of table names; listed tables get no columns.
        filterTables = filterTables.ToUpper();
        string[] tables = this.GetTables();
        for (int i = 0; i < tables.Length; i++)
        {
            // Both sides are upper-cased and the name is matched with its ';', so the filter
            // ORDERS;LINES; skips the table Orders.
            if (filterTables.IndexOf(tables[i].ToUpper() + ";") >= 0)
            {
                continue;
            }
            IDbQuery query = connection.CreateQuery();
            string sql = string.Format("ALTER TABLE {0}\r\n", FString.UpperLower(tables[i], false));
            // A backup database gets plain Integer, Timestamp and Double columns in place of
            // AutoInc, ModTime and RowVersion.
            sql += string.Format("ADD COLUMN _PKey {0} POSITION 1\r\n", backupDatabase ? "Integer" : "AutoInc");
            sql += string.Format("ADD COLUMN _Timestamp {0} POSITION 2\r\n", backupDatabase ? "Timestamp" : "ModTime");
            sql += string.Format("ADD COLUMN _Event Short POSITION 3\r\n");
            sql += string.Format("ADD COLUMN _Version {0} POSITION 4\r\n", backupDatabase ? "Double" : "RowVersion");
            sql += string.Format("ADD COLUMN _Userid Char(8) POSITION 5\r\n");
            sql += string.Format("ADD COLUMN _EventInfo Char(30) POSITION 6;\r\n");
            try
            {
                try
                {
                    query.DirectSQL(sql);
                }
                catch (Exception ex)
                {
                    // Errors are only traced, and the next table is still altered.
                    FTrace.WriteLine("AdsDictionary.AddDefaultColumns: " + ex.ToString());
                }
            }
            finally
            {
                query.Close();
            }
        }
    }


    public void AddDefaultIndices(string filterTables)
    {
        filterTables = filterTables.ToUpper();
        string[] tables = this.GetTables();
        for (int i = 0; i < tables.Length; i++)
        {
            if (filterTables.IndexOf(tables[i].ToUpper() + ";") >= 0)
            {
                continue;
            }
            IDbQuery query = connection.CreateQuery();
            // Both indices are built on the _PKey and _Version columns that AddDefaultColumns
            // adds; errors are traced and the loop goes on.
            string sql = string.Format("CREATE INDEX _PKey ON {0} (_PKey, _Version);", FString.UpperLower(tables[i], false));
            sql += string.Format("CREATE INDEX _Version ON {0} (_Version);", FString.UpperLower(tables[i], false));
            try
            {
                try
                {
                    query.DirectSQL(sql);
                }
                catch (Exception ex)
                {
                    FTrace.WriteLine("AdsDictionary.AddDefaultIndices: " + ex.ToString());
                }
            }
            finally
            {
                query.Close();
            }
        }
    }

    public DictionaryTables GetDictionaryTables_SQL(string table = null)

    {
        var result = new DictionaryTables();
        var query = connection.CreateQuery();

        // One row per column of every table, or only of the given table with its quotes doubled.
        // Table keys are trimmed and upper-cased, and a table entry is created on its first column
        // row.
        var hoofdtabel = query.DirectSQL(
                "select Parent, Name, Field_Type, Field_Length, Field_Decimal, Field_Default_Value"
                + " from system.columns" + (table != null ? $" where Parent = '{table.Replace("'", "''")}'" : ""));
        while (!hoofdtabel.Eof)
        {
            var tabelNaam = hoofdtabel.FieldGetC("Parent").TrimEnd().ToUpper();
            var tabel = result.GetByKey(tabelNaam);
            if (tabel == null)
            {
                tabel = new DictionaryTable() { Name = tabelNaam };
                result.Add(tabel);
            }

            var fields = tabel.Fields;
            var field = new DictionaryField()
            {
                Name = hoofdtabel.FieldGetC("Name").TrimEnd(),
                Length = (int)hoofdtabel.FieldGetSI("Field_Length"),
                Type = (AdsFieldType)(int)hoofdtabel.FieldGetSI("Field_Type"),
                Decimal = (int)hoofdtabel.FieldGetSI("Field_Decimal"),
                DefaultValue = hoofdtabel.FieldGetC("Field_Default_Value"),
            };
            fields.Add(field);

            hoofdtabel.Skip(1);
        }
        hoofdtabel.Close();

        // The join with system.indexfiles matches on the table only, so an index can come back
        // once for each index file of its table.
        var tabelindexen = query.DirectSQL(
                @"select i.Parent, i.Name, Index_Expression, Index_Options, Index_Condition, Index_File_PageSize"
                + @" from system.indexes as i"
                + @" left outer join system.indexfiles as f on f.Parent = i.Parent"
                + (table != null ? $" where i.Parent = '{table.Replace("'", "''")}'" : ""));

        var gezienIndexen = new HashSet<string>();
        while (!tabelindexen.Eof)
        {
            var tabelNaam = tabelindexen.FieldGetC("Parent").TrimEnd().ToUpper();
            var tabel = result.GetByKey(tabelNaam);
            // Overwritten on every index row, so the table keeps the page size from its last row.
            tabel.IndexPageSize = (uint)tabelindexen.FieldGetI("Index_File_PageSize");

            var indexes = tabel.Indexs;
            var index = new DictionaryIndex()
            {
                Name = tabelindexen.FieldGetC("Name").TrimEnd(),
                Expression = tabelindexen.FieldGetC("Index_Expression").TrimEnd(),
                IndexOptions = (DictionaryIndex.Options)(int)tabelindexen.FieldGetSI("Index_Options"),
                Condition = tabelindexen.FieldGetC("Index_Condition").TrimEnd(),
            };
            // The table name and index name, split by a NUL character, mark an index as seen, so
            // repeats from the join are added once.
            if (gezienIndexen.Add(tabelNaam + "\0" + index.Name))
                indexes.Add(index);

            tabelindexen.Skip(1);
        }
        tabelindexen.Close();

        query.Close();

        return result;
    }


    /// <summary>
    /// Geeft een lijst van alle velden van de opgegeven tabel
    /// </summary>
    /// <param name="tableName">Naam van de tabel</param>
    /// <returns>Lijst van velden (DictionaryField)</returns>
    public LookupArrayList GetDictionaryFields(string tableName)
    {
        // Walks the table's field objects with the native find calls instead of SQL; field names
        // are upper-cased.
        LookupArrayList result = new LookupArrayList();
        IntPtr findHandle = new IntPtr(0);
        StringBuilder currentObjectName = new StringBuilder(50);
        ushort currentObjectNameSize = (ushort)currentObjectName.Capacity;
        int ret = ACE32.AdsDDFindFirstObject(
            m_connHandle,
            (ushort)4,
            tableName,
            currentObjectName,
            ref currentObjectNameSize,
            out findHandle);

        // The first find result goes through Assert; the loop then runs for as long as the find
        // calls return 0.
        ACE32.Assert(ret);

        while (ret == 0)
        {
            DictionaryField field = new DictionaryField();
            field.Name = currentObjectName.ToString().ToUpper();

            ushort propVal = 0;
            ushort propSize = sizeof(ushort);
            ACE32.Assert(
                ACE32.AdsDDGetFieldProperty(
                  m_connHandle,
                  tableName,
                  field.Name,
                  (ushort)ACE32.ADS_DD_FIELD_TYPE,
                  out propVal,
                  ref propSize));
            field.Type = (AdsFieldType)propVal;

            propVal = 0;
            propSize = sizeof(ushort);
            ACE32.Assert(
                ACE32.AdsDDGetFieldProperty(
                  m_connHandle,
                  tableName,
                  field.Name,
                  (ushort)ACE32.ADS_DD_FIELD_LENGTH,
                  out propVal,
                  ref propSize));
            field.Length = (int)propVal;

            propVal = 0;
            propSize = sizeof(ushort);
            ACE32.Assert(
                ACE32.AdsDDGetFieldProperty(
                  m_connHandle,
                  tableName,
                  field.Name,
                  (ushort)ACE32.ADS_DD_FIELD_DECIMAL,
                  out propVal,
                  ref propSize));
            field.Decimal = propVal;

            // The default value is read into a 32-character buffer.
            StringBuilder defaultValue = new StringBuilder(new string(' ', 32));
            propSize = 32;
            ret = ACE32.AdsDDGetFieldProperty_String(
              m_connHandle,
              tableName,
              field.Name,
              (ushort)ACE32.ADS_DD_FIELD_DEFAULT_VALUE,
              defaultValue,
              ref propSize);
            if (ret == ACE32.AE_PROPERTY_NOT_SET) // indien dit gebeurt dan is er geen defaultvalue
                field.DefaultValue = "";
            else
            {
                ACE32.Assert(ret);
                field.DefaultValue = defaultValue.ToString();
            }

            result.Add(field);

            // The size is passed in and written back by the call, so it is reset to the
            // 50-character capacity before each find-next.
            currentObjectNameSize = (ushort)currentObjectName.Capacity;
            ret = ACE32.AdsDDFindNextObject(
              m_connHandle,
              findHandle,
              currentObjectName,
              ref currentObjectNameSize);
        }
        // The find handle is closed once no more fields are found.
        ACE32.AdsDDFindClose(m_connHandle, findHandle);
        return result;
    }

    public static DictionaryChanges GetDictionaryChanges(string sourceDictionaryPath, string destinationDictionaryPath)
    {
        var dictionary = AdsDictionary.GetDictionary(sourceDictionaryPath);
        var bronTabellen = dictionary.Tables;

        dictionary = AdsDictionary.GetDictionary(destinationDictionaryPath);
        var destTabellen = dictionary.Tables;

        // Source tables are extended with custom tables and fields before
        // MuteerSourceMetDestination works on source and destination together.
        CustomDictionaryTablesAndFields.AddCustomTablesAndFieldsToList(bronTabellen, false);

        CustomDictionaryTablesAndFields.MuteerSourceMetDestination(bronTabellen, destTabellen, sourceDictionaryPath);

        // The destination is read again after MuteerSourceMetDestination, so the comparison uses
        // its state at that point.
        dictionary = AdsDictionary.GetDictionary(destinationDictionaryPath);
        destTabellen = dictionary.Tables;

        // create a new changesRetriever process
        DictionaryChangesRetriever changesRetriever = new DictionaryChangesRetriever(bronTabellen, destTabellen);

        // listen to the progress feedback events of this process, these are trown by the business objects
        changesRetriever.ProgressFeedback = new Domein.ProgressInfoFeedback();
        // listen to the error feedback events of this process, these are trown by the business objects
        changesRetriever.ErrorFeedback = new ErrorInfoFeedback();

        // execute the process
        changesRetriever.Execute();

        // Result holds the differences found by Execute.
        return changesRetriever.Result;
    }

    public static DictionaryChanges GetDictionaryChanges(Database sourceDatabase, string destinationDictionaryPath)
    {
        // The source comes from a metadata Database for the running major version instead of a
        // dictionary file, and no custom tables are added to it.
        var dictionary = DbDictionary.GetDictionary(sourceDatabase, DbConnection.Version.Major);
        var bronTabellen = dictionary.Tables;

        dictionary = AdsDictionary.GetDictionary(destinationDictionaryPath);
        var destTabellen = dictionary.Tables;

        // The path passed here has "\pelvirel" removed, unlike the path overload, which passes the
        // source path.
        CustomDictionaryTablesAndFields.MuteerSourceMetDestination(bronTabellen, destTabellen, destinationDictionaryPath.Replace("\\pelvirel", ""));

        dictionary = AdsDictionary.GetDictionary(destinationDictionaryPath);
        destTabellen = dictionary.Tables;

        // create a new changesRetriever process
        DictionaryChangesRetriever changesRetriever = new DictionaryChangesRetriever(bronTabellen, destTabellen);

        // listen to the progress feedback events of this process, these are trown by the business objects
        changesRetriever.ProgressFeedback = new Domein.ProgressInfoFeedback();
        // listen to the error feedback events of this process, these are trown by the business objects
        changesRetriever.ErrorFeedback = new ErrorInfoFeedback();

        // execute the process
        changesRetriever.Execute();

        return changesRetriever.Result;
    }

    public static Ads.Dictionary GetDictionary(string dictionaryPath)
    {
        var result = new Ads.Dictionary();

        // Opens path plus .add as ADSSYS with the server type detected for that file; the finally
        // block closes the connection even when reading fails.
        AdsConnection connection = new AdsConnection(dictionaryPath + ".add", AdsConnection.GetServerType(dictionaryPath + ".add"), "ADSSYS", DbConnection.GetBriwenPassword(), AdsServerOption.None);
        try
        {
            result.Tables = (connection.GetDictionary() as AdsDictionary).GetDictionaryTables_SQL();
        }
        finally
        {
            connection.Close();
        }

        return result;
    }
    public void ZetAlleTabellenOpAutoOpenEnVolledigGecacht(bool autoOpen = true, bool tableCaching = true)
    {
        // Every table gets ADS_DD_TABLE_AUTO_CREATE set to 1 and ADS_DD_TABLE_CACHING set to 2;
        // either flag can be turned off by its argument.
        foreach (AdsDDTable t in this.Tables)
        {
            if (autoOpen)
            {
                ushort uVal = 1;
                ACE32.Assert(ACE32.AdsDDSetTableProperty_UInt16(this.ConnHandle, t.Name,
                        ACE32.ADS_DD_TABLE_AUTO_CREATE, ref uVal, (ushort)2,
                        (ushort)0, null));
            }

            if (tableCaching)
            {
                ushort uVal = 2;
                ACE32.Assert(ACE32.AdsDDSetTableProperty_UInt16(this.ConnHandle, t.Name,
                        ACE32.ADS_DD_TABLE_CACHING, ref uVal, (ushort)2,
                        (ushort)0, null));
            }
        }
    }

    #region DD_INDEX	
    public string GetIndexExpression(string tableName, string indexName)
    {
        StringBuilder expr = new StringBuilder(500);
        ushort exprSize = 500;

        // The returned status is not asserted; whatever the 500-character buffer holds is
        // returned.
        int ret = ACE32.AdsDDGetIndexProperty_String(
          this.ConnHandle,
          tableName,
          indexName,
          (ushort)ACE32.ADS_DD_INDEX_EXPRESSION,
          expr,
          ref exprSize);

        return expr.ToString();
    }
    #endregion

    public bool ContainsTable(string tableName)
    {
        ushort val = 0;
        ushort valSize = sizeof(ushort);
        // Any nonzero status from reading the table type counts as the table being absent; the
        // name is trimmed and upper-cased first.
        int status = ACE32.AdsDDGetTableProperty(
          m_connHandle,
          tableName.Trim().ToUpper(),
          ACE32.ADS_DD_TABLE_TYPE,
          out val,
          ref valSize);
        return status == 0;
    }

    public DbDDTable GetTable(string tableName)
    {
        return new AdsDDTable(this, tableName);
    }

    public int DeleteIndex(string table, string index)
    {
        // Returns the native status to the caller instead of asserting it.
        return ACE32.AdsDDDeleteIndex(connection.Handle,
                     table, index);
    }

    public void SetTableAutoCreate(string table, bool autoCreate)
    {
        var autoCreate_ushort = autoCreate ? (ushort)1 : (ushort)0;
        ACE32.AdsDDSetTableProperty_UInt16(connection.Handle,
                     table,
                     ACE32.ADS_DD_TABLE_AUTO_CREATE,
                     ref autoCreate_ushort,
                     (ushort)2,
                     (ushort)0,
                     null);
    }

    public void RemoveTable(string table)
    {
        ACE32.AdsDDRemoveTable(connection.Handle, table, 0);
    }

    public void AddTable(string table, string tablePath, string indexFiles)
    {
        ACE32.AdsDDAddTable(
                     connection.Handle,
          table,
          tablePath,
          (ushort)3,
          (ushort)1,
          indexFiles,
          null);
    }

    public void RenameTable(string oldName, string newName)
    {
        int status = ACE32.AdsDDRenameObject(
         connection.Handle,
         oldName,
         newName,
         ACE32.DictionaryObjects.ADS_DD_TABLE_OBJECT,
         0);

        ACE32.Assert(status);


    }

    public string GetDictionaryChangesAsText(Database nieuweMetaDatabase)
    {

        // Compares the given metadata database with this connection's pelvirel dictionary and
        // joins the resulting SQL statements, ending with an Eind. marker.
        var tcs = GetDictionaryChanges(nieuweMetaDatabase, connection.DataPath + "pelvirel");

        StringCollection sc = tcs.ToSql();
        string result = "";
        foreach (string x in sc)
            result += x;
        result += "\r\n\r\nEind.";

        return result;
    }


    public Table GetMetaTable(string schema, string tableName, bool cacheAllowed)
    {
        // Reads only the requested table; the lookup key is upper-cased, matching how
        // GetDictionaryTables_SQL stores names.
        DictionaryTables tabellen = GetDictionaryTables_SQL(tableName);
        DictionaryTable tabel = tabellen[tableName.ToUpper()];

        var result = new Table
        {
            Name = tabel.Name,
        };

        foreach (var velden in tabel.Fields)
        {
            try
            {
                var fld = new Field(velden.Name, Data.Common.TypeConverter.Convert(velden.Type))
                {
                    Length = velden.Length,
                    Decimals = (ushort)velden.Decimal,
                    DefaultValueDbExpression = velden.DefaultValue
                };

                if (!string.IsNullOrEmpty(velden.DefaultValue))
                {
                    // A character default made only of whitespace is stored as it is instead of
                    // being parsed as an expression.
                    if (velden.Type == AdsFieldType.CHARACTER && string.IsNullOrWhiteSpace(velden.DefaultValue))
                    {
                        // check for weird empty default char values
                        fld.SetDefaultValue(velden.DefaultValue, true);
                    }
                    else
                    {
                        Field.ParseAndAssignDefaultValueExpression(fld, velden.DefaultValue);
                    }
                }

                result.Add(fld);
            }
            catch (Exception ex)
            {
                // Any failure is wrapped with the table and field name, so the column that caused
                // it can be found.
                throw new Exception($"Table = '{tableName}', Field = '{velden.Name}'", ex);
            }
        }

        foreach (var index in tabel.Indexs)
        {
            // An index with the Descending option becomes descending; every other index is
            // ascending.
            var ind = new IndexAds(index.Name)
            {
                Table = result,
                IndexDbExpression = index.Expression,
                ConditionDbExpression = index.Condition,
                Direction = index.IndexOptions.HasFlag(DictionaryIndex.Options.Descending) ? Direction.Descending : Direction.Ascending,
            };
            result.Indexes.Add(ind.Name, ind);
        }


        return result;
    }

    public IPurgeProcess CreatePurgeProcess()
    {
        throw new AdvantageDatabaseServerIsNotSupportedException();
    }

    public IEnumerable<View> GetViews()
    {
        // As an iterator, the query runs when enumeration starts, and both results are closed only
        // after the last row has been yielded.
        var query = connection.CreateQuery();
        var qResult = query.DirectSQL("select Name, View_Stmt, Comment from system.views");
        while (!qResult.Eof)
        {
            yield return new View
            {
                Name = qResult.FieldGetC("Name").TrimEnd(),
                Statement = qResult.FieldGetMemo("View_Stmt").TrimEnd(),
                Comment = qResult.FieldGetMemo("Comment").TrimEnd(),
            };
            qResult.Skip(1);
        }

        qResult.Close();

        query.Close();
    }

    public void CreateView(View view)
    {
        // Dropping first lets CreateView replace an existing view of the same name.
        DropView(view);

        var query = connection.CreateQuery();
        var result = query.DirectUpdateSQL($"CREATE VIEW [{view.Name}] AS {view.Statement}", true);
        // Quotes in the view name and comment are doubled for the SQL string literals.
        if (!string.IsNullOrEmpty(view.Comment))
            result = query.DirectUpdateSQL($"EXECUTE PROCEDURE sp_ModifyViewProperty('{view.Name.Replace("'", "''")}', 'COMMENT', '{view.Comment.Replace("'", "''")}')", true);

        // Grants all rights on the view to fsuser. Only this last result is closed, and an Ads
        // error from that close is ignored.
        result = query.DirectUpdateSQL($"GRANT ALL ON [{view.Name}] TO fsuser", true);
        try
        {
            result.Close();
        }
        catch (AdsException)
        { }
        query.Close();


    }

    public void DropView(View view)
    {
        var query = connection.CreateQuery();
        try
        {
            var result = query.DirectUpdateSQL($"DROP VIEW [{view.Name}]", true);
            result.Close();
        }
        catch (AdsException)
        {
            // mag een fout geven als view niet bestaat: dan dit "even" negeren
        }

        query.Close();
    }
}
