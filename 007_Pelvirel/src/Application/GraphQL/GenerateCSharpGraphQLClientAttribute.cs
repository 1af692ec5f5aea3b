/*
 * Marker attribute with no data, allowed once per class and not inherited by subclasses.
 */
namespace Pelvirel.Application.GraphQL
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class GenerateCSharpGraphQLClientAttribute : Attribute
    {
        public GenerateCSharpGraphQLClientAttribute()
        {
        }
    }
}
