/*
 * Extends a grid control with column-settings persistence, drag scrolling, modifier-key row
 * selection and accessibility lookups. Initialize builds or reuses a HybrideGridModel from
 * m_Columns and a virtual data source and links it with the painter. Column settings travel either
 * as a byte array with two bytes per column, kept in m_colVisibilities, or as XML kept per header
 * text in m_colVisibilitiesXML, which can be merged from template grids. The mouse overrides share
 * state across calls: OnMouseDown records the drag start, OnMouseMove scrolls and timestamps each
 * step, and OnMouseUp runs an inertia loop. A Shift/Ctrl press that OnMouseDownGridCell stores in
 * rowSelectionClick is consumed by OnMouseUpGridCell, and the accessibility helpers use 1-based
 * column indexes and expose only rows and cells whose client bounds are visible.
 */
using Pelvirel.Application.Views;
using Pelvirel.UILibrary;
using Pelvirel.Framework.Core;
using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Loggers;
using Pelvirel.UILibrary.Controls;
using Pelvirel.Windows.Forms.Extensions;
using Pelvirel.Windows.Forms.Grid.Painters;
using Pelvirel.Windows.Forms.Grid.Search;
using System;
using System.Linq;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Collections.Frozen;
using System.Drawing.Design;

using System.Drawing.Printing;
using System.Windows.Forms;
using static Pelvirel.Windows.Forms.Grid.GridControl;
using Pelvirel.Grid.Controls.ExtraKolommen;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using Pelvirel.Grid.Controls;
using System.Buffers.Binary;
using System.ComponentModel.Design.Serialization;
using System.Text.Json;


namespace Pelvirel.Windows.Forms.Grid
{
    public partial class SeltaTroControl : GridControl, IHelp, IIniFunctions
    {
        #region fields

        /// <summary>
        /// Keyed by 1-based column index with SeltaTroColumnInfo values. SetColumnSettings fills it
        /// and GetColumnSettings reads it back, so indexes whose position byte was zero have no
        /// entry.
        /// </summary>
        protected Hashtable m_colVisibilities = new Hashtable();
        /// <summary>
        /// Keyed by header text with XmlColumn values. Duplicate headers are skipped when added, so
        /// the first column seen for a header is the one kept.
        /// </summary>
        protected Hashtable m_colVisibilitiesXML = new Hashtable();
        
        /// <summary>
        /// Replaced by SetDefaultSortering and may become null, which is why DefaultSorteringIsSet
        /// checks for null before counting indices.
        /// </summary>
        protected GridSortering m_defaultSortering = new GridSortering();

        /// <summary>
        /// Initialize reads VisibleCount and FrozenAndVisibleCount from this collection for the
        /// model's column counts, and GetColumnSettingsXML writes one entry per column, visible or
        /// not.
        /// </summary>
        protected ColumnStyleInfoCollection m_Columns = new ColumnStyleInfoCollection();

        [System.ComponentModel.DefaultValue("")]
        public string ColumnSettingsID { set; get; } = "";
        
        [System.ComponentModel.DefaultValue("")]
        public string LastColumnHeaderId { set; get; } = "";

        protected GridSearchInfo GridSearchInfo = new GridSearchInfo();
        protected int m_ActiveRowValue = -1;
        public bool ContextMenuShowRowCount = true;

		/// <summary>
		/// Y position that the next drag step is measured from. OnMouseDown sets it to the press
		/// point and OnMouseMove moves it to each point where rows were scrolled.
		/// </summary>
		private int prevY = -1;
        /// <summary>
        /// Pixels of vertical drag per scrolled row: a drag must move more than this before
        /// OnMouseMove scrolls, and the row count is the distance divided by it.
        /// </summary>
        private int speed = 3;
        /// <summary>
        /// Times of the last two drag steps. OnMouseUp starts inertia only if the last step is
        /// under 200 ms old and uses the gap between the two as the starting pace.
        /// </summary>
        private DateTime laatsteMove = DateTime.MinValue;
        private DateTime voorLaatsteMove = DateTime.MinValue;
        private DateTime searchKeyPressed = DateTime.MinValue;
        protected bool lResetTopRowCount = true;
        private bool magCtrlShiftFHanteren = true;
        private string searchText = "";
        
        [DefaultValue(false)]
        public bool TouchScroll
        {
            get
            {
                // A null backing value means no value has been set on this grid, so the global
                // setting applies.
                if (_TouchScroll == null)
                {
                    return Global.TouchScroll;
                }
                else
                {
                    return (bool)_TouchScroll;
                }
             }
            set
            {
                _TouchScroll = value;
            }
        }


        public IntCollection DefaultSortedColumnIndices = new IntCollection();
        public ArrayList DefaultSortedColumnOrders = new ArrayList();

        public bool F4GridSearcher = true;

        #endregion



        #region constructor / destructor

        /// <summary>
        /// Sets the base cell style (white background, black text, string data, Segoe UI 8, left
        /// aligned, flat borders in the system control colour) and turns on FillWithFakeCells.
        /// </summary>
        public SeltaTroControl()
		{
			gridStyle = new StyleInfo ();
			gridStyle.BackColor = Color.White;
			gridStyle.ForeColor = Color.Black;
			gridStyle.DataType = typeof (string);
			gridStyle.Font = new GridFont ("Segoe UI", 8f);
			gridStyle.TextAlignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
			gridStyle.Borders = new BorderStyle (BorderAppearance.Flat, System.Drawing.SystemColors.Control);

            FillWithFakeCells = true;
		}

        #endregion

        #region Properties of the SeltaTroControl

        [DefaultValue(false)]
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowContextMenuOpLeegGrid
        {
            get { return showContextMenuOpLeegGrid; }
            set { showContextMenuOpLeegGrid = value; }
        }


        /// <summary>
        /// Determines the search type of the grid
        /// </summary>
        [DefaultValue(GridSearchStyles.Default)]
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GridSearchStyles GridSearchStyle { get; set; }

        [DefaultValue(false)]
        [Localizable(false)]
        public bool SelectRowsWithModifiers { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool LetGridDoTheSorting { get; set; }

        #endregion

        #region Methods

        public void SetSelectionManager(ISelectieManager selectieManager)
        {
            // Resetting this to null matters because HasModifierRowSelection requires it to be
            // exactly true and OnMouseUpGridCell only blocks on exactly false, so neither applies
            // to the new selection manager until it is set again.
            RowSelectionUsesModifiers = null;
            model.SelectieManager = selectieManager;
        }
        public void SetSmallRowHeight(bool smallGrid)
        {
            // Only true has an effect: passing false leaves the current heights as they are rather
            // than restoring larger ones. Initialize copies defaultFixedRowHeight into the model,
            // so the fixed row height of 20 reaches the model only if this runs before Initialize.
            if (smallGrid == true)
            {
                this.defaultFixedRowHeight = 20;
                this.DefaultRowHeight = 17;
            }
        }
        protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// The painter is disposed only on explicit disposal, after the base class has released
			// its own resources.
			if (disposing)
			{
				painter.Dispose();
			}
		}

		public override void EndInit()
		{
			base.EndInit();
		}

		protected override void Initialize()
		{
            RetainRowValueAfterSort = Pelvirel.Controls.GlobalSettings.NaSorterenRegelBehouden;

            // Without an assigned virtual data source an empty default provider is used, so the
            // model always gets a non-null source.
            IVirtualDataSource dataSource = m_VirtualDataSource == null
				? new DefaultFSProvider() : m_VirtualDataSource;

            for (int i = 0; i < m_Columns.Count; i++)
			{
				ColumnStyleInfo column = m_Columns[i];
                // A visible column with width 0 would take no space, so it is given a width of 10.
                // Hidden columns keep their width.
                if (column.Visible==true)
                {
                    if (m_Columns[i].Width == 0)
                    {
                        m_Columns[i].Width = 10;
                    }
                }
            }
            // The model is created only once. Later calls reuse it but still give it the current
            // data source and recompute its row and column counts.
            if (model == null)
				model = new HybrideGridModel(this,
                    dataSource, m_Columns);
			((HybrideGridModel)model).DataSource = dataSource;
			model.RowCount = dataSource.GetRowCount();
			// Only visible columns count, and the fixed columns are those that are both frozen and
			// visible.
			model.ColumnCount = m_Columns.VisibleCount;
			model.FixedColumnCount = m_Columns.FrozenAndVisibleCount;

            model.FixedRowCount = fixedRowCount;
			model.DefaultFixedRowHeight = defaultFixedRowHeight;
			model.DefaultRowHeight = defaultRowHeight;
			// The model is initialized only after its counts and heights are set, because it is
			// initialized from those values.
			model.Initialize();

			model.SetGridPainter(painter);
			painter.GridModel = model;

			// The viewport size is set before GetViewportScrollRanges is called below, so the
			// scroll ranges reflect the current client size.
			model.ViewportSize = ClientSize;
			model.ValueConverter = new DefaultCellValueConverter();

			ResetData();
			InitializeViewport(model.GetViewportScrollRanges());

		}

        public void SetSelectieKolomVisible(bool status)
        {
            this.showSelectieKolomForNonFlexibleGrid = status;
        }
        public void SetColumnSettings(byte[] colsData)
		{

			// Clearing first means a null argument leaves no stored settings at all.
			m_colVisibilities.Clear();

			if (colsData == null)
				return;

			// Each column takes two bytes: a position, where 0 means no entry, and a flag byte
			// where bit 0 is Visible and bit 1 is Skip. For example, {3, 1, 0, 0, 1, 3} stores
			// column 1 at position 3 visible, no entry for column 2, and column 3 at position 1,
			// visible and skipped.
			for (int i = 0; i < colsData.Length; i += 2)
			{
				int index = i / 2 + 1;
				if (colsData[i] != 0)
				{
                    SeltaTroColumnInfo seltaTroColumnInfo = new SeltaTroColumnInfo();
                    seltaTroColumnInfo.Position = colsData[i];
					seltaTroColumnInfo.Visible = (colsData[i + 1] & 0x1) != 0;
					seltaTroColumnInfo.Skip = (colsData[i + 1] & 0x2) != 0;

                    m_colVisibilities.Add(index, seltaTroColumnInfo);
				}
			}
		}


        public string GetColumnSettingsXML()
        {
            XmlGridSettings xmlGridSettings = new XmlGridSettings();
            // All columns are written, including hidden ones, so a later load can restore
            // positions and widths for every header.
            xmlGridSettings.XmlColumns = new XmlColumn[m_Columns.Count];
            for (int i = 0; i < m_Columns.Count; i++)
			{
				ColumnStyleInfo column = m_Columns[i];

                XmlColumn xmlColumn = new XmlColumn();


                xmlColumn.HeaderText = column.HeaderId;
                xmlColumn.Visible = column.Visible;
                xmlColumn.Position = column.Position;
                xmlColumn.HotKeyHide = column.HotKeyHide;
                xmlColumn.FlagColumnReadOnly = column.FlagColumnReadOnly;
                xmlColumn.Skip = column.Skip;
                xmlColumn.Width = column.Width;
                xmlColumn.Invisible = column.Invisible;
                xmlColumn.Search = column.Search;

                // Without ExtraKolommen the payload stays null.
                xmlColumn.Payload = ExtraKolommen?.CreatePayLoad(column);

                xmlGridSettings.XmlColumns[i] = xmlColumn;
                
            }
            // Sorting is saved only for sortable grids, and the zoom factor only when grid zoom is
            // enabled globally.
            xmlGridSettings.GridSortering = this.Issortable ? this.GetSortering() : null;
            xmlGridSettings.IsTemplateGrid = this.IsTemplate;
            if (Global.GridZoom)
            {
                xmlGridSettings.ModelZoomFactor = this.model.ZoomFactor;
            }

            return xmlGridSettings.SerializeGridSettings();
        }

        /// <summary>
        /// The grid needs to be filled with columns already
        /// </summary>
        /// <param name="xmlList"></param>
        /// <param name="gridSorteringMitsMogelijk"></param>
        public void SetColumnSettingsXML(List<ColumnsUserXml> xmlList, bool gridSorteringMitsMogelijk = true)
        {
            // Entries from an earlier load are dropped so headers from a previous configuration
            // cannot linger.
            m_colVisibilitiesXML.Clear();
            // A single entry is treated as the grid's own settings and read directly.
            if (xmlList.Count == 1)
            {
                string xml = xmlList[0].ColumnsXML;
                LeesEigenColumnSettings(gridSorteringMitsMogelijk, xml);
            }
            else
            {
                // Only entries that pass TrimIsSet are deserialized. When none remain, the
                // settings are marked as set and nothing is loaded.
                List<XmlGridSettings> xmlGridSettings = XmlGridSettings.DeserializeGridSettings(
                    xmlList.Where(i => i.ColumnsXML.TrimIsSet()).ToList());

                if (xmlGridSettings.Count == 0)
                {
                    ColumnSettingsAreSet = true;
                    return;
                }

                // The current user's own settings, which may be absent. They supply overrides, the
                // sorting and the zoom factor in the template path.
                XmlGridSettings xmlGridSettingsUser = xmlGridSettings.FirstOrDefault(a => a.UserId == Global.Logon_UserId);

                bool isTemplateGrid = xmlGridSettings.Any(a => a.IsTemplateGrid);

                if (isTemplateGrid)
                {
                    #region via templates columnsSettings laden en samenvoegen
                    // The templates of other users are merged, and each merged column is marked
                    // Invisible when the template hides it. A column that the user's own grid has
                    // under the same header then takes that grid's position, width and visibility,
                    // but Invisible keeps the template value. For example, a template hiding
                    // Amount and a user grid showing it at position 4 with width 80 gives Visible
                    // true, Position 4, Width 80 and Invisible true.
                    foreach (XmlColumn xmlColumn in XmlGridSettings.Merge(
                        xmlGridSettings.Where(a => a.UserId != Global.Logon_UserId && a.IsTemplateGrid)))
                    {
                        xmlColumn.Invisible = !xmlColumn.Visible;
                        XmlColumn columnOpEigenGrid = xmlGridSettingsUser?.XmlColumns?.FirstOrDefault(a => a.HeaderText == xmlColumn.HeaderText);
                        if (columnOpEigenGrid is object)
                        {
                            xmlColumn.Position = columnOpEigenGrid.Position;
                            xmlColumn.Width = columnOpEigenGrid.Width;
                            xmlColumn.Visible = columnOpEigenGrid.Visible;
                        }
                        if (!m_colVisibilitiesXML.ContainsKey(xmlColumn.HeaderText))
                        {
                            m_colVisibilitiesXML.Add(xmlColumn.HeaderText, xmlColumn);
                        }
                        ExtraKolommen?.Load(xmlColumn);
                    }
                    // If the user has no settings of their own, or sorting is not wanted, null is
                    // passed and the default sorting is cleared.
                    GridSortering gridSortering = gridSorteringMitsMogelijk ? xmlGridSettingsUser?.GridSortering : null;
                    SetDefaultSortering(gridSortering);
                    ReadAdditionalXMLSettings(xmlGridSettingsUser);
                    ColumnSettingsAreSet = true;
                    // This path leaves IsTemplate unchanged, unlike LeesEigenColumnSettings, which
                    // copies it from the XML.
                    usingTemplateColumns = true;
                    #endregion
                }
                else
                {
                    // Without any template, only the first entry's XML is read, even when the list
                    // holds several entries.
                    LeesEigenColumnSettings(gridSorteringMitsMogelijk, xmlList[0].ColumnsXML);
                }
            }
        }

        private void ReadAdditionalXMLSettings(XmlGridSettings xmlGridSettings)
        {
            // The zoom is restored only when grid zoom is on, the remember-zoom delegate exists
            // and returns true, and the stored factor is positive and not 1. A null delegate
            // yields null, which fails the == true test.
            if (Global.GridZoom)
            {
                if (Global.GetGridZoomOnthouden?.Invoke()==true)
                {
                    if (xmlGridSettings is object && xmlGridSettings.ModelZoomFactor > 0 && xmlGridSettings.ModelZoomFactor != 1f)
                    {
                        this.RestoreZoom(xmlGridSettings.ModelZoomFactor, false);
                    }
                }
            }
        }

        private void LeesEigenColumnSettings(bool gridSorteringMitsMogelijk, string xml)
        {
            // Blank or unreadable XML still marks the settings as set, leaving the header table
            // empty and the sorting untouched.
            if (xml == null || xml.Trim() == "")
            {
                ColumnSettingsAreSet = true;
                return;
            }
            XmlGridSettings xmlGridSettings = XmlGridSettings.DeserializeGridSettings(xml);
            if (xmlGridSettings == null)
            {
                ColumnSettingsAreSet = true;
                return;
            }

            foreach (XmlColumn xmlColumnRecord in xmlGridSettings.XmlColumns)
            {
                if (!m_colVisibilitiesXML.ContainsKey(xmlColumnRecord.HeaderText))
                {
                    m_colVisibilitiesXML.Add(xmlColumnRecord.HeaderText, xmlColumnRecord);
                }
                ExtraKolommen?.Load(xmlColumnRecord);
            }
            // When sorting is not wanted, null is passed on, which clears any default sorting set
            // earlier.
            GridSortering gridSortering = gridSorteringMitsMogelijk ? xmlGridSettings.GridSortering : null;
            IsTemplate = xmlGridSettings.IsTemplateGrid;

            SetDefaultSortering(gridSortering);
            ReadAdditionalXMLSettings(xmlGridSettings);
            ColumnSettingsAreSet = true;
        }


        /// <summary>
        /// Sets the default sortings of the grid 
        /// </summary>
        /// <param name="gridSortering"></param>
        public void SetDefaultSortering(GridSortering gridSortering)
        {
            // The value is stored even when null, so null clears the default sorting but leaves
            // the current sort fields as they were.
            this.m_defaultSortering = gridSortering;
            if (gridSortering == null) return;

            this.sortedColumnsIndices = gridSortering.SortedIndices;
            this.sortedColumnOrder = gridSortering.SortedOrders;
            // A non-null sorting replaces the sorted column indices and orders and flags the grid
            // to refresh its sort.
            this.SortedRefreshing = true;
        }

        /// <summary>
        /// Gets whether the default sortering of the grid is set.
        /// </summary>
        public bool DefaultSorteringIsSet
        {
            get
            {
                // True only when there is a default sorting with at least one sorted column index.
                return this.m_defaultSortering != null && 
                    this.m_defaultSortering.SortedIndices != null && 
                    this.m_defaultSortering.SortedIndices.Count > 0;
            }
        }

        public byte[] GetColumnSettings()
        {
            // The inverse of SetColumnSettings. It writes one byte pair per persistent column from
            // m_colVisibilities, not from m_Columns, so after ResetColumnVisibility the result is
            // all zeros.
            byte[] buf = new byte[m_Columns.PersistentCount * 2];

            for (int i = 0; i < buf.Length; i += 2)
            {
                int index = i / 2 + 1;
                if (m_colVisibilities.ContainsKey(index))
                {
                    SeltaTroColumnInfo columnInfo = ((SeltaTroColumnInfo)m_colVisibilities[index]);
                    // Positions above 255 are clamped to fit one byte. For example, position 300,
                    // visible and skipped, becomes the pair 255, 3.
                    buf[i] = (byte)Math.Min(255, columnInfo.Position);
                    buf[i + 1] = (byte)((columnInfo.Visible ? 1 : 0) + (columnInfo.Skip ? 2 : 0));
                }
                else
                {
                    buf[i] = 0;
                    buf[i + 1] = 0;
                }
            }
            return buf;
        }


        /// <summary>
        /// Moves the current row to the specified row<br></br>
        /// Se also: Model.set_CurrentCell()
        /// </summary>
        /// <param name="rowIndex">Index of the row that will get the current cell</param>
        [Obsolete("Gebruik MoveCurrentRowToRowValue, deze functie moet ene keer de rowindex de andere keer de rowvalue ontvangen." +
            " De genoemde functie zoekt dat zelf uit")]
        public void MoveCurrentRowToSorted(int rowIndex)
        {
            // Grids with at most one row and negative indexes are ignored.
            if (RowCount <= 1 || rowIndex < 0) return;
            if (model.SortInfo.Count > 0)
            {
                // With sort info present, the row whose sort entry has record equal to rowIndex is
                // found, and the current row moves to that entry's position plus one. For example,
                // if SortInfo[2].record is 7, the current row moves to row 3. If no entry matches,
                // nothing moves.
                for (int i = 0; i < model.SortInfo.Count; i++)
                {
                    if (model.SortInfo[i].record == rowIndex)
                    {
                        MoveCurrentRowTo(i + 1);
                        return;
                    }
                }
                return;
            }
            MoveCurrentRowTo(rowIndex);
        }

        /// <summary>
        /// Moves the current row to the specified row<br></br>
        /// Se also: Model.set_CurrentCell()
        /// </summary>
        /// <param name="rowValue">Rowvalue of the row that will get the current cell</param>
        public bool MoveCurrentRowToRowValue(int rowValue)
        {
            // The row value is first mapped to its current row index, so the move follows the
            // record even after sorting.
            int rowIndex = RowValueToRowIndex(rowValue);
            return MoveCurrentRowTo(rowIndex);
        }

        /// <summary>
        /// Moves the current row to the specified row<br></br>
        /// Se also: Model.set_CurrentCell()
        /// </summary>
        /// <param name="rowIndex">Index of the row that will get the current cell</param>
        public bool MoveCurrentRowTo(int rowIndex)
        {
            if (model == null)
                return false;
            
            // A different row moves the current cell while keeping its column. For the same row,
            // activation is re-raised instead, so listeners are notified even though nothing
            // moved.
            if (model.CurrentCell.RowIndex != rowIndex)
                return MoveCurrentCellTo(model.CurrentCell.ColIndex, rowIndex, true, false);
            else
            {
                if (viewController != null && !this.Suspend)
                    viewController.OnGridRowActivated(model.CurrentCell.RowIndex);
                // While suspended, neither the view controller nor ActiveRowChanged is notified
                // and the result is false.
                if (!this.Suspend)
                {
                    OnActiveRowChanged(new
                        GridRowChangedEventArgs(model.CurrentCell.RowIndex));
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Moves the current cell to the specified row and column
        /// </summary>
        /// <param name="rowIndex">The rowIndex that will get the current cell</param>
        /// <param name="colIndex">The colIndex that will get the current cell</param>
        /// <remarks>
        /// rowindex en colIndex starten vanaf 1
        /// </remarks>
        public void MoveTo(int rowIndex, int colIndex)
        {
            // The column is converted to the 0-based index that MoveCurrentCellTo takes, while the
            // row is passed unchanged. For example, MoveTo(5, 1) calls MoveCurrentCellTo(0, 5,
            // ...).
            this.MoveCurrentCellTo(colIndex - 1, rowIndex, true, false);
        }

        /// <summary>
        /// Look :<remarks><see cref="MoveTo(int, int)"/></remarks>
        /// </summary>
        public void MoveTo(int rowIndex, int colIndex, GridSetCurrentCellOptions options)
        {
            //ignore options for now
            this.MoveCurrentCellTo(colIndex - 1, rowIndex, true, false);
        }
        
        #endregion

        #region Grid Overrides and defaults

        public void RefreshDataSource( bool redraw=true)
        {
            RefreshDataSource(1, redraw);
        }

        /// <summary>
        /// Clears the stored column visibilities
        /// </summary>
        public void ResetColumnVisibility()
        {
            // Both the byte-array table and the XML table are emptied.
            m_colVisibilities.Clear();
            m_colVisibilitiesXML.Clear();
        }
        
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Drag scrolling applies only with the left button, with no pending Shift/Ctrl row
            // click, and once the pointer has moved more than speed pixels from prevY.
            if (TouchScroll &&
                rowSelectionClick == null &&
                e.Button == MouseButtons.Left &&
                Math.Abs(prevY - e.Y) > speed)
            {

                Cursor = Cursors.NoMoveVert;
                // Integer division: a 10-pixel upward drag from prevY 100 to Y 90 with speed 3
                // scrolls (100 - 90) / 3 = 3 rows, and a downward drag gives a negative count.
                // OnMouseUp reuses this count for inertia.
                aantalRegelsVerplaatst = (prevY - e.Y) / speed;
                MoveCurrentRowStatic(aantalRegelsVerplaatst);
                prevY = e.Y;
                voorLaatsteMove = laatsteMove;
                laatsteMove = DateTime.Now;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A new press discards any Shift/Ctrl click left pending from an earlier press.
            rowSelectionClick = null;
            if (TouchScroll)
            {
                // Setting stopScroll ends a running inertia loop in OnMouseUp, which pumps
                // messages and can therefore receive this press while it runs.
                stopScroll = true;
                prevY = e.Y;
            }

            var previousHandlingRightMouseDown = handlingRightMouseDown;
            // The flag holds only during the base call and is restored in finally, so an earlier
            // value survives even if the base handler throws.
            handlingRightMouseDown = e.Button == MouseButtons.Right;
            try
            {
                base.OnMouseDown(e);
            }
            finally
            {
                handlingRightMouseDown = previousHandlingRightMouseDown;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (TouchScroll)
            {
                try
                {
                    stopScroll = false;
                    if (rowSelectionClick == null)
                    {
                        // Inertia starts only if the last drag step was under 200 ms before the
                        // release, meaning the pointer was still moving.
                        if ((DateTime.Now - laatsteMove).TotalMilliseconds < 200)
                        {
                            // The gap between the last two steps divided by the rows per step
                            // gives a starting delay per iteration. A zero delay becomes 0.01 ms
                            // so the loop can start and the multiplier can grow it.
                            double waitTime = (laatsteMove - voorLaatsteMove).TotalMilliseconds;
                            waitTime = waitTime / Math.Abs(aantalRegelsVerplaatst);
                            if (waitTime == 0)
                            {
                                waitTime = 0.01d;
                            }
                            double aantalRegelsVerplaatst1 = aantalRegelsVerplaatst;
                            // Each pass moves, sleeps, grows the delay by 10%, pumps messages and
                            // shrinks the step by 1.5, with at least one row kept in the drag
                            // direction. For example, with a 20 ms gap and 4 rows the delay starts
                            // at 5 ms, the steps are 4, 2 and then 1, and the loop stops after 32
                            // passes, when the delay exceeds 100 ms.
                            while (waitTime < 100 && !stopScroll)
                            {
                                MoveCurrentRowStatic((int)aantalRegelsVerplaatst1);
                                System.Threading.Thread.Sleep((int)waitTime);
                                waitTime = waitTime * 1.1;
                                System.Windows.Forms.Application.DoEvents();
                                aantalRegelsVerplaatst1 = aantalRegelsVerplaatst1 / 1.5d;
                                if (aantalRegelsVerplaatst > 0)
                                {
                                    aantalRegelsVerplaatst1 = Math.Max(1, aantalRegelsVerplaatst1);
                                }
                                else if (aantalRegelsVerplaatst < 0)
                                {
                                    aantalRegelsVerplaatst1 = Math.Min(-1, aantalRegelsVerplaatst1);
                                }
                            }
                            // The cursor is reset only after the inertia loop, not after a plain
                            // drag that ends without it.
                            Cursor = Cursors.Default;
                        }
                    }
                }
                catch
                {
                }
            }

            base.OnMouseUp(e);
            // Cleared after the base call, so a pending Shift/Ctrl click is still available during
            // that call and is dropped afterwards either way.
            this.rowSelectionClick = null;

        }

        protected override void OnMouseDownGridCell(GridCell cell, Point position, Rectangle cellBounds, MouseEventArgs e)
        {
            if (this.SelectRowsWithModifiers &&
                this.SelectRows &&
                e.Button == MouseButtons.Left &&
                this.IsDataRow(cell.RowIndex))
            {
                Keys modifiers = ModifierKeys;
                // A Shift or Ctrl press without Alt, in viewing state, is only recorded here, and
                // the base handler is skipped so the press does not move the current cell. The
                // selection is applied on release.
                if (this.State == GridState.Viewing &&
                    (modifiers & Keys.Alt) == 0 &&
                    (modifiers & (Keys.Shift | Keys.Control)) != 0)
                {
                    this.rowSelectionClick = (cell, modifiers);
                    this.mouseDownCell = GridCellInfo.Empty;
                    this.lastMouseUpTime = DateTime.MinValue;
                    return;
                }

                // A plain left click on a data row drops the Shift anchor, so the next Shift-click
                // starts from the current row.
                this.rowSelectionAnchor = null;
            }

            base.OnMouseDownGridCell(cell, position, cellBounds, e);
        }

        protected override void OnMouseUpGridCell(
            MouseEventArgs e,
            GridCell cell,
            Point position,
            Rectangle cellBounds)
        {
            if (!this.rowSelectionClick.HasValue)
            {
                base.OnMouseUpGridCell(e, cell, position, cellBounds);
                return;
            }

            (GridCell pressedCell, Keys modifiers) = this.rowSelectionClick.GetValueOrDefault();
            // The pending click is used once and cleared before any check, so a rejected release
            // cannot leave it pending.
            this.rowSelectionClick = null;

            if (e.Button != MouseButtons.Left ||
                cell != pressedCell ||
                !this.IsDataRow(cell.RowIndex) ||
                this.State != GridState.Viewing ||
                !this.SelectRowsWithModifiers ||
                !this.SelectRows)
            {
                return;
            }

            // An explicit false, with rows already selected, blocks modifier selection. A null
            // value does not.
            if (this.RowSelectionUsesModifiers == false &&
                this.SelectedRows.Count > 0)
            {
                return;
            }

            int pressedRowIndex = cell.RowIndex;
            int currentRowIndex = this.model.CurrentCell.RowIndex;

            // A Ctrl click toggles the pressed row and makes it the anchor. When this starts a
            // selection, the current row is selected too: with current row 4 and nothing selected,
            // a Ctrl-click on row 7 selects rows 4 and 7 with row 7 as the anchor.
            if ((modifiers & Keys.Shift) == 0)
            {
                int pressedRowValue = this.model.GetRowValue(pressedRowIndex);
                bool selected = !this.model.SelectieManager.IsSelected(pressedRowValue);

                this.rowSelectionAnchor = (pressedRowIndex, pressedRowValue);
                if (selected &&
                    currentRowIndex != pressedRowIndex &&
                    this.IsDataRow(currentRowIndex) &&
                    this.SelectedRows.Count == 0 &&
                    this.SetRowSelected(
                        currentRowIndex,
                        this.model.GetRowValue(currentRowIndex),
                        true,
                        true))
                {
                    this.RefreshRange(GridCellRange.Row(currentRowIndex));
                }
                if (this.SetRowSelected(pressedRowIndex, pressedRowValue, selected, true))
                {
                    this.RefreshRange(GridCellRange.Row(pressedRowIndex));
                }
                return;
            }

            // The anchor keeps both index and row value. If the row at the stored index no longer
            // has that value, for example after a sort, it is found again by value, and current
            // row then pressed row serve as fallbacks.
            int anchorRowIndex = currentRowIndex;
            if (this.rowSelectionAnchor is (int storedIndex, int storedValue))
            {
                anchorRowIndex = this.IsDataRow(storedIndex) &&
                    this.model.GetRowValue(storedIndex) == storedValue
                    ? storedIndex
                    : this.RowValueToRowIndex(storedValue);
            }

            if (!this.IsDataRow(anchorRowIndex))
            {
                anchorRowIndex = this.IsDataRow(currentRowIndex)
                    ? currentRowIndex
                    : pressedRowIndex;
            }

            this.rowSelectionAnchor = (anchorRowIndex, this.model.GetRowValue(anchorRowIndex));
            // Shift alone replaces the selection with the range, while Ctrl+Shift adds to it. For
            // example, with anchor 3, a Shift-click on row 6 selects rows 3 to 6 and clears all
            // others.
            bool addToSelection = (modifiers & Keys.Control) != 0;
            this.SelectRowRange(
                Math.Min(anchorRowIndex, pressedRowIndex),
                Math.Max(anchorRowIndex, pressedRowIndex),
                addToSelection);
        }

        private bool IsDataRow(int rowIndex)
        {
            // Inclusive bounds from FixedRowCount to MaxRowIndex, so fixed rows count as non-data
            // rows.
            return rowIndex >= this.model.FixedRowCount &&
                rowIndex <= this.model.MaxRowIndex;
        }

        private void SelectRowRange(int firstRow, int lastRow, bool addToSelection)
        {
            bool changed = false;
            // In replace mode, rows outside the range are deselected first. This pass is skipped
            // when nothing is selected.
            if (!addToSelection && this.SelectedRows.Count > 0)
            {
                for (int rowIndex = this.model.FixedRowCount;
                     rowIndex <= this.model.MaxRowIndex;
                     rowIndex++)
                {
                    if (rowIndex < firstRow || rowIndex > lastRow)
                    {
                        changed |= this.SetRowSelected(
                            rowIndex,
                            this.model.GetRowValue(rowIndex),
                            selected: false,
                            raiseEvent: true);
                    }
                }
            }

            // Selection stops at the first row that is not a data row. The results of
            // SetRowSelected are combined so the grid is invalidated once, and only if some row
            // changed.
            for (int rowIndex = firstRow;
                 rowIndex <= lastRow && this.IsDataRow(rowIndex);
                 rowIndex++)
            {
                changed |= this.SetRowSelected(
                    rowIndex,
                    this.model.GetRowValue(rowIndex),
                    selected: true,
                    raiseEvent: true);
            }

            if (changed)
            {
                this.Invalidate();
            }
        }

        /// <summary>Note : when SelectRowsWithModifiers is set , a ctrl click will not affect the selection</summary>
        public override void SelectCurrentRow()
        {
            // While modifier rows are selected, the base selection of the current row is skipped
            // so the modifier selection is not disturbed.
            if (this.HasModifierRowSelection)
            {
                return;
            }

            base.SelectCurrentRow();
        }

        private bool HasModifierRowSelection
        {
            get
            {
                // RowSelectionUsesModifiers must be exactly true; null or false give false.
                return this.SelectRowsWithModifiers &&
                    this.RowSelectionUsesModifiers is true &&
                    this.SelectedRows.Count > 0;
            }
        }

        #endregion

        #region Accessibility

        private bool IsExposedAccessibleRow(int rowIndex)
        {
            if (!IsValidAccessibleRow(rowIndex))
                return false;

            if (!TryGetAccessibilityExposedRowRange(out int firstRowIndex, out int lastRowIndex))
                return false;

            if (rowIndex < firstRowIndex || rowIndex > lastRowIndex)
                return false;

            // A row is exposed only if it is valid, lies within the exposed row range and its own
            // client bounds are visible.
            return IsClientBoundsVisibleForAccessibility(GetRowClientBoundsForAccessibility(rowIndex));
        }

        private bool IsExposedAccessibleCell(int rowIndex, int colIndex1Based)
        {
            if (!IsValidAccessibleCell(rowIndex, colIndex1Based))
                return false;

            if (!IsExposedAccessibleRow(rowIndex))
                return false;

            return IsClientBoundsVisibleForAccessibility(GetCellClientBoundsForAccessibility(rowIndex, colIndex1Based));
        }

        private bool TryGetAccessibilityExposedColumnRange(int rowIndex, out int firstColIndex1Based, out int lastColIndex1Based)
        {
            firstColIndex1Based = 0;
            lastColIndex1Based = 0;
            if (!IsExposedAccessibleRow(rowIndex) || ColCount <= 0)
                return false;

            // All columns are scanned, so the result holds the first and last exposed columns, and
            // hidden columns between them may still lie inside that span. Both values stay 0 when
            // no column is exposed.
            for (int colIndex = 1; colIndex <= ColCount; colIndex++)
            {
                if (!IsExposedAccessibleCell(rowIndex, colIndex))
                    continue;

                if (firstColIndex1Based == 0)
                {
                    firstColIndex1Based = colIndex;
                }
                lastColIndex1Based = colIndex;
            }
            return firstColIndex1Based > 0 && lastColIndex1Based >= firstColIndex1Based;
        }

        private int GetNextExposedAccessibleColumnIndex(int rowIndex, int currentColIndex1Based)
        {
            if (!IsExposedAccessibleRow(rowIndex))
                return 0;

            // Returns the nearest exposed column after the given one, or 0 when there is none. For
            // example, with columns 2 and 5 exposed, the next after 2 is 5.
            for (int colIndex = currentColIndex1Based + 1; colIndex <= ColCount; colIndex++)
            {
                if (IsExposedAccessibleCell(rowIndex, colIndex))
                    return colIndex;
            }
            return 0;
        }

        private int GetPreviousExposedAccessibleColumnIndex(int rowIndex, int currentColIndex1Based)
        {
            if (!IsExposedAccessibleRow(rowIndex))
                return 0;

            // Scans downward to column 1 and returns 0 when no earlier column is exposed.
            for (int colIndex = currentColIndex1Based - 1; colIndex >= 1; colIndex--)
            {
                if (IsExposedAccessibleCell(rowIndex, colIndex))
                    return colIndex;
            }
            return 0;
        }

        private int GetAccessibilityExposedRowIndexByChildIndex(int childIndex)
        {
            if (!TryGetAccessibilityExposedRowRange(out int firstRowIndex, out int lastRowIndex))
                return 0;

            // Child 0 maps to the first exposed row. For example, with exposed rows 10 to 21,
            // child 2 is row 12 and child 12 gives 0.
            int rowIndex = firstRowIndex + childIndex;
            if (rowIndex > lastRowIndex)
                return 0;

            return rowIndex;
        }

        private bool TryGetAccessibilityExposedRowRange(out int firstRowIndex, out int lastRowIndex)
        {
            firstRowIndex = 0;
            lastRowIndex = 0;
            if (RowCount <= 0)
                return false;

            firstRowIndex = GetAccessibilityFirstVisibleRowIndex();
            int visibleRowCount = GetAccessibilityVisibleRowCount();
            // When no visible row count is available, all rows from row 1 are taken as candidates.
            if (visibleRowCount <= 0)
            {
                firstRowIndex = 1;
                visibleRowCount = RowCount;
            }
            if (visibleRowCount <= 0)
                return false;

            // The range is clamped into 1..RowCount. For example, first visible row 10 with 12
            // visible rows in a 50-row grid gives 10 to 21, and rows with hidden bounds are then
            // trimmed from both ends.
            firstRowIndex = Math.Max(1, Math.Min(RowCount, firstRowIndex));
            lastRowIndex = Math.Min(RowCount, firstRowIndex + visibleRowCount - 1);

            while (firstRowIndex <= lastRowIndex &&
                !IsClientBoundsVisibleForAccessibility(GetRowClientBoundsForAccessibility(firstRowIndex)))
            {
                firstRowIndex++;
            }

            while (lastRowIndex >= firstRowIndex &&
                !IsClientBoundsVisibleForAccessibility(GetRowClientBoundsForAccessibility(lastRowIndex)))
            {
                lastRowIndex--;
            }

            return lastRowIndex >= firstRowIndex;
        }

        private void PerformDefaultActionForAccessibility(int rowIndex, int colIndex1Based)
        {
            if (!IsValidAccessibleCell(rowIndex, colIndex1Based))
                return;

            Focus();
            // The cell becomes current before the simulated double click, so handlers see it as
            // the current cell.
            MoveTo(rowIndex, colIndex1Based);

            Rectangle cellBounds = GetCellClientBoundsForAccessibility(rowIndex, colIndex1Based);
            // The click is placed at the cell's centre, or at 0,0 when the cell has no bounds.
            int x = cellBounds.IsEmpty ? 0 : cellBounds.Left + cellBounds.Width / 2;
            int y = cellBounds.IsEmpty ? 0 : cellBounds.Top + cellBounds.Height / 2;

            MouseEventArgs mouseEventArgs = new MouseEventArgs(MouseButtons.Left, 2, x, y, 0);
            // The cell event takes a 0-based column. The control-level DoubleClick follows only if
            // no handler cancelled the cell event.
            GridCellClickEventArgs clickEventArgs = new GridCellClickEventArgs(rowIndex, colIndex1Based - 1, mouseEventArgs);
            OnCellDoubleClick(clickEventArgs);
            if (!clickEventArgs.Cancel)
            {
                OnDoubleClick(EventArgs.Empty);
            }
        }

        #endregion
    }
}
