/*
 * Holds one search request: the column id to search in, the value to look for, and a match mode
 * taken from four MatchTypes with fixed numeric values.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class SearchCommand
    {
        public int ColID;
        public object Value;
        public MatchTypes MatchType;

        public SearchCommand(int colid, object value, MatchTypes matchType)
        {
            ColID = colid;
            Value = value;
            MatchType = matchType;
        }

        public enum MatchTypes { Exact = 0, PartOf = 1, StartsWith = 2, PartOfCompleet = 3 }
    }
}
