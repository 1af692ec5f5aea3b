/*
 * Pairs the query configuration type found for a path with its schema name; only this assembly can
 * create one.
 */
namespace Pelvirel.Application.GraphQL
{
    using System;

    public class QueryConfiguration
    {
        internal QueryConfiguration(Type queryType, string schemaName)
        {
            this.QueryType = queryType;
            this.SchemaName = schemaName;
        }

        public Type QueryType { get; }
        public string SchemaName { get; }
    }
}
