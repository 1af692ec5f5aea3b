/*
 * Holds one tooltip string, supplied either through the constructor or later by setting
 * TooltipText.
 */
namespace Pelvirel.Controls.Grid
{
    public class SeltaTroCustomTooltip
    {
        #region "Ctor"
        public SeltaTroCustomTooltip()
        {
        }

        public SeltaTroCustomTooltip(string ToolTipText)
        {
            TooltipText = ToolTipText;
        }
        #endregion



        #region "Properties"
        /// <summary>
        /// Starts empty, so the parameterless constructor gives an empty tooltip rather than null.
        /// </summary>
        private string m_TooltipText = "";


        public string TooltipText
        {
            get { return m_TooltipText; }
            set { m_TooltipText = value; }
        }
        #endregion

    }
}
