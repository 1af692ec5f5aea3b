/*
 * Picks the cell painter for a style from a switch of full type names, creates it by reflection
 * and caches one per cell type, while InternalCreate gives subclasses a hook that both
 * constructors run.
 */
namespace Pelvirel.Windows.Forms.Grid;

public class SpeedGridPainter : GridPainter
{
    public SpeedGridPainter()
    {
        InternalCreate();
    }

    public SpeedGridPainter(GridControl gridControl, IGridCellStateInfoProvider cellStateProvider)
        : base(gridControl, cellStateProvider)
    {
        InternalCreate();
    }

    ~SpeedGridPainter()
    {
    }

    /// <summary>
    /// Runs after the base constructor but before any subclass constructor body, so an override
    /// cannot rely on fields that body sets.
    /// </summary>
    protected virtual void InternalCreate()
    {
    }

    public override GridCellPainter GetCellPainter(StyleInfo style)
    {
        var painter = (GridCellPainter)cache[style.CellType];
        if (painter == null) {
            string typeName;
            // Only Header differs from the default pattern by mapping to HeaderSpeedCellPainter,
            // while ProgressBar and an unlisted type such as Foo both end in CellPainter.
            switch (style.CellType)
            {
                case "TextBox":
                    typeName = "Pelvirel.Windows.Forms.Grid.TextBoxCellPainter";
                    break;
                case "Header":
                    typeName = "Pelvirel.Windows.Forms.Grid.HeaderSpeedCellPainter";
                    break;
                case "DatePicker":
                    typeName = "Pelvirel.Windows.Forms.Grid.DatePickerCellPainter";
                    break;
                case "CheckBox":
                    typeName = "Pelvirel.Windows.Forms.Grid.CheckBoxCellPainter";
                    break;
                case "ComboBox":
                    typeName = "Pelvirel.Windows.Forms.Grid.ComboBoxCellPainter";
                    break;
                case "ProgressBar":
                    typeName = "Pelvirel.Windows.Forms.Grid.ProgressBarCellPainter";
                    break;
                default:
                    typeName = $"Pelvirel.Windows.Forms.Grid.{style.CellType}CellPainter";
                    break;
            }
            painter = (GridCellPainter)System.Type.GetType(typeName).GetConstructor(System.Type.EmptyTypes).Invoke(null);

            // These defaults are read once, when the painter is created, and the cached painter
            // keeps them.
            painter.CellStateProvider = cellStateProvider;
            painter.DefaultBackColor = gridModel.GridStyle.BackColor;
            painter.DefaultLineColor = gridModel.GridStyle.Borders.Default.Color;
            cache.Add(style.CellType, painter);
        }

        return painter;
    }

    /// <summary>
    /// Left empty, so a call through this painter does not change the style.
    /// </summary>
    public override void SetFixedToNonFixedColumnStyle(StyleInfo style)
    {
    }
}
