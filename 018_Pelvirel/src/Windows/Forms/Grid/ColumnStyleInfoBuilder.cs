/*
 * Fluent builders that collect typed column callbacks and turn them into a ColumnStyleInfo. A
 * Start overload creates a ColumnStyleInfoBuilderBasic. Each Add or Set method stores one callback
 * or setting and returns the builder for chaining. Build wraps the typed callbacks in object-based
 * delegates that cast the grid's row object to T and cell values to CelT. Each setter replaces the
 * value stored before it, so the last call wins.
 */
using Pelvirel.Kolommen.KolomBuilder;
using Pelvirel.Kolommen.KolomBuilder.Builders;

namespace Pelvirel.Windows.Forms.Grid
{
    using System;

    public static class ColumnStyleInfoBuilder
    {
        /// <summary>
        /// Typed entry point: RecordT becomes the row type the callbacks receive, and CelT is both
        /// the column's cell type and the type that write callbacks cast to.
        /// </summary>
        public static ColumnStyleInfoBuilderBasic<RecordT, CelT> Start<RecordT, CelT>(string header, string headerId,
            int width, bool readOnly = true, bool enabled = true)
        {
            return new ColumnStyleInfoBuilderBasic<RecordT, CelT>(header, headerId, typeof(CelT), width, readOnly: readOnly, enabled);
        }

        /// <summary>
        /// Only the column type comes from CelT; the builder works on plain objects, so its
        /// callbacks get row and cell values uncast.
        /// </summary>
        public static ColumnStyleInfoBuilderBasic<object, object> Start<CelT>(string header, string headerId,
            int width, bool readOnly = true, bool enabled = true)
        {
            return new ColumnStyleInfoBuilderBasic<object, object>(header, headerId, typeof(CelT), width, readOnly: readOnly, enabled);
        }

        public static ColumnStyleInfoBuilderBasic<object, object> Start(string header, string headerId, Type type,
            int width, bool readOnly = true, bool enabled = true)
        {
            return new ColumnStyleInfoBuilderBasic<object, object>(header, headerId, type, width, readOnly: readOnly, enabled);
        }

        public static KolomMargeBuilder StartKolomMarge(string headerID, string headerText, int width, bool visible, Type type, bool readOnly, string notFoundMessage)
        {
            return new KolomMargeBuilder(headerID, headerText, width, visible, type, readOnly, notFoundMessage, false);
        }
    }

    /// <summary>
    /// Result of a validate callback: whether the input is accepted and, optionally, the parsed
    /// cell value to store. The one-argument constructor leaves CellValue at its default.
    /// </summary>
    public class ValidateResult<CellValueT>
    {
        public ValidateResult(bool valid)
        {
            this.Valid = valid;
        }

        public ValidateResult(bool valid, CellValueT cellValue) : this(valid)
        {
            this.CellValue = cellValue;
        }

        public bool Valid { get; set; }
        public CellValueT CellValue { get; set; }
    }

    public class ColumnStyleInfoBuilderBasic<T, CelT>
    {
        private readonly string header;
        private readonly string headerId;
        private readonly Type type;
        private readonly int width;
        private readonly bool readOnly;
        private readonly bool enabled;
        private bool? visibility; // 3 state, null is not set originele keuze

        private GetCellValueDelegateWithInputObject<T> getCellValueWithInputObject;
        
        private Func<ColumnStyleInfo.GetCellValue2Input, object> getCellValue2;
        private Action<CelT, T> OnCelValueWrite;

        private Func<T, string, ValidateResult<CelT>> OnCellValueValidate;

        private string format;


        public ColumnStyleInfoBuilderBasic(string header, string headerId, Type type, int width, bool readOnly, bool enabled)
        {
            this.header = header;
            this.headerId = headerId;
            this.type = type;
            this.width = width;
            this.readOnly = readOnly;
            this.enabled = enabled;
        }

        public ColumnStyleInfoBuilderBasic<T, CelT> SetDefaultVisibility(bool visible)
        {
            this.visibility = visible;
            return this;
        }


        /// <summary>
        /// Adapts a plain Func to the delegate type and stores it through AddGetCellValue, so it
        /// overwrites any getter set there, and a later AddGetCellValue overwrites it.
        /// </summary>
        public ColumnStyleInfoBuilderBasic<T, CelT> AddCellValueGet(Func<StyleInfo, T, CelT> getCellValue)
        {
            this.AddGetCellValue((inputstyle, obj) => getCellValue.Invoke(inputstyle, obj));
            return this;
        }

        public ColumnStyleInfoBuilderBasic<T, CelT> AddGetCellValue(
            GetCellValueDelegateWithInputObject<T> getCellValueWithInputObject)
        {
            this.getCellValueWithInputObject = getCellValueWithInputObject;
            return this;
        }


        public ColumnStyleInfoBuilderBasic<T, CelT> AddCellValueValidate(Func<T, string, ValidateResult<CelT>> cellValueValidate)
        {
            this.OnCellValueValidate = cellValueValidate;
            return this;
        }
        
        public ColumnStyleInfoBuilderBasic<T, CelT> AddCellEdit(Action<CelT, T> OnCelValueWrite)
        {
            this.OnCelValueWrite = OnCelValueWrite;
            return this;
        }
        
        public ColumnStyleInfoBuilderBasic<T, CelT> SetFormat(string format)
        {
            this.format = format;
            return this;
        }

        public ColumnStyleInfo Build()
        {
            var columnStyleInfo =
                new ColumnStyleInfo(headerText: this.header, type: type, width: width, readOnly: readOnly, enabled)
                {
                    HeaderId = this.headerId,
                    GetCellValue2 = getCellValue2
                };

            // The cast to T runs on every call, so a row object of an incompatible type throws
            // InvalidCastException when the cell is read.
            if (this.getCellValueWithInputObject != null)
            {
                columnStyleInfo.GetCellValueWithInputObject = (styleinfo, obj)
                    => getCellValueWithInputObject.Invoke(styleinfo, ConvertTo(obj));
            }

            if (this.OnCellValueValidate != null)
            {
                columnStyleInfo.CellValueValidateWithInputObject = (string validatingvalue, ref object cellValue, ref bool valid, object input) =>
                {
                    var rc = this.OnCellValueValidate.Invoke(ConvertTo(input), validatingvalue);
                    // A null result counts as invalid. cellValue is replaced only when the input
                    // is valid and a non-null CellValue came back; otherwise it stays as passed
                    // in.
                    valid = rc?.Valid ?? false;
                    if (valid && rc.CellValue != null)
                        cellValue = rc.CellValue;
                };
            }

            if (this.OnCelValueWrite != null)
            {
                // With a write callback but no validator, a validator that accepts every input is
                // installed, so the column still has one.
                if (columnStyleInfo.CellValueValidateWithInputObject == null)
                {
                    columnStyleInfo.CellValueValidateWithInputObject =
                        (string validatingvalue, ref object cellValue, ref bool valid, object input) => { valid = true; };

                }
                // newValue is cast directly to CelT; if CelT is a value type, a null value throws.
                columnStyleInfo.CellValueSetWithInputObject = (newValue, obj) 
                    => OnCelValueWrite.Invoke((CelT)newValue, ConvertTo(obj));
            }

            // Bij de ColumnStyles van de grid kan ook Visible expilciet op false gezet zijn. 
            // maar als je de voorkeuren gebruikt en de kolom is niet opgeslagen in die voorkeuren,
            // dan is de visibility false. Default visibility helpt hier bij.
            if (this.visibility != null)
            {
                columnStyleInfo.Visible = this.visibility.Value;
            }

            // Format is set through the StyleInfo cast, and only when SetFormat got a non-null
            // string; otherwise the format set by the constructor stays.
            if (this.format != null)
            {
                ((StyleInfo)columnStyleInfo).Format = this.format;
            }
            
            return columnStyleInfo;
        }

        private T ConvertTo(object obj) => (T)obj;


        /// <summary>
        /// The delegate is stored as given and is always assigned in Build, so leaving it unset
        /// assigns null.
        /// </summary>
        public ColumnStyleInfoBuilderBasic<T, CelT> AddGetCellValue2(
            Func<ColumnStyleInfo.GetCellValue2Input, object> getCellValue2)
        {
            this.getCellValue2 = getCellValue2;
            return this;
        }
    }
}
