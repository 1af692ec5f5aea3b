/*
 * Flattens INI-style settings tables into three CSV files under an Ini subfolder of the
 * destination. Export opens the three writers held in instance fields and writes their header
 * lines. It then feeds the shared FSSYSTEM and FS_HT tables, and every table in each per-user
 * folder, through ExportToFSINI, ExportToColumns and ExportToControl, which append rows to those
 * writers. The writers must exist before any ExportTo method runs, so those methods are only
 * reached through Export. Each row starts with its owning ids, followed by table columns written
 * by WriteAllFields.
 */
using Pelvirel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Pelvirel.Data.Migration
{
    internal class AdsIniExporter
    {
        public IDbConnection Connection { get; set; }
        public string DataPath { get; set; }
        public string DestinationPath { get; set; }

        public AdsIniExporter(IDbConnection conn, string dataPath, string destinationPath)
        {
            this.Connection = conn;
            this.DataPath = dataPath;
            this.DestinationPath = destinationPath;
        }

        public void Export()
        {
            // Create subdir
            Directory.CreateDirectory(Path.Combine(DestinationPath, "Ini"));

            // The writers stay open for the whole export: every ExportTo method writes to them,
            // and they are closed only at the end of Export.
            writer_fsini = File.CreateText(Path.Combine(DestinationPath, "Ini", "fsini.csv"));
            writer_columns = File.CreateText(Path.Combine(DestinationPath, "Ini", "columns.csv"));
            writer_control = File.CreateText(Path.Combine(DestinationPath, "Ini", "control.csv"));

            // Header regels schrijven
            writer_fsini.WriteLine("iniid,userid,sectie,item,waarde");
            writer_columns.WriteLine("userid,id,data");
            writer_control.WriteLine("userid,id,data");

            // FSSYSTEM.DBF exporteren naar FSINI
            if (File.Exists(Path.Combine(DataPath, "FSSYSTEM.DBF")))
            {
                Trace.WriteLine("Exporting FSSYSTEM...");

                var system = Connection.OpenTable(Path.Combine(DataPath, "FSSYSTEM.DBF"));
                // Shared tables are written with an empty user id, which StringToCsvValue turns
                // into an empty quoted value.
                ExportToFSINI("FSSYSTEM", "", system);
                system.Close();
            }

            // FS_HT.DBF exporteren naar FSINI
            if (File.Exists(Path.Combine(DataPath, "FS_HT.DBF")))
            {
                Trace.WriteLine("Exporting FS_HT...");

                var system = Connection.OpenTable(Path.Combine(DataPath, "FS_HT.DBF"));
                ExportToFSINI("FS_HT", "", system);
                system.Close();
            }

            // Individuele gebruikers
            if (Directory.Exists(Path.Combine(DataPath, "Ini")))
            {
                // Each subfolder of Ini is treated as one user; its name, upper-cased, becomes the
                // user id on every row written from that folder.
                foreach (string subDir in Directory.EnumerateDirectories(Path.Combine(DataPath, "Ini")))
                {
                    string userid = Path.GetFileName(subDir).ToUpper();
                    Console.WriteLine("Exporting INI\\" + userid + "...");

                    // Path to files
                    string userIni = Path.Combine(DataPath, "Ini", userid) + Path.DirectorySeparatorChar;

                    // COLUMNS.ADT exporteren naar COLUMNS.CSV
                    if (File.Exists(userIni + "columns.adt"))
                    {
                        // A failing user table is reported through Program.HandleError and the
                        // loop moves on, so one unreadable file does not stop the other files or
                        // users.
                        try
                        {
                            var system_columns = Connection.OpenTable(userIni + "columns.adt");
                            ExportToColumns(userid.ToUpper(), system_columns);
                            system_columns.Close();
                        }
                        catch
                        {
                            Program.HandleError("Error: " + userIni + "columns.adt");
                        }
                    }

                    // CONTROL.ADT exporteren naar CONTROL.CSV
                    if (File.Exists(userIni + "control.adt"))
                    {
                        try
                        {
                            var system_control = Connection.OpenTable(userIni + "control.adt");
                            ExportToControl(userid.ToUpper(), system_control);
                            system_control.Close();
                        }
                        catch
                        {
                            Program.HandleError("Error: " + userIni + "control.adt");
                        }
                    }

                    // Alle DBF's in de folders exporteren naar FSINI
                    foreach (var dbf_file in Directory.EnumerateFiles(userIni, "*.dbf"))
                    {
                        // The upper-cased file name becomes the iniid, so all .dbf files of every
                        // user land in the same fsini.csv and are told apart by iniid and user id.
                        string cacheid = Path.GetFileNameWithoutExtension(dbf_file).ToUpper();
                        try
                        {
                            var system = Connection.OpenTable(dbf_file);
                            ExportToFSINI(cacheid, userid.ToUpper(), system);
                            system.Close();
                        }
                        catch
                        {
                            Program.HandleError("Error: " + dbf_file);
                        }
                    }
                }
            }

            // Opschonen
            writer_fsini.Flush();
            writer_fsini.Close();
            writer_columns.Flush();
            writer_columns.Close();
            writer_control.Close();
        }

        /// <summary>
        /// Appends one fsini.csv row per distinct section/item pair: iniid, userid, then the
        /// table's first three columns, matching the five-column header. A table whose first column
        /// is not SECTIE is left out entirely, with no placeholder row. The key is SECTIE followed
        /// directly by ITEM, so for two rows (Main, Width) only the first is written and the second
        /// is traced. Rows where either part is empty are also traced and skipped. When the table
        /// has no rows at all, one row with empty section, item and value is written so the iniid
        /// still appears.
        /// </summary>
        private void ExportToFSINI(string iniid, string userid, DbTable ini)
        {
            // Foutcontrole
            if (!ini.DBStructCache[0].FieldName.EqualsCI("SECTIE"))
            {
                return;
            }

            Dictionary<string, bool> ids = new Dictionary<string, bool>();
            bool empty = true;

            // The first three columns, in table order, fill the sectie, item and waarde slots of
            // the header.
            var fields = ini.DBStructCache.Take(3).ToArray();
            while (!ini.Eof)
            {
                // This flag only records that the cursor saw at least one row; a table whose rows
                // were all skipped gets no placeholder row.
                empty = false;

                bool valid_id = !ini.FieldIsEmpty("SECTIE") && !ini.FieldIsEmpty("ITEM");
                string id = ini.FieldGetC("SECTIE") + ini.FieldGetC("ITEM");

                if (valid_id && !ids.ContainsKey(id))
                {
                    ids.Add(id, true);

                    writer_fsini.Write(AdsTableExporter.StringToCsvValue(iniid));
                    writer_fsini.Write(AdsTableExporter.Seperator);
                    writer_fsini.Write(AdsTableExporter.StringToCsvValue(userid));

                    WriteAllFields(ini, writer_fsini, fields);
                    writer_fsini.WriteLine();
                }
                else
                {                    
                    Trace.WriteLine("Dubbele entry gevonden: " + id + ". Kan ook komen door corrupte index!");
                }

                ini.Skip();
            }

            if (empty)
            {
                writer_fsini.Write(AdsTableExporter.StringToCsvValue(iniid));
                writer_fsini.Write(AdsTableExporter.Seperator);
                writer_fsini.Write(AdsTableExporter.StringToCsvValue(userid));
                writer_fsini.Write(AdsTableExporter.Seperator);
                writer_fsini.Write(AdsTableExporter.StringToCsvValue(""));
                writer_fsini.Write(AdsTableExporter.Seperator);
                writer_fsini.Write(AdsTableExporter.StringToCsvValue(""));
                writer_fsini.Write(AdsTableExporter.Seperator);
                writer_fsini.Write(AdsTableExporter.StringToCsvValue(""));
                writer_fsini.WriteLine();
            }
        }

        /// <summary>
        /// Appends one columns.csv row per distinct non-empty ID: the user id, then every column of
        /// the table. Rows with an empty or repeated ID are traced and skipped.
        /// </summary>
        private void ExportToColumns(string userid, DbTable ini)
        {
            Dictionary<string, bool> ids = new Dictionary<string, bool>();

            while (!ini.Eof)
            {
                bool valid_id = !ini.FieldIsEmpty("ID");
                string id = ini.FieldGetC("ID");

                if (valid_id && !ids.ContainsKey(id))
                {
                    ids.Add(id, true);

                    writer_columns.Write(AdsTableExporter.StringToCsvValue(userid));

                    WriteAllFields(ini, writer_columns);
                    writer_columns.WriteLine();
                }
                else
                {
                    Trace.WriteLine("Dubbele entry gevonden: " + id + ". Kan ook komen door corrupte index!");
                }

                ini.Skip();
            }
        }

        /// <summary>
        /// Works like ExportToColumns but writes to control.csv. The finally ends the line even
        /// when writing a field throws. The partial row is therefore terminated before the
        /// exception reaches the catch in Export, and the next table's rows start on a fresh line.
        /// The remaining rows of this table are not written.
        /// </summary>
        private void ExportToControl(string userid, DbTable ini)
        {
            Dictionary<string, bool> ids = new Dictionary<string, bool>();

            while (!ini.Eof)
            {
                bool valid_id = !ini.FieldIsEmpty("ID");
                string id = ini.FieldGetC("ID");

                if (valid_id && !ids.ContainsKey(id))
                {
                    ids.Add(id, true);

                    writer_control.Write(AdsTableExporter.StringToCsvValue(userid));

                    try
                    {
                        WriteAllFields(ini, writer_control);
                    }
                    finally
                    {
                        writer_control.WriteLine();
                    }
                }
                else
                {
                    Trace.WriteLine("Dubbele entry gevonden: " + id + ". Kan ook komen door corrupte index!");
                }

                ini.Skip();
            }
        }

        #region Helpers

        /// <summary>
        /// Writes a separator and then the value for each chosen column, so the caller must already
        /// have written the leading id value. Without an explicit list, all columns of the table
        /// are used. Empty fields are passed as null, which ValueToCsvString turns into an empty
        /// string.
        /// </summary>
        private void WriteAllFields(DbTable table, StreamWriter writer, AdsField[] fields = null)
        {
            fields ??= table.DBStructCache;
            foreach (var field in fields)
            {
                writer.Write(AdsTableExporter.Seperator);
                writer.Write(AdsTableExporter.ValueToCsvString(field, table.FieldIsEmpty(field.FieldName) ? null : table.FieldGet(field), table, null));
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// These writers are shared by Export and the ExportTo methods and stay null until Export
        /// opens them.
        /// </summary>
        StreamWriter writer_fsini;
        StreamWriter writer_columns;
        StreamWriter writer_control;

        #endregion
    }
}
