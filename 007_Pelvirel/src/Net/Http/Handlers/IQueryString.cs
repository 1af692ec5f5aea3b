/*
 * Read access to query string values, plus a check for whether any exist.
 */
namespace Pelvirel.Net.Http.Handlers
{
    public interface IQueryString
    {
        bool TryGetValue(string key, out string value);

        bool HasValues();
    }
}
