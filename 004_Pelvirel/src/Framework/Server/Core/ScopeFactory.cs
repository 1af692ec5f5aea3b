/*
 * Creates a new Scope on each call, without making it the ambient scope.
 */
namespace Pelvirel.Framework.Server.Core;

internal class ScopeFactory : IScopeFactory
{
    public IScope CreateScope() => new Scope();
}
