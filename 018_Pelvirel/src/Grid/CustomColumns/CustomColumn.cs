/*
 * Holds one user-defined column: header text, two source column IDs and a type that defaults to
 * Marge. HeaderId stays empty until CreateNewID sets it to "CCol_" followed by a new GUID.
 */
using System;

namespace Pelvirel.Grid.CustomColumns
{
    public class CustomColumn
    {
        public const string CCol = "CCol_";

        public string HeaderId { get; set; } = "";
        public string HeaderText { get; set; }
        public string Kolom1HeaderID { get; set; }
        public string Kolom2HeaderID { get; set; }
        public ColumnType CustomType { get; set; } = ColumnType.Marge;

        internal void CreateNewID()
        {
            Guid unique = Guid.NewGuid();
            HeaderId = CCol + unique.ToString();
        }
    }
}
