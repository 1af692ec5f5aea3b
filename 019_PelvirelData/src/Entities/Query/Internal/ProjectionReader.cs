/*
 * Base for readers of projection entity types, whose constructor throws ArgumentException for any
 * other entity type. CreateProjectionReader chooses the reader from the CLR type. Guid, CLR
 * primitives and the ObjectReader primitive list get a single-column reader. Types whose first
 * constructor takes no parameters get a concrete reader, and every other type gets an
 * anonymous-type reader.
 */
using System;
using System.Linq;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal abstract class ProjectionReader : ObjectReader
    {
        public ProjectionReader(QueryContext context, EntityType entityType) : base(context, entityType)
        {
            if (!entityType.IsProjection)
            {
                throw new ArgumentException($"{nameof(ProjectionReader)} only reads projection entitytypes.");
            }
        }

        /// <returns>
        /// The appropriate ProjectionReader to handle the query result
        /// </returns>
        public static ProjectionReader CreateProjectionReader(QueryContext context, EntityType entityType)
        {
            var type = entityType.Type;
            if (type == typeof(Guid) || type.IsPrimitive || Array.IndexOf(ObjectReader.PrimitiveTypes, type) >= 0) // if we return primitive type, i.e. int
                return new PrimitiveTypeProjectionReader(context, entityType);

            // Only the first constructor returned is inspected. An anonymous type's constructor
            // takes all its members as parameters, so it falls through to the last case.
            if (type.GetConstructors()[0].GetParameters().Count() == 0)
                return new ConcreteTypeProjectionReader(context, entityType);

            // Create anonymous type
            return new AnonymousTypeProjectionReader(context, entityType);
        }
    }
}
