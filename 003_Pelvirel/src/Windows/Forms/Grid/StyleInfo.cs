using Pelvirel.Application.Views.Drawing;
using Pelvirel.Application.Views.GridControl.Styles;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Default holds the overall line. The side fields start as Empty and are meant to take
    /// precedence when they are valid.
    /// </summary>
    public struct BorderStyle
    {
        public BorderStyle(int width, Color lineColor)
        {
            Default = new LineStyle(width, lineColor);

            Left = LineStyle.Empty;
            Right = LineStyle.Empty;
            Top = LineStyle.Empty;
            Bottom = LineStyle.Empty;
        }

        /// <summary>
        /// Set the border style for each border
        /// </summary>
        public LineStyle All { set { Left = Right = Top = Bottom = value; } }
        /// <summary>
        /// Set the border style for the upper and lower border
        /// </summary>
        public LineStyle TopBottom { set { Top = Bottom = value; } }
        /// <summary>
        /// Set the border style for the left and right border
        /// </summary>
        public LineStyle LeftRight { set { Left = Right = value; } }
        public LineStyle RightBottom { set { Bottom = Right = value; } }
        public LineStyle RightTop { set { Top = Right = value; } }
        public LineStyle LeftBottom { set { Left = Bottom = value; } }
        public LineStyle LeftTop { set { Left = Top = value; } }

        /// <summary>
        /// Sets one-pixel right and bottom lines and clears Default, so only these two sides are
        /// drawn from this setting.
        /// </summary>
        public Color RightBottomColor
        {
            set
            {
                Right = new LineStyle(1, value);
                Bottom = new LineStyle(1, value);
                Default = LineStyle.Empty;
            }
        }

        public LineStyle Default;
        public LineStyle Left;
        public LineStyle Top;
        public LineStyle Right;
        public LineStyle Bottom;
    }

    /// <summary>
    /// Carries the look and edit behaviour of a cell. The colour fields use the packed
    /// ColorExtensions layout, with -1 meaning unset.
    /// </summary>
    public class StyleInfo
    {
        protected GridFont _Font = null;

        public bool CheckBoxHas3States { get; set; }

        public enum ColumnTypes { Standaard, DebiteurKolom, Counter };

        internal GridFont gridFontPooled = null;

        public Type DataType;

        public BorderStyle Borders;

        public StyleInfo()
        {
        }

        /// <summary>
        /// for serialisation purpose only. Set false for speed
        /// </summary>
        public static StyleInfo NoStyleInfoNeeded = new StyleInfo(false);
        public ColumnTypes ColumnType = ColumnTypes.Standaard;

        public StyleInfo(bool styleneeded = true)
        {
            StyleNeeded = styleneeded;
        }

        /// <summary>
        /// The finalizer calls Dispose, so a font this instance owns is released on collection even
        /// without an explicit Dispose call.
        /// </summary>
        ~StyleInfo()
        {
            Dispose();
        }

        public GridFont Font
        {
            get
            {
                if (_Font == null)
                {
                    // Created lazily, so every StyleInfo without an explicit font gets its own
                    // Segoe UI 8 instance on first read.
                    _Font = new GridFont("Segoe UI", 8f);
                }
                return _Font;
            }
            set
            {
                _Font = value;
            }
        }

        [JsonIgnore]
        public Pelvirel.Application.Views.GridControl.Styles.Font TextFont
        {
            get
            {
                return Font.Font;
            }
            set
            {
                // Wrapping the given font gives it an owning GridFont, so a later Dispose of this
                // style disposes the font's Tag.
                _Font = new GridFont(value);
            }
        }

        /// <summary>
        /// Added for simple and fast work with styles
        /// works with ToRGB and ToRED
        /// </summary>
        [DefaultValue(-1)]
        public int BackColorRGB = -1;
        /// <summary>
        /// Added for simple and fast work with styles
        /// works with ToRGB and ToRED
        /// </summary>
        [DefaultValue(-1)]
        public int ForeColorRGB = -1;



        // moet public blijven, anders probleem met serialization
        // bijv. GridTest.Form1
        [JsonIgnore]
        public bool StyleNeeded = true;


        /// <summary>
        /// Add absolluut for Checkboxes to be not scewed
        /// </summary>
        public HorizontalAlignment TextAlignment = HorizontalAlignment.Left;

        [DefaultValue("TextBox")]
        public string CellType = "TextBox";
        public bool ReadOnly = false;
        [DefaultValue(true)]
        public bool Enabled = true;
        public bool Skip = false;
        public object Tag = null;
        public bool SpatieSelectieKolom = false;

        /// <summary>
        /// tag for a column.
        /// </summary>
        public object ColumnTag = null;
        public string ToolTipText = null;

        /// <summary>
        /// Per cell type extra info reside here. SmartLib.Windows.Forms.GridControl.CheckBoxStyleEx.
        /// Helper methods are available in StyleExtension for some CellTypes
        /// </summary>
        public CellTypeInfo CellTypeInfo;
        /// <summary>
        /// edit mode  numer format (do use 1:#### .. but #)
        /// </summary>
        public string Format = null;
        /// <summary>
        /// set to true if you do not want the UseColor to overwrite backcolor
        /// </summary>
        public bool FixedColor = false;

        [DefaultValue(ImageLayout.Center)]
        public ImageLayout ImageLayout = ImageLayout.Center;

        protected Color _backgroundTextColor = Color.LightGray;
        [DefaultValue(typeof(Color), "LightGray")]
        public Color BackgroundTextColor
        {
            get { return _backgroundTextColor; }
            set { _backgroundTextColor = value; }
        }


        protected string _backgroundText = "";
        /// <summary>
        /// Text to be shown as background
        /// </summary>
        [DefaultValue("")]
        public string BackgroundText
        {
            get { return _backgroundText; }
            set { _backgroundText = value; }
        }

        protected bool invisible = false;
        public virtual bool Invisible
        {
            get
            {
                return invisible;
            }
            set
            {
                invisible = value;
            }
        }
        public bool ShowZeroValues = false;

        protected CharacterCasing characterCasing = CharacterCasing.Normal;
        public CharacterCasing CharacterCasing
        {
            get
            {
                return characterCasing;
            }
            set
            {
                characterCasing = value;
            }
        }

        private int maxlength = 0;
        public int MaxLength
        {
            get
            {
                return maxlength;
            }
            set
            {
                maxlength = value;
            }

        }



        /// <summary>
        /// This color is to be applied to the header-cell background areas.
        /// For instance rows where the color code equals app-defined reference value will have it's
        /// colored indicator displayed in a cell at the left of their row-numbers.
        /// If there is a horizontal frozen area and the indicator-color column is the only visible frozen/horizontal-column
        /// the row-number column will be disabled and becomes available for the color-indicator-column.
        /// </summary>
        public Color HeaderColor { get; set; } = Color.Empty;

        public void FillWithColorInfo(ColorInfo colorInfo)
        {
            if (colorInfo != null)
            {
                if (colorInfo.BackColor != null)
                    BackColor = colorInfo.BackColor.Value;
                // GetForeColor is called twice, once for the null check and once for the value.
                if (colorInfo.GetForeColor() != null)
                    ForeColor = colorInfo.GetForeColor().Value;
                // A tooltip that is empty or only whitespace leaves the existing ToolTipText in
                // place.
                if (FString.TrimIsSet(colorInfo.ToolTipText))
                    ToolTipText = colorInfo.ToolTipText;
            }
        }

        /// <summary>
        /// Releases all resources used by this StyleInfo object.
        /// </summary>
        public virtual void Dispose()
        {
            if (_Font != null)
            {
                // For future usage, if this StyleInfo is part of a flyweigth style array,
                // we should keep the font objects.
                // For clarity in the model-view design then, the flyweigth style array object
                // should hold the font list and handle the disposal.
                if (_Font.Dispose())
                    _Font = null;
            }
        }

        public virtual StyleInfo Copy()
        {
            // Copy and CopyTo both leave out ImageLayout. Tag and ColumnTag are copied by neither.
            StyleInfo info = new StyleInfo();
            info.BackColorRGB = this.BackColorRGB;
            info.ForeColorRGB = this.ForeColorRGB;

            // The clone shares the underlying Font and will not dispose it, so the original owner
            // decides its lifetime.
            info._Font = _Font?.Clone();

            info.DataType = DataType;

            info.TextAlignment = TextAlignment;

            // Borders is a struct and is copied by value. CellTypeInfo is copied by reference.
            info.Borders = this.Borders;

            info.CellType = CellType;
            info.CellTypeInfo = this.CellTypeInfo;

            info.ReadOnly = ReadOnly;

            info.Enabled = Enabled;

            info.Skip = Skip;

            info.ToolTipText = ToolTipText;
            info.Format = Format;
            info.FixedColor = FixedColor;

            info.BackgroundText = BackgroundText;
            info.BackgroundTextColor = BackgroundTextColor;

            info.Invisible = Invisible;
            info.ShowZeroValues = ShowZeroValues;

            info.CharacterCasing = CharacterCasing;

            info.MaxLength = MaxLength;

            info.CheckBoxHas3States = CheckBoxHas3States;

            info.SpatieSelectieKolom = SpatieSelectieKolom;

            info.HeaderColor = HeaderColor;

            info.ColumnType = ColumnType;

            return info;
        }

        public virtual void CopyTo(StyleInfo s)
        {
            s.BackColorRGB = BackColorRGB;
            s.ForeColorRGB = ForeColorRGB;

            // When s already holds a pooled GridFont, that object is reused as the clone target
            // instead of allocating a new one.
            s._Font = _Font?.Clone(s.gridFontPooled);

            s.DataType = DataType;

            s.TextAlignment = TextAlignment;

            s.Borders = Borders;

            s.CellType = CellType;
            s.CellTypeInfo = CellTypeInfo;

            s.ReadOnly = ReadOnly;

            s.Enabled = Enabled;

            s.Skip = Skip;

            s.ToolTipText = ToolTipText;
            s.Format = Format;
            s.FixedColor = FixedColor;

            s.BackgroundText = BackgroundText;
            s.BackgroundTextColor = BackgroundTextColor;

            s.Invisible = Invisible;
            s.ShowZeroValues = ShowZeroValues;

            s.CharacterCasing = CharacterCasing;

            s.MaxLength = MaxLength;

            s.CheckBoxHas3States = CheckBoxHas3States;

            s.SpatieSelectieKolom = SpatieSelectieKolom;

            s.HeaderColor = HeaderColor;

            s.ColumnType = ColumnType;
        }

        // Extensions below
        [JsonIgnore]
        public Color BackColor
        {
            get
            {
                // An unset value of -1 has every low 24 bits set and unpacks to white with full
                // alpha.
                return ColorExtensions.ToColor(BackColorRGB);
            }
            set
            {
                BackColorRGB = value.ToRgb();
            }
        }

        [JsonIgnore]
        public Color ForeColor
        {
            get
            {
                // Black is stored as -1, so black and unset read the same and both serialize as
                // the default of -1.
                return ForeColorRGB == -1 ? Color.Black : ColorExtensions.ToColor(ForeColorRGB);
            }
            set
            {
                if (value != Color.Black)
                {
                    ForeColorRGB = value.ToRgb();
                }
                else
                {
                    ForeColorRGB = -1;
                }
            }
        }

        [JsonIgnore]
        public Type CellValueType
        {
            get { return DataType; }
            set { DataType = value; }
        }

        [JsonIgnore]
        public Type ValueType
        {
            get { return DataType; }
            set { DataType = value; }
        }

        [JsonIgnore]
        // for compatibility old version
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        /// <summary>
        /// Addded for .NET compatibility
        /// </summary>
        public HorizontalAlignment Alignment { get => TextAlignment; set => TextAlignment = value; }
    }
}
