/*
 * Stores two strings, a user ID and column XML, set together by the constructor.
 */
namespace Pelvirel.Grid.Controls
{
    public class ColumnsUserXml
    {
        public string UserId { get; set; } = "";
        public string ColumnsXML { get; set; } = "";
        /// <summary>
        /// A null argument replaces the empty-string default with null.
        /// </summary>
        public ColumnsUserXml(string userId, string columnXml)
        {
            this.UserId = userId;
            this.ColumnsXML = columnXml;
        }
    }
}
