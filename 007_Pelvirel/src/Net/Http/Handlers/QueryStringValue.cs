/*
 * Holds one query-string name with its value as plain settable text.
 */
namespace Pelvirel.Net.Http.Handlers
{
    class QueryStringValue
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
