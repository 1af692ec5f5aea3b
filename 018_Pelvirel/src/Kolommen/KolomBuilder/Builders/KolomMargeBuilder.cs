/*
 * Builds a grid column showing the margin of the first of two columns over the second, formatted
 * as a percentage. The margin is computed per row from values fetched through GetKolomWaarde. A
 * NotFoundMessage value from either column returns that message formatted with the column's id.
 * Null values count as 0, and an unset column id gives an empty string.
 */
using Pelvirel.Controls.Grid;
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Grid.CustomColumns;
using System;

namespace Pelvirel.Kolommen.KolomBuilder.Builders
{
    public class KolomMargeBuilder : KolomBuilderBase
    {
        public KolomMargeBuilder(string headerID, string headerText, int width, bool visible, Type type, bool readOnly, string notFoundMessage, bool frozen = false)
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

                    // Example: 200 and 150 give (200 - 150) / 200 = 0.25. A zero first value gives
                    // -1 when the second is nonzero and 0 when both are zero, which avoids
                    // dividing by zero.
                    double waarde = doubleCol1 != 0 ? (double)((doubleCol1 - doubleCol2) / doubleCol1) : doubleCol2 != 0 ? -1 : 0;

                    return "{0:P}".F(waarde);

                }

                return "";
            };

            return col;
        }
    }
}
