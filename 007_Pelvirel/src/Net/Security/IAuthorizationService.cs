/*
 * Checks credentials or a token, and maps a token to its user name.
 */
namespace Pelvirel.Net.Security
{
    public interface IAuthorizationService
    {
        bool IsAuthorized(string name, string password, string token);

        bool IsAuthorized(string token);

        string GetUserName(string token);
    }
}
