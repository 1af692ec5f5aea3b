using Newtonsoft.Json;
using Pelvirel.Controls.Grid;
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// The style of one grid column: its header, width, place and visibility next to the cell style
    /// it inherits, and the delegates a data source can hang on the column to read, validate and
    /// write its cells. ID and Position are given by ColumnStyleInfoCollection.Add.
    /// </summary>
    public class ColumnStyleInfo : StyleInfo
    {
        /// <summary>
        /// The kind of column asked for by the callers; the constructor turns it into DataType and
        /// CellType.
        /// </summary>
        public enum Type
        {
            TextBox,
            Text,
            TEXT,
            EditBox,
            NumericTextBox,
            NumericUpDown,
            Number,
            INTEGER,
            MASKEDINTEGER,
            Int,
            Int16UpDown,
            Int32UpDown,
            UInt,
            UInt16TextBox,
            Currency,
            Double,
            DOUBLE,
            FORMULA,
            CheckBox,
            Checkbox,
            Boolean,
            BOOLEAN,
            Date,
            DATETIME,
            DateTimePickerAdv,
            DateTime,
            TIMESTAMP,
            TimestampSimple,
            Time,
            TimeSpanUpDownAdv,
            Guid,
            JsonB
        }

        /// <summary>
        /// What a GetCellValue2 delegate gets: the style to fill and the record of the row.
        /// </summary>
        public class GetCellValue2Input
        {
            public StyleInfo Style { get; set; }
            public object Input { get; set; }
            /// <summary>The grid row the value is asked for.</summary>
            public int RowIndex { get; set; }
        }

        /// <summary>
        /// What an F3KeyStroke delegate gets: the column and the active row's value.
        /// </summary>
        public class F3KeyStrokeParams
        {
            public int ColID { get; set; }
            public int RowValue { get; set; }
        }

        public ColumnStyleInfo()
        {
        }

        public ColumnStyleInfo(string headerText, System.Type type, int width, bool readOnly = false, bool enabled = true)
        {
            HeaderText = headerText;
            DataType = type;
            Width = width;
            ReadOnly = readOnly;
            Enabled = enabled;
            if (type == typeof(bool) || type == typeof(bool?))
                CellType = "CheckBox";
        }

        public ColumnStyleInfo(string headerText, Type type, int width, bool readOnly = false, bool enabled = true)
            : this(headerText, ToDataType(type), width, readOnly, enabled)
        {
            ColumnStyleInfoType = type;
        }

        private static System.Type ToDataType(Type type)
        {
            switch (type)
            {
                case Type.NumericTextBox:
                case Type.Number:
                case Type.INTEGER:
                case Type.MASKEDINTEGER:
                case Type.Int:
                case Type.Int32UpDown:
                    return typeof(int);
                case Type.Int16UpDown:
                    return typeof(short);
                case Type.UInt:
                    return typeof(uint);
                case Type.UInt16TextBox:
                    return typeof(ushort);
                case Type.NumericUpDown:
                case Type.Currency:
                    return typeof(decimal);
                case Type.Double:
                case Type.DOUBLE:
                case Type.FORMULA:
                    return typeof(double);
                case Type.CheckBox:
                case Type.Checkbox:
                case Type.Boolean:
                case Type.BOOLEAN:
                    return typeof(bool);
                case Type.Date:
                case Type.DATETIME:
                case Type.DateTimePickerAdv:
                case Type.DateTime:
                case Type.TIMESTAMP:
                case Type.TimestampSimple:
                    return typeof(System.DateTime);
                case Type.Time:
                case Type.TimeSpanUpDownAdv:
                    return typeof(TimeSpan);
                case Type.Guid:
                    return typeof(System.Guid);
                default:
                    return typeof(string);
            }
        }

        public Type ColumnStyleInfoType { get; set; } = Type.TextBox;

        public int ID { get; set; }
        public int Position { get; set; }
        public string HeaderText { get; set; } = "";

        private string headerId;
        /// <summary>
        /// The stable name of the column in saved settings; the header text when none was given.
        /// </summary>
        public string HeaderId
        {
            get => headerId ?? HeaderText;
            set => headerId = value;
        }

        private string colSelectHeaderText;
        /// <summary>
        /// The name shown in the column chooser; the header text when none was given.
        /// </summary>
        public string ColSelectHeaderText
        {
            get => colSelectHeaderText ?? HeaderText;
            set => colSelectHeaderText = value;
        }

        /// <summary>
        /// A header text shown instead of HeaderText when set.
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// A fresh copy of the column's cell style, for reading a cell of this column outside the
        /// grid.
        /// </summary>
        [JsonIgnore]
        public StyleInfo DefaultStyle => Copy();

        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public bool Frozen { get; set; }
        public bool Persistent { get; set; }
        public float Zoom { get; set; } = 1f;
        public bool HotKeyHide { get; set; }
        public bool FlagColumnReadOnly { get; set; }
        public bool Search { get; set; }
        /// <summary>Whether the user may sort the column by its header.</summary>
        public bool Sortable { get; set; } = true;

        /// <summary>
        /// A column the cursor stops on when it is entered: the opposite of Skip.
        /// </summary>
        [JsonIgnore]
        public bool ActivateOnEnter
        {
            get => !Skip;
            set => Skip = !value;
        }

        /// <summary>
        /// What a screen library keeps on the column for itself (the Windows Forms grid its totals).
        /// </summary>
        [JsonIgnore]
        public object Extension { get; set; }

        [JsonIgnore]
        public SeltaTroCustomTooltip ToolTip { get; set; }

        [JsonIgnore]
        public GetCellValueDelegate GetCellValue { get; set; }
        [JsonIgnore]
        public GetCellValueDelegateWithInputObject GetCellValueWithInputObject { get; set; }
        [JsonIgnore]
        public Func<GetCellValue2Input, object> GetCellValue2 { get; set; }
        [JsonIgnore]
        public CellValueChangedDelegate CellValueSet { get; set; }
        [JsonIgnore]
        public CellValueChangedDelegateWithInputObject CellValueSetWithInputObject { get; set; }
        [JsonIgnore]
        public CellValueValidateDelegate CellValueValidate { get; set; }
        [JsonIgnore]
        public CellValueValidateDelegateWithInputObject CellValueValidateWithInputObject { get; set; }
        [JsonIgnore]
        public Func<F3KeyStrokeParams, object> F3KeyStroke { get; set; }

        /// <summary>
        /// Copies the cell style and, onto another column, the column's settings and delegates.
        /// </summary>
        public override void CopyTo(StyleInfo s)
        {
            base.CopyTo(s);
            if (s is not ColumnStyleInfo c || ReferenceEquals(c, this))
                return;
            c.ColumnStyleInfoType = ColumnStyleInfoType;
            c.ID = ID;
            c.Position = Position;
            c.HeaderText = HeaderText;
            c.headerId = headerId;
            c.colSelectHeaderText = colSelectHeaderText;
            c.DisplayText = DisplayText;
            c.Width = Width;
            c.Visible = Visible;
            c.Frozen = Frozen;
            c.Persistent = Persistent;
            c.Zoom = Zoom;
            c.HotKeyHide = HotKeyHide;
            c.FlagColumnReadOnly = FlagColumnReadOnly;
            c.Search = Search;
            c.Sortable = Sortable;
            c.Extension = Extension;
            c.ToolTip = ToolTip;
            c.GetCellValue = GetCellValue;
            c.GetCellValueWithInputObject = GetCellValueWithInputObject;
            c.GetCellValue2 = GetCellValue2;
            c.CellValueSet = CellValueSet;
            c.CellValueSetWithInputObject = CellValueSetWithInputObject;
            c.CellValueValidate = CellValueValidate;
            c.CellValueValidateWithInputObject = CellValueValidateWithInputObject;
            c.F3KeyStroke = F3KeyStroke;
        }

        /// <summary>
        /// A copy with the same column settings, style and delegates.
        /// </summary>
        public ColumnStyleInfo Clone()
        {
            var clone = (ColumnStyleInfo)MemberwiseClone();
            CopyTo(clone);
            return clone;
        }
    }
}
