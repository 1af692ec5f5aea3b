/*
 * Builds a grid column showing the product of two other columns' values for the same row, fetched
 * through GetKolomWaarde. A NotFoundMessage value from either column returns that message
 * formatted with the column's id. Null values count as 0, so a missing value makes the product 0.
 * An unset column id gives an empty string.
 */
using Pelvirel.Controls.Grid;
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Grid.CustomColumns;
using System;

namespace Pelvirel.Kolommen.KolomBuilder.Builders
{
    public class KolomVermenigvuldigingBuilder : KolomBuilderBase
    {
        public KolomVermenigvuldigingBuilder(string headerID, string headerText, int width, bool visible, Type type, bool readOnly, string notFoundMessage, bool frozen = false)
           : base(headerID, headerText, width, visible, type, readOnly, notFoundMessage, frozen)
        {

        }

        public override ColumnStyleInfo Build()
        {
            ColumnStyleInfo col = new(headerText, type, Width, ReadOnly, true) { HeaderId = headerID, Visible = Visible, ShowZeroValues = true, Frozen = Frozen };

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


                    // Example: 2.5 and 4 give 10; a null second value gives 0.
                    return doubleCol1 * doubleCol2;

                }

                return "";
            };

            return col;
        }
    }
}
