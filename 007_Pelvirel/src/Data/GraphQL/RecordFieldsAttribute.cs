/*
 * Adds fields to a HotChocolate object type from the columns of a named table, found in the public
 * schema of a Database resolved from services. Each column whose type converts to a CLR type
 * becomes a field of that name. Each such field is resolved by reading the parent Record's row
 * data by field name, so field names and column names must match apart from case.
 */
using System.Reflection;
using Pelvirel.Data.GraphQL;
using Pelvirel.Data.Meta;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using HotChocolate.Types.Descriptors;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Data.GraphQL
{
    public sealed class RecordFieldsAttribute(string tableName) : DescriptorAttribute
    {
        private readonly string _tableName = tableName;

        protected override void TryConfigure(IDescriptorContext context, IDescriptor descriptor, ICustomAttributeProvider element)
        {
            if (descriptor is ObjectTypeDescriptor objectTypeDescriptor)
            {
                Database database = context.Services.GetService<Database>();
                Table table = database.Public.Tables.Get(_tableName);

                var fields = table.GetAllFields();

                foreach (Meta.Field field in fields)
                {
                    System.Type type = Common.Convert.ToType(field.Type);
                    // Columns whose type converts to no CLR type are left out of the schema.
                    if (type != null)
                    {
                        objectTypeDescriptor.Field(field.Name).Type(type).Resolve(GetFieldValue);
                    }
                }
            }
        }

        private static object? GetFieldValue(IResolverContext ctx)
        {
            var recorddata = ctx.Parent<Record>()?.recorddata;
            var name = ctx.Selection.Field.Name;
            var value = recorddata?.GetValue(name);
            // Database nulls arrive as DBNull and are returned as GraphQL null; a missing parent
            // or missing row data also yields null.
            if (value != System.DBNull.Value)
            {
                return value;
            }
            return null;
        }
    }
}
