/*
 * Builds a grid column showing the first of two other columns minus the second for the same row,
 * with both values fetched through GetKolomWaarde. A NotFoundMessage value from either column
 * returns that message formatted with the column's id. Null values count as 0, and an unset column
 * id gives an empty string.
 */
using Pelvirel.Controls.Grid;
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Grid.CustomColumns;
using System;

namespace Pelvirel.Kolommen.KolomBuilder.Builders
{
    public class KolomVerschilBuilder : KolomBuilderBase
    {
        public KolomVerschilBuilder(string headerID, string headerText, int width, bool visible, Type type, bool readOnly, string notFoundMessage, bool frozen = false)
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

                    int intCol1 = col1Value != null ? FString.ToInt(col1Value.ToString()) : 0;
                    int intCol2 = col2Value != null ? FString.ToInt(col2Value.ToString()) : 0;


                    // Signed, unlike the price difference: 3 and 5 give -2.
                    return intCol1 - intCol2;

                }

                return "";
            };

            return col;
        }
    }
}
