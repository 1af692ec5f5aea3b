/*
 * Pairs a user identifier with that user's column XML text, stored exactly as passed.
 */
using System.Runtime.CompilerServices;

namespace Pelvirel.Grid.Controls
{
    public class ColumnsUserXml
    {
        public string UserId { get; set; } = "";
        public string ColumnsXML { get; set; } = "";


        /// <summary>
        /// Overwrites both empty-string defaults, so a null argument leaves that property null.
        /// </summary>
        public ColumnsUserXml(string userId, string columnXml)
        {
            UserId = userId;
            ColumnsXML = columnXml;
        }
    }
}
