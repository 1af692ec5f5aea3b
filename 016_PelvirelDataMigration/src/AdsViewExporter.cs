/*
 * Writes the view definitions of the connected database to Views/views.csv. It runs a SQL query
 * against system.views and writes each view's name, statement and comment as quoted CSV values,
 * one row per view. The separator and quoting come from AdsTableExporter.
 */
using Pelvirel.Data.Common;
using System;
using System.IO;
using Pelvirel;

namespace Pelvirel.Data.Migration
{
    internal class AdsViewExporter
    {
        public IDbConnection Connection { get; set; }
        public string DataPath { get; set; }
        public string DestinationPath { get; set; }

        public AdsViewExporter(IDbConnection conn, string dataPath, string destinationPath)
        {
            this.Connection = conn;
            this.DataPath = dataPath;
            this.DestinationPath = destinationPath;
        }

        public void Export()
        {
            // Create subdir
            Directory.CreateDirectory(Path.Combine(DestinationPath, "Views"));

            writer_views = File.CreateText(Path.Combine(DestinationPath, "Views", "views.csv"));

            // Header regels schrijven
            writer_views.WriteLine("name,view_stmt,comment");

            var query = this.Connection.CreateQuery();
            var table = query.DirectSQL("select name, view_stmt, comment from system.views");
            table.GoTop();
            while (!table.Eof)
            {
                writer_views.Write(AdsTableExporter.StringToCsvValue(table.FieldGetC("name").Trim()));
                writer_views.Write(AdsTableExporter.Seperator);
                // view_stmt and comment are read as memo fields. All three values are trimmed
                // before quoting, and StringToCsvValue throws if a NUL remains inside a value.
                writer_views.Write(AdsTableExporter.StringToCsvValue(table.FieldGetMemo("view_stmt").Trim()));
                writer_views.Write(AdsTableExporter.Seperator);
                writer_views.Write(AdsTableExporter.StringToCsvValue(table.FieldGetMemo("comment").Trim()));
                writer_views.WriteLine();
                table.Skip();
            }
            table.Close();
            query.Close();

            // Opschonen
            writer_views.Flush();
            writer_views.Close();

        }

        #region Private Members

        StreamWriter writer_views;

        #endregion
    }
}
