/*
 * Builds a throwaway database from a captured diagnose session: a fresh GUID-named folder under
 * BaseDataPath gets a copy of the data dictionary, then each session table is written back as an
 * INI DBF, an INI ADT table, or rows in a dictionary table. CreateTestDatabase fixes the order:
 * DataPath must exist before the lazily opened connections are first used, and IniPath must be set
 * before any INI table is written. Cleanup closes and forgets both cached connections, so a later
 * run reopens them against its own new DataPath.
 */
using Pelvirel.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Pelvirel.Diagnostics
{
    public class TestDatabaseFactory
    {
        public string BaseDataPath { get; set; }
        public string DictionarySourcePath { get; set; }
        public string LocalPath { get; set; }
        public string DataPath { get; private set; }
        private string IniPath { get; set; }

        private IDbConnection conn;
        /// <summary>
        /// Opened on first use with whatever DataPath holds at that moment, and reused until
        /// Cleanup nulls it.
        /// </summary>
        private IDbConnection Connection
        {
            get
            {
                if (conn == null)
                {
                    conn = new AdsConnection(DataPath + "\\pelvirel.add", AdsServerType.Local, "ADSSYS", DbConnection.GetDalrirexPassword());
                }

                return conn;
            }
        }

        private IDbConnection connLocal;
        /// <summary>
        /// Opened against the working folder held in LocalPath; used for FS_INTRO and for creating
        /// the INI ADT files.
        /// </summary>
        private IDbConnection ConnectionLocal
        {
            get
            {
                if (connLocal == null)
                {
                    connLocal = new AdsConnection(LocalPath, AdsServerType.Local);
                }

                return connLocal;
            }
        }

        public TestDatabaseFactory()
        {
            BaseDataPath = @"C:\Data\Diagnose\";
            DictionarySourcePath = @"C:\Projects\Pelvirel\Ontwikkel\Pelvirel\Dictionary\";
            // The working folder gets a trailing backslash, so file names can be appended
            // directly.
            LocalPath = Directory.GetCurrentDirectory().AddBackSlash();
        }

        /// <summary>
        /// Returns true once every step has run; a failing step throws instead of returning false.
        /// </summary>
        public bool CreateTestDatabase(DiagnoseSession session)
        {
            InitDataPath();
            CopyLatestDictionary();
            SetAllTablesToAutoCreateOnOpen();
            CreateIniFolder(session);
            AddDiagnoseData(session);
            Cleanup();

            return true;
        }

        private void InitDataPath()
        {
            // A new GUID subfolder per call keeps each test database apart, so the copies below
            // never meet existing files.
            DataPath = BaseDataPath.AddBackSlash() + Guid.NewGuid().ToString() + @"\";
        }

        private void CopyLatestDictionary()
        {
            string source = DictionarySourcePath;
            FDirectory.CreateDirectory(DataPath);
            File.Copy(source + "pelvirel.add", DataPath + "pelvirel.add");
            File.Copy(source + "pelvirel.ai", DataPath + "pelvirel.ai");
            File.Copy(source + "pelvirel.am", DataPath + "pelvirel.am");
            // Attributes are reset to Normal so the copied dictionary can be written, even if the
            // source files carried flags such as read-only.
            File.SetAttributes(DataPath + "pelvirel.add", FileAttributes.Normal);
            File.SetAttributes(DataPath + "pelvirel.ai", FileAttributes.Normal);
            File.SetAttributes(DataPath + "pelvirel.am", FileAttributes.Normal);
        }

        private void SetAllTablesToAutoCreateOnOpen()
        {
            AdsConnection conn = new AdsConnection(DataPath + "\\pelvirel.add", AdsServerType.Local, "ADSSYS", DbConnection.GetDalrirexPassword());
            IDbDictionary dict = conn.GetDictionary();
            // Runs on a connection of its own rather than the cached Connection.
            dict.ZetAlleTabellenOpAutoOpenEnVolledigGecacht(true, false);
        }

        private void Cleanup()
        {
            // Nulling the fields makes the next access to Connection or ConnectionLocal open a new
            // connection.
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }

            if (connLocal != null)
            {
                connLocal.Close();
                connLocal = null;
            }
        }

        private void AddDiagnoseData(DiagnoseSession session)
        {
            foreach (DiagnoseSessionTable oSessionTable in session.Tables.GetAll())
            {
                // Only the name part is upper-cased; the \INI\ tests below look at the full,
                // unchanged name and are case-sensitive.
                string filename = Path.GetFileName(oSessionTable.Name).ToUpper();
                if (filename.EndsWith(".DBF"))
                {
                    // Order matters: FS_INTRO and FSSYSTEM are matched before the INI folder test,
                    // and any other DBF outside \INI\ is skipped.
                    if (filename.IndexOf("FS_INTRO") >= 0)
                    {
                        AddDiagnoseData_FSINTRO(oSessionTable, session);
                    }
                    else if (filename.IndexOf("FSSYSTEM") >= 0)
                    {
                        AddDiagnoseData_FSSYSTEM(oSessionTable);
                    }
                    else if (oSessionTable.Name.IndexOf(@"\INI\") >= 0)
                    {
                        AddDiagnoseData_DBFINI(oSessionTable);
                    }
                }
                else if (oSessionTable.Name.IndexOf(@"\INI\") >= 0)
                {
                    AddDiagnoseData_ADTTable(oSessionTable);
                }
                else
                {
                    // Any non-DBF table outside \INI\ is taken to be a table in the copied
                    // dictionary.
                    AddDiagnoseData_DictionaryTable(oSessionTable);
                }
            }
        }

        private void AddDiagnoseData_FSSYSTEM(DiagnoseSessionTable table)
        {
            string filename = Path.GetFileName(table.Name);

            WriteIniDbfTable(table, DataPath + filename, Connection);
        }

        private void CreateIniFolder(DiagnoseSession session)
        {
            // Example: DataPath ending in a GUID folder and UserID " JAN " give that folder plus
            // Ini\JAN\.
            IniPath = DataPath + "Ini\\" + session.UserID.Trim() + @"\";
            FDirectory.CreateDirectory(IniPath);
        }

        private void AddDiagnoseData_FSINTRO(DiagnoseSessionTable table, DiagnoseSession session)
        {
            // Written into the working folder, not DataPath, through the local connection; the
            // keys written after it override any the session table held under the same names.
            IniFileSpec iniFile = WriteIniDbfTable(table, LocalPath + @"FS_INTRO.DIAGNOSE.DBF", ConnectionLocal);
            iniFile.WriteString("Directories", "DataDirectory", DataPath);
            iniFile.WriteString("ADS", "SERVERTYPE", "LOCAL");
            iniFile.WriteString("AUTOLOGIN", "USERID", session.UserID);
            DiagnoseSessionTable usersTable = session.Tables.GetAll().FirstOrDefault(t => string.Compare(t.Name, "USERS", true) == 0);
            // USERS is found by a case-insensitive name match; the stored USERID is right-trimmed
            // before comparing, and no table or no match leaves the password empty.
            Record userRecord = usersTable != null ? usersTable.ReadRecords.Find(r => (r.GetC("USERID") ?? "").TrimEnd() == session.UserID) : null;
            iniFile.WriteString("AUTOLOGIN", "PASSWORD", userRecord != null ? userRecord.GetC("PASSWORD") : "");
            iniFile.WriteString("AUTOLOGIN", "AUTOSTART", "ON");
        }

        private IniFileSpec WriteIniDbfTable(DiagnoseSessionTable table, string filename, IDbConnection connection)
        {
            // Any earlier file is removed so the INI table holds only this session's rows.
            File.Delete(filename);
            IniFileSpec.CreateNewIniFile(filename, connection);
            IniFileSpec iniFile = IniFileSpec.Create(filename, connection);
            foreach (Record record in table.ReadRecords)
            {
                record.RecNo = 0;
                string sectionName = record.GetC("SECTIE");
                string itemName = record.GetC("ITEM");
                // A missing WAARDE becomes an empty string, but a record lacking SECTIE or ITEM is
                // skipped.
                string itemValue = record.GetC("WAARDE") ?? "";

                if (sectionName.IsSet() && itemName.IsSet())
                {
                    iniFile.WriteString(sectionName, itemName, itemValue);
                }
            }

            return iniFile;
        }

        private void AddDiagnoseData_DBFINI(DiagnoseSessionTable table)
        {
            string filename = Path.GetFileName(table.Name);

            WriteIniDbfTable(table, IniPath + filename, Connection);
        }

        private void AddDiagnoseData_DictionaryTable(DiagnoseSessionTable table)
        {
            // CONFIG rows must land on their original record numbers, so they are placed by
            // position rather than appended.
            if (string.Compare(table.Name, "CONFIG", true) == 0)
            {
                AddDiagnoseData_DictionaryTable_CONFIG(table);
            }
            else
            {
                DbTable oServerTable = Connection.OpenTable(table.Name);
                foreach (Record record in table.ReadRecords)
                {
                    // If Append fails, that record is skipped and nothing is unlocked.
                    if (oServerTable.Append())
                    {
                        foreach (RecordField field in record.Fields)
                        {
                            oServerTable.FieldPut(field.Name, field.Value);
                        }
                        oServerTable.Unlock();
                    }
                }
            }
        }

        private void AddDiagnoseData_DictionaryTable_CONFIG(DiagnoseSessionTable table)
        {
            DbTable oServerTable = Connection.OpenTable(table.Name);
            foreach (Record record in table.ReadRecords)
            {
                // Records without a positive RecNo are ignored.
                if (record.RecNo > 0)
                {
                    // Example: RecCount 3 and RecNo 5 give 2 blank appends, so record 5 exists
                    // before Goto; a RecNo of 3 or less appends nothing and overwrites in place.
                    int omount = record.RecNo - oServerTable.RecCount;
                    while (omount-- > 0)
                    {
                        oServerTable.Append();
                    }
                    if (oServerTable.Goto(record.RecNo))
                    {
                        foreach (RecordField field in record.Fields)
                        {
                            oServerTable.FieldPut(field.Name, field.Value);
                        }
                    }
                }
            }
        }

        private void AddDiagnoseData_ADTTable(DiagnoseSessionTable table)
        {
            string filename = Path.GetFileName(table.Name);
            // The match is on the name exactly as stored, so only these two upper-case names are
            // handled and other ADT files are ignored.
            switch (filename)
            {
                case "CONTROL.ADT":
                    AddDiagnoseData_CONTROL(table);
                    break;
                case "COLUMNS.ADT":
                    AddDiagnoseData_COLUMNS(table);
                    break;
            }
        }

        private void AddDiagnoseData_COLUMNS(DiagnoseSessionTable table)
        {
            string filename = IniPath + Path.GetFileName(table.Name);
            // COLUMNS keeps DATA as a memo field, while CONTROL uses an image field; otherwise the
            // two builders match.
            AdsFileSpec iniTable = new AdsFileSpec(filename);
            DbTable oAdsServer = null;

            File.Delete(filename);
            AdsField[] fields = new AdsField[] {
                new AdsField("ID", AdsFieldType.Character, 50, 0),
                new AdsField("DATA", AdsFieldType.Memo, 0, 0)
            };
            // Created through the local connection, then reopened through the data-path connection
            // to add the ID index and append the rows.
            iniTable.Create(filename, fields, ConnectionLocal);
            oAdsServer = Connection.OpenTable(filename, true);
            oAdsServer.CreateOrder("ID", IniPath + "COLUMNS.ADI", "ID");
            AppendIniAdtRecords(table, oAdsServer);
        }

        private void AddDiagnoseData_CONTROL(DiagnoseSessionTable table)
        {
            string filename = IniPath + Path.GetFileName(table.Name);
            DbTable oAdsServer = null;

            File.Delete(filename);

            AdsFileSpec iniTable = new AdsFileSpec(filename);
            AdsField[] fields = new AdsField[] {
                new AdsField("ID", AdsFieldType.Character, 50, 0),
                new AdsField("DATA", AdsFieldType.Image, 0, 0)
            };
            iniTable.Create(filename, fields, ConnectionLocal);
            oAdsServer = Connection.OpenTable(filename, true);
            // The ADI index file sits in the user's INI folder next to the table.
            oAdsServer.CreateOrder("ID", IniPath + "CONTROL.ADI", "ID");
            AppendIniAdtRecords(table, oAdsServer);
        }

        private static void AppendIniAdtRecords(DiagnoseSessionTable table, DbTable oAdsServer)
        {
            foreach (Record record in table.ReadRecords)
            {
                // Every field is copied by name, so the session record's field names must exist in
                // the target table.
                if (oAdsServer.Append())
                {
                    foreach (RecordField field in record.Fields)
                    {
                        oAdsServer.FieldPut(field.Name, field.Value);
                    }
                    oAdsServer.Unlock();
                }
            }
        }
    }
}
