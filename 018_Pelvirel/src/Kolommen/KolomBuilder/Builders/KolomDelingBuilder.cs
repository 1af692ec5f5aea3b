/*
 * Builds a grid column whose value is the first of two other columns divided by the second. The
 * division is computed per row from values fetched through GetKolomWaarde. If either source value
 * equals NotFoundMessage, the message formatted with that column's id is returned instead. Missing
 * values count as 0. If either column id is unset, the cell is an empty string.
 */
using Pelvirel.Controls.Grid;
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Grid.CustomColumns;
using System;

namespace Pelvirel.Kolommen.KolomBuilder.Builders
{
    public class KolomDelingBuilder : KolomBuilderBase
    {
        public KolomDelingBuilder(string headerID, string headerText, int width, bool visible, Type type, bool readOnly, string notFoundMessage, bool frozen = false) 
            : base(headerID, headerText, width, visible, type, readOnly, notFoundMessage, frozen)
        {

        }

        public override ColumnStyleInfo Build()
        {
            ColumnStyleInfo col = new(headerText, type, Width, ReadOnly, true) { HeaderId = headerID, Visible = Visible, ShowZeroValues = true, Frozen = Frozen};
           
            if (FString.TrimIsSet(ToolTip))
            {
                col.ToolTip = new SeltaTroCustomTooltip(ToolTip);
            }

            col.GetCellValue2 = (_) =>
            {
                if (FString.TrimIsSet(column1ID) && FString.TrimIsSet(column2ID))
                {
                    // With no GetKolomWaarde set, ?.Invoke yields null and the value below becomes
                    // 0.
                    var col1Value = GetKolomWaarde?.Invoke(_.RowIndex, column1ID);
                    var col2Value = GetKolomWaarde?.Invoke(_.RowIndex, column2ID);

                    if (col1Value != null && col1Value.ToString() == NotFoundMessage)
                    {
                        return NotFoundMessage.ToString().F(column1ID);
                    }

                    if (col2Value != null && col2Value.ToString() == NotFoundMessage)
                    {
                        return NotFoundMessage.ToString().F(column2ID);
                    }


                    var doubleCol1 = (double)(col1Value != null ? FString.ToDouble(col1Value.ToString()) : 0);
                    var doubleCol2 = (double)(col2Value != null ? FString.ToDouble(col2Value.ToString()) : 0);
                    // A zero divisor is replaced by 1, so 7 and 0 give 7, while 10 and 4 give 2.5.
                    if (doubleCol2 == 0) doubleCol2 = 1;

                    
                    return doubleCol1 / doubleCol2;

                }

                return "";
            };

            return col;
        }
    }
}
