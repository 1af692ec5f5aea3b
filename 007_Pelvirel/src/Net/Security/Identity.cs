/*
 * A claims identity whose name and authentication flag are fixed when constructed; the flag
 * defaults to false.
 */
using System.Security.Claims;

namespace Pelvirel.Net.Security
{
    public class Identity : ClaimsIdentity
    {
        public override string? Name { get; }

        public override bool IsAuthenticated { get; }

        public Identity(string? name, bool isAuthenticated = false)
        {
            Name = name;
            IsAuthenticated = isAuthenticated;
        }
    }
}
