/*
 * Property grid with a flat toolbar and an optional right-click menu for search, copying the
 * selected label and history. Search gathers the grid's items into ZoekObjectItem rows, opens the
 * shared search window through GlobalSettings.zoekObject, and selects the grid item of the first
 * chosen row. GotoIniSetting selects an item by category and label instead. The menu is built
 * once, when AllowSearch becomes true, so ShowHistory must be set before that for the history
 * entry to appear.
 */
using System.Collections;

using Pelvirel;

namespace System.Windows.Forms;

public class FSPropertyGrid : PropertyGrid, ZoekObjectInterface
{
    public Action<string?>? ShowHistoryClicked;
    public Form? Owner;
    protected bool m_allowSearch = false;
    public bool ShowHistory = false;
    protected ContextMenuStrip? context = null;

    public FSPropertyGrid()
    {
        DrawFlatToolbar = true;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool DrawFlatToolbar
    {
        get => base.DrawFlatToolbar;
        set => base.DrawFlatToolbar = value;
    }

    /// <summary>
    /// Climbs from the selected item to the root, then scans only the items inside categories. The
    /// category and item labels are compared after trimming and upper-casing, so section "General"
    /// matches category " general ". The first match is selected and focused, and no match leaves
    /// the selection unchanged.
    /// </summary>
    public void GotoIniSetting(string sectie, string item)
    {
        //vind de topnode
        var topnode = SelectedGridItem;
        while (topnode.Parent != null)
            topnode = topnode.Parent;

        foreach (GridItem gridItem in topnode.GridItems)
        {
            //property
            if (gridItem.GridItemType == GridItemType.Category)
            {
                foreach (GridItem item1 in gridItem.GridItems)
                    if (item1.Label.ToUpper().Trim() == item.ToUpper().Trim()
                        && item1.Parent.Label.ToUpper().Trim() == sectie.ToUpper().Trim())
                    {
                        SelectedGridItem = item1;
                        Select();
                        return;
                    }
            }
        }
    }

    /// <summary>
    /// Setting this to false leaves an already built menu on the grid.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool AllowSearch
    {
        get { return m_allowSearch; }
        set
        {
            m_allowSearch = value;
            if (m_allowSearch)
                SetContextMenu();
        }
    }

    /// <summary>
    /// Returns early once the menu is built, so later changes to ShowHistory do not alter it.
    /// </summary>
    protected void SetContextMenu()
    {
        if (context != null)
            return;

        context = new ContextMenuStrip();
        var m_item = new ToolStripMenuItem(Pelvirel.Controls.Properties.Resources.Zoeken);
        m_item.Click += item_Click;
        context.Items.Add(m_item);

        m_item = new ToolStripMenuItem(Pelvirel.Controls.Properties.Resources.Kopieer_omschrijving);
        m_item.Click += Copy_Click;
        context.Items.Add(m_item);

        if (ShowHistory)
        {
            m_item = new ToolStripMenuItem(Pelvirel.Controls.Properties.Resources.Geschiedenis);
            m_item.Click += History_Click;
            context.Items.Add(m_item);
        }

        ContextMenuStrip = context;
    }

    private void Copy_Click(object? sender, EventArgs e)
    {
        var label = SelectedGridItem?.Label;
        // Clipboard.SetText throws on null or empty text, so a missing label is skipped.
        if (string.IsNullOrEmpty(label))
            return;
        Clipboard.SetText(label);
    }

    private void item_Click(object? sender, EventArgs e)
    {
        OpenZoekScherm();
    }

    private void History_Click(object? sender, EventArgs e)
    {
        ShowHistoryClicked?.Invoke(SelectedGridItem?.Label);
    }

    public void OpenZoekScherm()
    {
        CreateList();
    }

    /// <summary>
    /// Uses the same climb to the top node as GotoIniSetting but returns when nothing is selected.
    /// Children of a category give rows with the category label in Values[0], while top-level
    /// properties put the first character of their label there. Rows keep the order of listObjects,
    /// so result[0] indexes straight into it: a result of [2] picks the third row's grid item. Only
    /// the first chosen index is used.
    /// </summary>
    protected void CreateList()
    {
        var listObjects = new ArrayList();

        var topnode = SelectedGridItem;
        if (topnode == null)
            return;
        while (topnode.Parent != null)
            topnode = topnode.Parent;

        foreach (GridItem gridItem in topnode.GridItems)
        {
            //property
            if (gridItem.GridItemType == GridItemType.Category)
            {
                foreach (GridItem item1 in gridItem.GridItems)
                {
                    var item = new ZoekObjectItem();
                    item.Values[0] = item1.Parent.Label.ToUpper().Trim();
                    item.Values[1] = item1.PropertyDescriptor.Description.Trim();
                    item.Values[2] = item1.Label.ToUpper().Trim();
                    item.Values[3] = item1.Value != null ? item1.Value.ToString()?.Trim() : "";
                    item.ReturnValue = item1;
                    listObjects.Add(item);
                }
            }
            else if (gridItem.GridItemType == GridItemType.Property)
            {
                var item = new ZoekObjectItem();
                item.Values[0] = gridItem.Label.Substring(0, 1);
                item.Values[1] = gridItem.PropertyDescriptor.Description.Trim();
                item.Values[2] = gridItem.Label.ToUpper().Trim();
                item.Values[3] = gridItem.Value != null ? gridItem.Value.ToString()?.Trim() : "";
                item.ReturnValue = gridItem;
                listObjects.Add(item);
            }
        }

        var result = OpenZoek(
            listObjects,
            Name,
            false,
            false,
            "",
            false,
            Owner
        );
        if (result != null && result.Count > 0)
        {
            SelectedGridItem = (GridItem)((ZoekObjectItem)listObjects[result[0]]).ReturnValue;
            Select();
        }
    }

    /// <summary>
    /// Forwards every argument unchanged to the global search object and returns its chosen row
    /// indexes, which may be null.
    /// </summary>
    public IntCollection? OpenZoek(
    ArrayList listObjects,
    string header,
    bool lNoInput,
    bool lDirect,
    string cItem,
    bool multiSelect,
    Form? owner)
    {
        return Pelvirel.Controls.GlobalSettings.zoekObject.OpenZoek(
        listObjects, 
        header, 
        lNoInput, 
        lDirect, 
        cItem, 
        multiSelect, 
        owner);
    }
}
