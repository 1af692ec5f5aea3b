/*
 * Marker attribute with no data and no declared usage restriction.
 */
namespace Pelvirel.Application.GraphQL
{
    public class GenerateGraphQLTypeAttribute : Attribute
    {
        public GenerateGraphQLTypeAttribute()
        {
        }
    }
}
