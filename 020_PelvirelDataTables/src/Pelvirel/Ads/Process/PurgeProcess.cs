/*
 * Brings a production database in line with a target dictionary by working out which tables were
 * added, dropped or altered, with their fields and indexes, and applying those changes one by one
 * through ACE32 calls. The parameterless Execute compares newDictionary with the production
 * dictionary on disk. Before comparing, it can delete every .adi file and then recreates missing
 * index files. After comparing, it registers .ADT files that already exist on disk, then purges or
 * only marks CONFIG as free of transactions. The other Execute overload builds the same
 * DictionaryChanges from a SchemaDifference and reuses the caller's connection. productionPath and
 * dictionaryChanges are the shared state that DoPurge and its helpers read. Many native failures
 * are only reported through ErrorFeedback while processing continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Pelvirel.Business;
using Pelvirel.Data.Common;
using Pelvirel.Domein;
using Pelvirel.Diagnostics;
using Pelvirel.IO;
using Pelvirel.Linq;
using Pelvirel.Data.Meta;
using Pelvirel.Framework.Core.Legacy;
using File = System.IO.File;
using Path = System.IO.Path;
using TypeConverter = Pelvirel.Data.Common.TypeConverter;

namespace Pelvirel.Ads.Process
{
    public partial class PurgeProcess : BusinessProcessFeedback, IPurgeProcess
    {
        /// <summary>
        /// Set through FString.AddSlash in the public constructor and in the SchemaDifference
        /// overload. CreateMissingADI joins file names onto it by plain string concatenation, while
        /// the other methods use Path.Combine.
        /// </summary>
        private string productionPath;
        /// <summary>
        /// Dictionary file used to open every AdsConnection here under the "AdsSys" user.
        /// GetDictionaryChanges strips ".add" from it with a case-sensitive Replace before loading
        /// the dictionary.
        /// </summary>
        private string productionDictionary;
        public string TempPath;
        /// <summary>
        /// Target schema whose Tables are compared against the production tables in
        /// GetDictionaryChanges. Only the parameterless Execute path reads it.
        /// </summary>
        private Ads.Dictionary newDictionary;
        /// <summary>
        /// Written by both Execute overloads and possibly recomputed by AddExistingTables. It must
        /// be set before DoPurge runs, because DoPurge and its per-table helpers read it.
        /// </summary>
        private DictionaryChanges dictionaryChanges;

        /// <summary>
        /// Receives OnDeployProgressIndicator percentages as fractions. It may be left null, and
        /// the callback checks for that.
        /// </summary>
        public ProgressInfoFeedback ProgressFeedbackSecondary;

        /// <summary>
        /// Only stores the paths and target dictionary. No connection is opened until Execute runs.
        /// </summary>
        public PurgeProcess(string productionDatabasePath, string productionDatabaseDictionary, Ads.Dictionary newDictionary)
        {
            productionPath = FString.AddSlash(productionDatabasePath);
            productionDictionary = productionDatabaseDictionary;
            this.newDictionary = newDictionary;
        }

        public void EnableOpschonen()
        {
        }

        /// <summary>
        /// Returns false here. It is virtual, so a derived class can return something else.
        /// </summary>
        public virtual bool SetOnlinePurge()
        {
            return false;
        }

        /// <summary>
        /// Returns false here. It is virtual, so a derived class can return something else.
        /// </summary>
        public virtual bool SetDropTables()
        {
            return false;
        }

        /// <summary>
        /// Creates fresh feedback objects but leaves productionPath, productionDictionary and
        /// newDictionary null.
        /// </summary>
        internal PurgeProcess()
        {
            ProgressFeedback = new ProgressInfoFeedback();
            ErrorFeedback = new ErrorInfoFeedback();
        }

        /// <summary>
        /// The order matters. Index files are deleted before CreateMissingADI, so with Reindex set,
        /// every table outside the exception list gets its .adi rebuilt. AddExistingTables must
        /// follow GetDictionaryChanges because it works on the computed AddedTables.
        /// </summary>
        public override void Execute()
        {
            if (Reindex)
                DeleteIndexen();
            CreateMissingADI();
            dictionaryChanges = GetDictionaryChanges();
            AddExistingTables();
            if (dictionaryChanges.HasChanges)
            {
                BepaalPurgeTijdsduur();
                DoPurge(null);
            }
            else
            {
                // With nothing to change, CONFIG is still set to ignore transactions, on a
                // connection opened just for that.
                SetConfigTransactionFree(null);
            }
        }

        /// <summary>
        /// Returns the instance itself, since the process is its own BusinessProcessFeedback.
        /// </summary>
        public BusinessProcessFeedback Feedback
        {
            get { return this; }
        }

        /// <summary>
        /// Read only by the parameterless Execute, where true causes every .adi file in
        /// productionPath to be deleted first.
        /// </summary>
        public bool Reindex { get; set; }

        /// <summary>
        /// Unlike the parameterless Execute, it skips index recreation and the registering of
        /// existing table files. When there are no changes, it also skips the CONFIG transaction
        /// call. The data path is taken from the connection. If the connection is not an
        /// AdsConnection, the cast yields null and DoPurge opens and closes its own connection. Any
        /// exception is reported to ErrorFeedback and rethrown.
        /// </summary>
        public void Execute(IDbConnection connection, Pelvirel.Data.Meta.SchemaDifference schemaDifference)
        {
            try
            {
                productionPath = FString.AddSlash(connection.DataPath);
                var xdictionaryChanges = new DictionaryChanges();

                foreach (var xtable in schemaDifference.AlteredTables)
                {
                    var xmodifiedTable = new DictionaryTableChanges();
                    xmodifiedTable.Name = xtable.New.Name;

                    // An added field that has a default value is also listed in
                    // ModifiedDefaultValueFields, so DoPurge_AlterTable sets its default property
                    // after the restructure.
                    foreach (var xfield in xtable.AddedFields)
                    {
                        var dictionaryField =
                            new DictionaryField
                            {
                                Name = xfield.Name,
                                Decimal = xfield.Decimals,
                                DefaultValue = xfield.GetDefaultExpressionAds(),
                                Length = xfield.Length,
                                Type = TypeConverter.Convert(xfield.Type),
                            };
                        xmodifiedTable.AddedFields.Add(dictionaryField);

                        if (xfield.HasDefaultValue())
                        {
                            xmodifiedTable.ModifiedDefaultValueFields.Add(dictionaryField);
                        }
                    }

                    foreach (var xfield in xtable.AlteredFields)
                    {
                        // NameOld is filled only when the field's Name flag is set.
                        // GetFieldDefinition then emits "OLD,NEW,type" for that field, or
                        // "NAME,NAME,type" when NameOld is null.
                        var xfieldd =
                            new DictionaryField
                            {
                                NameOld = xfield.Name ? xfield.Old.Name : null,
                                Name = xfield.New.Name,
                                Decimal = xfield.New.Decimals,
                                DefaultValue = xfield.New.GetDefaultExpressionAds(),
                                Length = xfield.New.Length,
                                Type = TypeConverter.Convert(xfield.New.Type),
                            };
                        xmodifiedTable.ModifiedFields.Add(xfieldd);

                        // A string inequality, so a default going from null to any expression, or
                        // from one text to another, leads to a separate default-value update.
                        if (xfield.Old.GetDefaultExpressionAds() != xfieldd.DefaultValue)
                        {
                            xmodifiedTable.ModifiedDefaultValueFields.Add(xfieldd);
                        }
                    }

                    foreach (var xfield in xtable.DroppedFields)
                    {
                        xmodifiedTable.DroppedFields.Add(new DictionaryField { Name = xfield.Name });
                    }

                    // Only indexes added to an existing table get the Compact option. A descending
                    // index here gets Descending|Compact, an ascending one just Compact. A null
                    // condition becomes an empty string.
                    foreach (var xindex in xtable.AddedIndexes)
                    {
                        xmodifiedTable.AddedIndexs.Add(new DictionaryIndex
                        {
                            Name = xindex.Name,
                            IndexOptions = (xindex.Direction == Data.Meta.Direction.Descending ? DictionaryIndex.Options.Descending : 0) | DictionaryIndex.Options.Compact,
                            Expression = xindex.GetExpressionAds(),
                            Condition = xindex.GetConditionExpressionAds() ?? "",
                        });
                    }

                    // An altered index is expressed as a drop of the old name plus a create of the
                    // new one. DoPurge_AlterTable drops before it creates, so an index keeping its
                    // name is rebuilt correctly.
                    foreach (var xindex in xtable.AlteredIndexes)
                    {
                        xmodifiedTable.DroppedIndexs.Add(new DictionaryIndex { Name = xindex.Old.Name });
                        xmodifiedTable.AddedIndexs.Add(new DictionaryIndex
                        {
                            Name = xindex.New.Name,
                            IndexOptions = xindex.New.Direction == Data.Meta.Direction.Descending ? DictionaryIndex.Options.Descending : 0,
                            Expression = xindex.New.GetExpressionAds(),
                            Condition = xindex.New.GetConditionExpressionAds() ?? ""
                        });
                    }

                    foreach (var xindex in xtable.DroppedIndexes)
                    {
                        xmodifiedTable.DroppedIndexs.Add(new DictionaryIndex { Name = xindex.Name });
                    }

                    xdictionaryChanges.ModifiedTables.Add(xmodifiedTable);
                }

                // A new table carries all of its fields and indexes. Full-text indexes among them
                // are split off later in DoPurge_AddNewTable.
                foreach (var xtable in schemaDifference.AddedTables)
                {
                    var xaddedTable = new DictionaryTable { Name = xtable.Name };
                    foreach (var xfield in xtable.GetAllFields().Select(f => new DictionaryField
                    {
                        Name = f.Name,
                        Decimal = f.Decimals,
                        DefaultValue = f.GetDefaultExpressionAds(),
                        Length = f.Length,
                        Type = TypeConverter.Convert(f.Type)
                    }))
                    {
                        xaddedTable.Fields.Add(xfield);
                    }
                    foreach (var xindex in xtable.GetAllIndexes().Select(i => new DictionaryIndex
                    {
                        Name = i.Name,
                        IndexOptions = i.Direction == Data.Meta.Direction.Descending ? DictionaryIndex.Options.Descending : 0,
                        Expression = i.GetExpressionAds(),
                        Condition = i.GetConditionExpressionAds() ?? ""
                    }))
                    {
                        xaddedTable.Indexs.Add(xindex);
                    }
                    xdictionaryChanges.AddedTables.Add(xaddedTable);
                }

                // Dropping needs only the table name, since DoPurge_DropTable removes the table by
                // name.
                foreach (var xtable in schemaDifference.DroppedTables)
                {
                    xdictionaryChanges.DroppedTables.Add(new DictionaryTable { Name = xtable.Name });
                }

                // Stored in the field because DoPurge reads the changes from there, not from a
                // parameter.
                dictionaryChanges = xdictionaryChanges;

                if (dictionaryChanges.HasChanges)
                {
                    DoPurge(connection as AdsConnection);
                }
            }
            catch (Exception x)
            {
                ErrorFeedback.OnExceptionInfo(this, x);
                throw;
            }
        }

        /// <summary>
        /// Sums the sizes of the .ADT, .ADM and .ADI files for one table in productionPath, and a
        /// missing file counts as 0. For example, a 1000-byte .ADT, no .ADM and a 200-byte .ADI
        /// give 1200.
        /// </summary>
        private long GetSize(string name)
        {
            var xsize = 0L;
            var xinfo = new FileInfo(Path.Combine(productionPath, name + ".ADT"));
            if (xinfo.Exists)
            {
                xsize += xinfo.Length;
            }
            xinfo = new FileInfo(Path.Combine(productionPath, name + ".ADM"));
            if (xinfo.Exists)
            {
                xsize += xinfo.Length;
            }
            xinfo = new FileInfo(Path.Combine(productionPath, name + ".ADI"));
            if (xinfo.Exists)
            {
                xsize += xinfo.Length;
            }
            return xsize;
        }

        /// <summary>
        /// Handles tables that the comparison wants to create although their .ADT file already
        /// exists. Such a file is added to the dictionary instead, because DoPurge_AddNewTable
        /// would otherwise throw on it. The changes are then recomputed so those tables drop out of
        /// AddedTables.
        /// </summary>
        private void AddExistingTables()
        {
            if (dictionaryChanges.AddedTables.Count > 0)
            {
                var addedtables = false;
                var connection = new AdsConnection(productionDictionary, GlobalSettings.ServerType, "AdsSys", DbConnection.GetBriwenPassword(), AdsServerOption.None);
                foreach (var table in dictionaryChanges.AddedTables)
                {
                    var filename = Path.Combine(productionPath, table.Name + ".ADT");
                    if (File.Exists(filename))
                    {
                        addedtables = true;
                        int result;
                        // On version 8 and later, the file is first released with AdsDDFreeTable
                        // before it is added to the dictionary.
                        if (AdsConnection.Version.Major >= 8)
                        {
                            result = ACE32.AdsDDFreeTable(filename, null);
                            // A result of 5199 is tolerated. Every other result goes to
                            // ACE32.Assert together with the file name.
                            if (result != 5199)
                            {
                                ACE32.Assert(result, "Free table failed for:" + filename);
                            }
                        }
                        result = ACE32.AdsDDAddTable(connection.Handle, table.Name, filename, ACE32.ADS_ADT, ACE32.ADS_ANSI, "", "");
                        ACE32.Assert(result, "Add table to dictionary failed on table:" + table.Name);
                    }
                }
                connection.Close();
                // Recomputing is only needed when at least one file was registered. Otherwise the
                // existing changes still hold.
                if (addedtables)
                    dictionaryChanges = GetDictionaryChanges();
            }
        }

        /// <summary>
        /// Deletes every file matching *.adi in productionPath, not only those of dictionary
        /// tables. The deletion is wrapped in Reindex start and end notifications.
        /// </summary>
        private void DeleteIndexen()
        {
            ProgressFeedback.OnActionInfo(Actions.Reindex, ActionState.Start);

            var dir = new DirectoryInfo(productionPath);
            foreach (var adifile in dir.GetFiles("*.adi"))
            {
                adifile.Delete();
            }

            ProgressFeedback.OnActionInfo(Actions.Reindex, ActionState.End);
        }

        /// <summary>
        /// For each dictionary table without an .adi file, opens the table if its .adt exists and
        /// then opens it once more with the auto-create property on. The listed exception tables
        /// are skipped.
        /// </summary>
        protected virtual void CreateMissingADI()
        {
            ProgressFeedback.OnActionInfo(Actions.CreatingMissingADI_Process, ActionState.Start);

            var xdata = new AdsConnection(productionDictionary, GlobalSettings.ServerType, "AdsSys", DbConnection.GetBriwenPassword(), AdsServerOption.None);
            var xdic = xdata.GetDictionary();

            // tabellen waar nooit een adi voor wordt aangemaakt
            var xexceptions = new[] { "ACTIV", "ACTIVA", "ACTIVL", "ACTIVV", "CONFIG", "KEURMERK" };

            var xtables = xdic.GetTables();

            foreach (var xtable in xtables)
            {
                // The array lookup uses the default string comparison, which is case-sensitive, so
                // a table name only matches when its case is identical.
                if (xexceptions.Contains(xtable))
                    continue;

                // The value written into the auto-create property to switch it on.
                // TabelAutoCreateAanzettenEnOpenen later writes 0 to switch it off.
                const ushort xshort = 1;

                // The extensions are lowercase and joined directly onto productionPath.
                if (!File.Exists(productionPath + xtable + ".adi"))
                {
                    DbTable xt = null;
                    if (File.Exists(productionPath + xtable + ".adt"))
                    {
                        try
                        {
                            xt = xdata.OpenTable(xtable); // later sluiten, ook al wordt table niet gebruikt omdat anders bij aanzetten van AutoOpen weer naar .VFP wordt gezocht
                        }
                        catch (AdsException ex)
                        {
                            // Only error code 7041 is absorbed, which leaves xt null. Every other
                            // AdsException propagates out of the loop.
                            if (ex.ErrorCode != 7041)
                                throw;
                        }
                    }

                    // Runs for every table without an .adi file, even when no .adt file was found.
                    TabelAutoCreateAanzettenEnOpenen(xdata, xtable, xshort);

                    xt?.Close();
                }
            }
            xdata.Close();

            ProgressFeedback.OnActionInfo(Actions.CreatingMissingADI_Process, ActionState.End);
        }

        /// <summary>
        /// Switches the table's auto-create property on, opens the table through the connection and
        /// then writes 0 back. The property is thus only on for this one open. The value 2 is the
        /// byte size of the ushort passed by ref.
        /// </summary>
        private void TabelAutoCreateAanzettenEnOpenen(IDbConnection conn, string table, ushort pov)
        {
            ProgressFeedback.OnActionInfo(Actions.Reindex, table, ActionState.Start);

            ACE32.AdsDDSetTableProperty_UInt16(conn.Handle, table, ACE32.ADS_DD_TABLE_AUTO_CREATE, ref pov, 2, ACE32.ADS_DEFAULT, null);
            conn.OpenTable(table);

            pov = 0;
            ACE32.AdsDDSetTableProperty_UInt16(conn.Handle, table, ACE32.ADS_DD_TABLE_AUTO_CREATE, ref pov, 2, ACE32.ADS_DEFAULT, null);
        }

        /// <summary>
        /// Scales a percentage to a fraction for the secondary feedback, so 45 becomes 0.45. It
        /// returns 0 whether or not that feedback is set.
        /// </summary>
        private uint OnDeployProgressIndicator(ushort percent, uint callbackId)
        {
            if (ProgressFeedbackSecondary != null)
            {
                ProgressFeedbackSecondary.OnProgressInfo(percent / 100.0);
            }
            return 0;
        }

        /// <summary>
        /// Compares newDictionary.Tables, the target, with the tables of the production dictionary
        /// on disk. The retriever gets fresh feedback objects of its own rather than this process's
        /// feedback.
        /// </summary>
        protected virtual DictionaryChanges GetDictionaryChanges()
        {
            ProgressFeedback.OnActionInfo(Actions.ComparingDictionaries_Process, ActionState.Start);
            DictionaryChanges result;
            var fetchdic = AdsDictionary.GetDictionary(productionDictionary.Replace(".add", ""));
            var changesRetriever = new DictionaryChangesRetriever(newDictionary.Tables, fetchdic.Tables);
            changesRetriever.ProgressFeedback = new ProgressInfoFeedback();
            changesRetriever.ErrorFeedback = new ErrorInfoFeedback();
            changesRetriever.Execute();
            result = changesRetriever.Result;
            ProgressFeedback.OnActionInfo(Actions.ComparingDictionaries_Process, ActionState.End);
            return result;
        }

        /// <summary>
        /// Applies added tables first, then dropped tables, then modified tables, reporting
        /// progress after each one. For example, 2 added, 1 dropped and 1 modified give a total of
        /// 4 and report 0.25, 0.5, 0.75 and 1.0. A connection passed in stays open for the caller.
        /// One opened here is closed in the finally block.
        /// </summary>
        protected virtual void DoPurge(AdsConnection connection)
        {
            ProgressFeedback.OnActionInfo(Actions.DatabaseRestructuring, ActionState.Start);

            var totalcount = dictionaryChanges.AddedTables.Count + dictionaryChanges.DroppedTables.Count + dictionaryChanges.ModifiedTables.Count;
            var currentcount = 0;

            var conn = connection ?? new AdsConnection(productionDictionary, GlobalSettings.ServerType, "AdsSys", DbConnection.GetBriwenPassword(), AdsServerOption.None);
            try
            {
                foreach (var addedTable in dictionaryChanges.AddedTables)
                {
                    DoPurge_AddNewTable(conn, addedTable);
                    ProgressFeedback.OnProgressInfo((double)++currentcount / totalcount);
                }

                foreach (var droppedTable in dictionaryChanges.DroppedTables)
                {
                    DoPurge_DropTable(conn, droppedTable);
                    ProgressFeedback.OnProgressInfo((double)++currentcount / totalcount);
                }

                foreach (var modifiedTable in dictionaryChanges.ModifiedTables)
                {
                    DoPurge_AlterTable(conn, modifiedTable);
                    ProgressFeedback.OnProgressInfo((double)++currentcount / totalcount);
                }

                // Reuses the purge connection, so no second connection is opened for the CONFIG
                // call.
                SetConfigTransactionFree(conn);
            }
            finally
            {
                if (connection == null)
                {
                    conn.Close();
                }
            }

            ProgressFeedback.OnActionInfo(Actions.DatabaseRestructuring, ActionState.End);
        }

        /// <summary>
        /// Runs sp_IgnoreTableTransactions for CONFIG and swallows any failure of that call. Like
        /// DoPurge, it closes the connection only when it opened that connection itself.
        /// </summary>
        private void SetConfigTransactionFree(AdsConnection connection = null)
        {
            var xconn = connection ?? new AdsConnection(productionDictionary, GlobalSettings.ServerType, "AdsSys", DbConnection.GetBriwenPassword(), AdsServerOption.None);
            try
            {
                try
                {
                    var xquery = xconn.CreateQuery();
                    xquery.DirectSQL("EXECUTE PROCEDURE sp_IgnoreTableTransactions( 'CONFIG' )").Close();
                }
                catch (Exception)
                {
                    // dit kan mislukken als via .dsl de tabel opnieuw aangemaakt / gedropt wordt
                    // dan is alsnog geen transactie op die tafel (want niet te openen in tafel toch)
                }
            }
            finally
            {
                if (connection == null)
                {
                    xconn.Close();
                }
            }
        }

        /// <summary>
        /// Runs each index's CreationQuery on a single query object. An empty list only creates and
        /// closes the query.
        /// </summary>
        private void AddMissingFullTextIndexes(IDbConnection conn, List<DictionaryIndex> indexes)
        {
            var query = conn.CreateQuery();
            foreach (var index in indexes)
                query.DirectSQL(index.CreationQuery);
            query.Close();
        }

        /// <summary>
        /// Builds the semicolon-separated field list for the native create and restructure calls.
        /// With typeDef false it gives "A;B". With typeDef true it gives "A,type;B,type", and with
        /// modify also true, "OLD,NEW,type". An empty collection yields "".
        /// </summary>
        protected string GetFieldDefinition(DictionaryFields fields, bool typeDef, bool modify)
        {
            var result = "";
            bool first = true;
            foreach (var field in fields)
            {
                if (typeDef)
                {
                    result += ( first ? "" : ";" ) + ( field.NameOld ?? field.Name ) + "," + ( modify ? field.Name + "," : "" ) + AdsFieldTypeConvertor.ConvertToACETypeString(field.Type, field.Length, field.Decimal);
                }
                else
                {
                    result += ( first ? "" : ";" ) + field.Name;
                }
                first = false;
            }
            return result;
        }

        /// <summary>
        /// Creates the table file from the field definition, then creates its regular indexes on
        /// the returned handle. Full-text indexes are collected and created through SQL only after
        /// the handle is closed. Index creation is skipped entirely when the table create call
        /// fails.
        /// </summary>
        protected virtual void DoPurge_AddNewTable(IDbConnection conn, DictionaryTable addedTable)
        {
            var fields = GetFieldDefinition(addedTable.Fields, true, false);

            ProgressFeedback.OnActionInfo(Actions.TableAdding, addedTable.Name + ": " + fields, ActionState.Start);

            // Throws rather than overwriting an existing file. In the parameterless Execute,
            // AddExistingTables has already moved such tables out of AddedTables.
            if (File.Exists(Path.Combine(productionPath, addedTable.Name + ".ADT")))
            {
                throw new Exception("Create new table: " + addedTable.Name + " is blocked. The purge wants to create a new table, but a table with this name already exists on disk. Manually add the existing table to the dictionary. Please contact Pelvirel.");
            }

            IntPtr unused;
            var result = ACE32.AdsCreateTable(conn.Handle, addedTable.Name, null, ACE32.ADS_ADT, 0, 0, 0, 0, fields, out unused);

            var fulltextindexes = new List<DictionaryIndex>();

            if (result != 0)
            {
                ErrorFeedback.OnErrorInfo("DoPurge.AddedTable.AdsCreateTable(" + addedTable.Name + "): " + ACE32.GetLastError());
            }
            else
            {
                foreach (var index in addedTable.Indexs)
                {
                    if (!index.IsFullTextIndex)
                    {
                        IntPtr setIndexOrder;
                        result = ACE32.AdsCreateIndex(unused, null, index.Name, index.Expression, index.Condition, null, (uint)index.IndexOptions, out setIndexOrder);
                        if (result != 0)
                        {
                            ErrorFeedback.OnErrorInfo("DoPurge.AddedTable.AdsCreateIndex(" + addedTable.Name + "," + index.Name + "," + index.Expression + "): " + ACE32.GetLastError());
                        }
                        else
                        {
                            ACE32.AdsCloseIndex(setIndexOrder);
                        }
                    }
                    else
                    {
                        fulltextindexes.Add(index);
                    }
                }
            }

            // Closed before the full-text indexes are created through SQL on the connection.
            ACE32.AdsCloseTable(unused);

            AddMissingFullTextIndexes(conn, fulltextindexes);

            ProgressFeedback.OnActionInfo(Actions.TableAdding, addedTable.Name, ActionState.End);
        }

        /// <summary>
        /// Removes the table from the dictionary by name. A failure is only reported, and the purge
        /// goes on with the next table.
        /// </summary>
        protected virtual void DoPurge_DropTable(IDbConnection conn, DictionaryTable droppedTable)
        {
            ProgressFeedback.OnActionInfo(Actions.TableDropping, droppedTable.Name, ActionState.Start);

            var result = ACE32.AdsDDRemoveTable(conn.Handle, droppedTable.Name, ACE32.ADS_DEFAULT);
            if (result != 0)
            {
                ErrorFeedback.OnErrorInfo("DoPurge.DroppedTable.AdsDDRemoveTable(" + droppedTable.Name + "): " + ACE32.GetLastError());
            }

            ProgressFeedback.OnActionInfo(Actions.TableDropping, droppedTable.Name, ActionState.End);
        }

        /// <summary>
        /// Works in this order: drop indexes, reindex if any were dropped, restructure the fields,
        /// set default values, reopen exclusively to add indexes, optionally reindex with a new
        /// page size, then create the full-text indexes. Dropping first lets an altered index be
        /// recreated under its old name.
        /// </summary>
        protected virtual void DoPurge_AlterTable(IDbConnection conn, DictionaryTableChanges modifiedTable)
        {
            ProgressFeedback.OnActionInfo(Actions.TableModifying, modifiedTable.Name, ActionState.Start);

            ushort tableType = ACE32.ADS_DEFAULT;
            ushort runlicensed = ACE32.ADS_DEFAULT;
            ushort serverTypes = ACE32.ADS_DEFAULT;

            // A name holding a backslash and ending in .adt or .dbf is opened with explicit
            // options. ".dbf" selects ADS_CDX and ".adt" selects ADS_ADT, with both option values
            // set to 2. For example, "C:\data\X.DBF" gives ADS_CDX.
            if (modifiedTable.Name.Contains(@"\") && ( modifiedTable.Name.EndsWith(".adt", StringComparison.InvariantCultureIgnoreCase) || modifiedTable.Name.EndsWith(".dbf", StringComparison.InvariantCultureIgnoreCase) ))
            {
                tableType = modifiedTable.Name.EndsWith(".dbf", StringComparison.InvariantCultureIgnoreCase) ? ACE32.ADS_CDX : ACE32.ADS_ADT;
                runlicensed = 2;
                serverTypes = 2;
            }

            // eerst de indexen weggooien die gedropt moeten worden
            var dropped = false;
            foreach (var index in modifiedTable.DroppedIndexs)
            {
                ProgressFeedback.OnActionInfo(Actions.TableDropIndexes_Item, modifiedTable.Name + "." + index.Name, ActionState.Start);

                var result = ACE32.AdsDDDeleteIndex(conn.Handle, modifiedTable.Name, index.Name);

                if (result != 0)
                {
                    ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsDDDeleteIndex(" + modifiedTable.Name + "," + index.Name + "): " + ACE32.GetLastError());
                }

                // Set even when the delete call failed, so the reindex below still runs.
                dropped = true;
                ProgressFeedback.OnActionInfo(Actions.TableDropIndexes_Item, modifiedTable.Name + "." + index.Name, ActionState.End);
            }

            IntPtr handle;

            // Opens exclusively to reindex only when at least one drop was attempted.
            if (dropped)
            {
                int result = ACE32.AdsOpenTable(conn.Handle, modifiedTable.Name, null, tableType, ACE32.ADS_DEFAULT, 0, ACE32.ADS_DEFAULT, ACE32.ADS_EXCLUSIVE, out handle);
                if (result != 0)
                {
                    ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsReindex(" + modifiedTable.Name + "): " + ACE32.GetLastError());
                }
                else
                {
                    result = ACE32.AdsReindex(handle);
                    if (result != 0)
                    {
                        ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsReindex(" + modifiedTable.Name + "): " + ACE32.GetLastError());
                    }
                    ACE32.AdsCloseTable(handle);
                }
            }

            // The restructure call is only made when some field was added, dropped or changed.
            // Index-only changes skip it.
            if (modifiedTable.AddedFields.Count + modifiedTable.DroppedFields.Count + modifiedTable.ModifiedFields.Count > 0)
            {
                var addedFields = GetFieldDefinition(modifiedTable.AddedFields, true, false);
                var droppedFields = GetFieldDefinition(modifiedTable.DroppedFields, false, false);
                var modifiedFields = GetFieldDefinition(modifiedTable.ModifiedFields, true, true);

                // Builds the progress text. For example, an added field A and a dropped field B
                // give "\r\n+ A,<type>\r\n- B".
                var beschrijving = "";
                if (addedFields != "")
                    beschrijving += "\r\n+ " + addedFields;
                if (droppedFields != "")
                    beschrijving += "\r\n- " + droppedFields;
                if (modifiedFields != "")
                    beschrijving += "\r\n* " + modifiedFields;

                ProgressFeedback.OnActionInfo(Actions.TableRestructureTable, modifiedTable.Name + beschrijving, ActionState.Start);

                var result = ACE32.AdsRestructureTable(conn.Handle, modifiedTable.Name, null, tableType, runlicensed, 0, serverTypes, addedFields, droppedFields, modifiedFields);

                if (result != 0)
                {
                    var errormessage = "DoPurge.AlterTable.AdsRestructureTable(" + modifiedTable.Name + "): " + ACE32.GetLastError();
                    // Of the failures in this method, only a failed restructure also sets
                    // ShowMessage. The others go to OnErrorInfo alone.
                    ErrorFeedback.ShowMessage = errormessage;
                    ErrorFeedback.OnErrorInfo(errormessage);
                }

                ProgressFeedback.OnActionInfo(Actions.TableRestructureTable, modifiedTable.Name, ActionState.End);
            }

            if (modifiedTable.ModifiedDefaultValueFields.Count > 0)
            {
                foreach (var field in modifiedTable.ModifiedDefaultValueFields)
                {
                    ProgressFeedback.OnActionInfo(Actions.TableRestructureTable, modifiedTable.Name + "prop:" + field.Name, ActionState.Start);

                    ushort unused3 = 0;
                    // The length passed is one more than the text length of the default
                    // expression.
                    var length = (ushort)( field.DefaultValue.ToString().Length + 1 );
                    var result = ACE32.AdsDDSetFieldProperty_String(conn.Handle, modifiedTable.Name, field.Name, (ushort)ACE32.ADS_DD_FIELD_DEFAULT_VALUE, new StringBuilder(field.DefaultValue), length, 4, ref unused3);

                    if (result != 0)
                    {
                        ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.Prop.SetDefaultValue(" + modifiedTable.Name + "): " + ACE32.GetLastError());
                    }

                    ProgressFeedback.OnActionInfo(Actions.TableRestructureTable, modifiedTable.Name, ActionState.End);
                }
            }

            IntPtr handle2;
            // Reopens exclusively with the same type and option values as the restructure, so the
            // new indexes are built on the restructured table.
            var result2 = ACE32.AdsOpenTable(conn.Handle, modifiedTable.Name, null, tableType, runlicensed, 0, serverTypes, ACE32.ADS_EXCLUSIVE, out handle2);
            if (result2 != 0)
            {
                ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsOpenTable(" + modifiedTable.Name + "): " + ACE32.GetLastError());
            }
            else
            {
                ProgressFeedback.OnActionInfo(Actions.TableAddIndexes_Process, modifiedTable.Name, ActionState.Start);

                var fulltextindexes = new List<DictionaryIndex>();

                foreach (var index in modifiedTable.AddedIndexs)
                {
                    ProgressFeedback.OnActionInfo(Actions.TableAddIndexes_Item, modifiedTable.Name + "." + index.Name, ActionState.Start);

                    if (!index.IsFullTextIndex)
                    {
                        IntPtr setIndexOrder;
                        result2 = ACE32.AdsCreateIndex(handle2, null, index.Name, index.Expression, index.Condition, null, (uint)index.IndexOptions, out setIndexOrder);
                        // On result 5089 the error is reported and the handle closed. The table is
                        // then removed from and re-added to the dictionary from DataPath\NAME.ADT,
                        // reopened, and the index create is retried once.
                        if (result2 == 5089)
                        {
                            ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsCreateIndex(" + modifiedTable.Name + "," + index.Name + "): " + ACE32.GetLastError());

                            // table corrupted (alter table remove file still open)
                            ACE32.AdsCloseTable(handle2);
                            result2 = ACE32.AdsDDRemoveTable(conn.Handle, modifiedTable.Name, ACE32.ADS_DEFAULT);
                            if (result2 == 0)
                            {
                                result2 = ACE32.AdsDDAddTable(conn.Handle, modifiedTable.Name, Path.Combine(conn.DataPath, modifiedTable.Name + ".ADT"), ACE32.ADS_ADT, ACE32.ADS_ANSI, null, null);
                            }
                            // The reopen is tried even if the remove or re-add step failed. If it
                            // fails, the retry is skipped and result2 keeps the open error.
                            result2 = ACE32.AdsOpenTable(conn.Handle, modifiedTable.Name, null, tableType, runlicensed, 0, serverTypes, ACE32.ADS_EXCLUSIVE, out handle2);
                            if (result2 == ACE32.AE_SUCCESS)
                            {
                                result2 = ACE32.AdsCreateIndex(handle2, null, index.Name, index.Expression, index.Condition, null, (uint)index.IndexOptions, out setIndexOrder);
                            }
                        }
                        if (result2 != 0)
                        {
                            ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsCreateIndex(" + modifiedTable.Name + "," + index.Name + "): " + ACE32.GetLastError());
                            // A second 5089 after the retry adds an extra message advising the
                            // user to remove the table and add it to the dictionary again.
                            if (result2 == 5089)
                            {
                                ErrorFeedback.OnErrorInfo("Waarschijnlijk een corruptie in de pelvirel.add: verwijder de betreffende tabel '" + modifiedTable.Name + "' en voeg opnieuw toe aan de dictionary, en probeer opnieuw.");
                            }
                        }
                        else
                        {
                            ACE32.AdsCloseIndex(setIndexOrder);
                        }
                    }
                    else
                    {
                        fulltextindexes.Add(index);
                    }
                    ProgressFeedback.OnActionInfo(Actions.TableAddIndexes_Item, modifiedTable.Name, ActionState.End);
                }

                ProgressFeedback.OnActionInfo(Actions.TableAddIndexes_Process, modifiedTable.Name, ActionState.End);

                // A changed index page size triggers a full reindex of the table with
                // IndexPageSizeSource.
                if (modifiedTable.IndexPageSizeModified)
                {
                    ProgressFeedback.OnActionInfo(Actions.ReIndexPageSize, modifiedTable.Name, ActionState.Start);

                    result2 = ACE32.AdsReindex61(handle2, modifiedTable.IndexPageSizeSource);
                    if (result2 != 0)
                    {
                        ErrorFeedback.OnErrorInfo("DoPurge.AlterTable.AdsReindex(" + modifiedTable.Name + $", {modifiedTable.IndexPageSizeSource}): " + ACE32.GetLastError());
                    }

                    ProgressFeedback.OnActionInfo(Actions.ReIndexPageSize, modifiedTable.Name, ActionState.End);
                }

                // Closed before the full-text indexes are created through SQL on the connection.
                ACE32.AdsCloseTable(handle2);
                AddMissingFullTextIndexes(conn, fulltextindexes);
            }

            ProgressFeedback.OnActionInfo(Actions.TableModifying, modifiedTable.Name, ActionState.End);
        }
    }
}
