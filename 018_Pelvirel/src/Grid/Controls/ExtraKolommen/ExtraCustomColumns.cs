/*
 * Manages user-defined calculated grid columns, each of which combines two existing columns
 * identified by header id. DefineColumns turns every CustomColumn into a ColumnStyleInfo through a
 * builder picked by its CustomType. It hands each builder GetKolomWaarde, so the builder can read
 * the two source cells for each row. Load and CreatePayLoad move columns whose header starts with
 * CCol_ between this list and the XML payload of saved grid layouts.
 */
using Pelvirel.Grid.CustomColumns;
using Pelvirel.Kolommen.KolommenILogging;
using Pelvirel.Kolommen.HyperlinkQueries;
using Pelvirel.Kolommen.CustomColumns;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Grid.Controls.ExtraKolommen
{
    public class ExtraCustomColumns : IExtraKolommen
    {
        public Pelvirel.Windows.Forms.Grid.SeltaTroControl Grid;

        public List<CustomColumn> CustomColumns = new List<CustomColumn>();

        private bool ColumnsAreFrozen;
        /// <summary>
        /// This text is passed as an argument to every builder, and GetKolomWaarde also returns it
        /// as the cell value when a source header cannot be found.
        /// </summary>
        private string NotFoundMessage = Resources.Kolom____0____kan_niet_gevonden_worden;

        public ExtraCustomColumns(Pelvirel.Windows.Forms.Grid.SeltaTroControl grid, bool columnsAreFrozen = false)
        {
            Grid = grid;
            ColumnsAreFrozen = columnsAreFrozen;
        }

        /// <summary>
        /// Nothing is added when the list is null. Otherwise exactly one column style is added per
        /// CustomColumn, in list order.
        /// </summary>
        public void DefineColumns(Pelvirel.Windows.Forms.Grid.ColumnStyleInfoCollection columnCollection)
        {
            if (CustomColumns == null)
            {
                return;
            }

            foreach (CustomColumn customColumn in CustomColumns)
            {
                // If CustomType matches none of the cases below, this blank ColumnStyleInfo is
                // still added to the collection.
                Pelvirel.Windows.Forms.Grid.ColumnStyleInfo csi = new Pelvirel.Windows.Forms.Grid.ColumnStyleInfo();

                switch (customColumn.CustomType)
                {
                    case ColumnType.Marge:
                        // Each case passes the header id and text, width 96, the not-found text
                        // and the frozen flag. It also sets a tooltip naming both source headers
                        // and registers GetKolomWaarde with those two header ids.
                        csi = new Kolommen.KolomBuilder.Builders.KolomMargeBuilder(customColumn.HeaderId, customColumn.HeaderText, 96,  true, typeof(string), true, NotFoundMessage, ColumnsAreFrozen)
                        .AddToolTip(Resources.Marge_van__0__over__1_.F(customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID))
                        .SetKolommen(GetKolomWaarde, customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID)
                        .Build();
                        break;

                    case ColumnType.Verschil:
                        csi = new Kolommen.KolomBuilder.Builders.KolomVerschilBuilder(customColumn.HeaderId, customColumn.HeaderText, 96,true, typeof(string), true, NotFoundMessage, ColumnsAreFrozen)
                        .AddToolTip(Resources.Verschil_tussen__0__en__1_.F(customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID))
                        .SetKolommen(GetKolomWaarde, customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID)
                        .Build();
                        break;

                    case ColumnType.PrijsVerschil:
                        csi = new Kolommen.KolomBuilder.Builders.KolomPrijsVerschilBuilder(customColumn.HeaderId, customColumn.HeaderText, 96, true, typeof(string), true, NotFoundMessage, ColumnsAreFrozen)
                        .AddToolTip(Resources.Verschil_tussen__0__en__1_.F(customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID))
                        .SetKolommen(GetKolomWaarde, customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID)
                        .Build();
                        break;

                    case ColumnType.Deling:
                        csi = new Kolommen.KolomBuilder.Builders.KolomDelingBuilder(customColumn.HeaderId, customColumn.HeaderText, 96, true, typeof(string), true, NotFoundMessage, ColumnsAreFrozen)
                        .AddToolTip(Resources.De_waarde_van__0__gedeeld_door__1__.F(customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID))
                        .SetKolommen(GetKolomWaarde, customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID)
                        .Build();
                        break;

                    case ColumnType.Vermenigvuldiging:
                        csi = new Kolommen.KolomBuilder.Builders.KolomVermenigvuldigingBuilder(customColumn.HeaderId, customColumn.HeaderText, 96,  true, typeof(string), true, NotFoundMessage, ColumnsAreFrozen)
                        .AddToolTip(Resources.De_waarde_van__0__vermeningvuldigd_met__1_.F(customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID))
                        .SetKolommen(GetKolomWaarde, customColumn.Kolom1HeaderID, customColumn.Kolom2HeaderID)
                        .Build();
                        break;
                }

                columnCollection.Add(csi);
            }
        }

        /// <summary>
        /// Returns the raw cell value for a header id. When HeaderIDToColID gives a negative index,
        /// it returns the not-found text instead, so callers may receive a string in place of a
        /// number.
        /// </summary>
        private object GetKolomWaarde(int rowId, string headerId)
        {
            int kolomId = Grid.HeaderIDToColID(headerId);
            if (kolomId < 0)
            {
                return NotFoundMessage;
            }

            Pelvirel.Windows.Forms.Grid.IVirtualDataSource dataSource = Grid.VirtualDataSource;
            // Data sources that implement ISortableDataSource2 also get the GetIsRowValue result
            // for the row. Other data sources use the plain GetCellValue overload.
            if (dataSource is Pelvirel.Windows.Forms.Grid.ISortableDataSource2 sortable2)
            {
                return sortable2.GetCellValue(rowId, kolomId, new Pelvirel.Windows.Forms.Grid.StyleInfo(), Grid.GetIsRowValue(rowId));
            }
            return dataSource.GetCellValue(rowId, kolomId, new Pelvirel.Windows.Forms.Grid.StyleInfo());
        }

        /// <summary>
        /// Replaces the whole list with the caller's instance rather than appending to it, so later
        /// Load calls add to that same list.
        /// </summary>
        public void AddCustomColumns(List<CustomColumn> customColumns)
        {
            CustomColumns = customColumns;
        }

        public List<CustomColumn> GetCustomColumns()
        {
            return CustomColumns;
        }

        public void Load(Pelvirel.Windows.Forms.Grid.XmlColumn xmlcolumn)
        {
            // Skips null columns, headers without the CCol_ prefix, payloads that fail TrimIsSet,
            // and any header id already in the list (compared after trimming). Because of this,
            // loading a layout twice does not duplicate columns.
            if (xmlcolumn == null ||
                !xmlcolumn.HeaderText.StartsWith("CCol_") ||
                !xmlcolumn.Payload.TrimIsSet() ||
                CustomColumns.Any(i => i.HeaderId.Trim() == xmlcolumn.HeaderText.Trim()))
            {
                return;
            }

            // A payload that deserializes to null is ignored.
            CustomColumn customColumn = FXml.DeserializeFromXMLString<CustomColumn>(xmlcolumn.Payload);
            if (customColumn != null)
            {
                CustomColumns.Add(customColumn);
            }
        }

        public String CreatePayLoad(Pelvirel.Windows.Forms.Grid.ColumnStyleInfo columnStyleInfo)
        {
            if (columnStyleInfo == null ||
                !columnStyleInfo.HeaderId.StartsWith("CCol_"))
            {
                return null;
            }

            // Matches header ids exactly, without the trimming that Load uses. Null is returned
            // for non-custom or unknown columns.
            CustomColumn customColumn = CustomColumns.FirstOrDefault(i => i.HeaderId == columnStyleInfo.HeaderId);
            if (customColumn != null)
            {
                return FXml.SerializeToXMLString(customColumn);
            }
            else
            {
                return null;
            }
        }

    }
}
