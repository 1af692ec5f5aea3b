/*
 * Maps the Postgres time type to TimeSpan, and arrays of it, only for lookups that ask for type
 * object. The mapping hands back whatever TimeSpan type info the options already resolve for that
 * data type name.
 */
using Npgsql.Internal;
using Npgsql.Internal.Postgres;
using NpgsqlTypes;
namespace Pelvirel.Data.Postgres.Converters;
sealed class LegacyTimeResolverFactory : PgTypeInfoResolverFactory
{
	const string Time = "pg_catalog.time";
	public override IPgTypeInfoResolver CreateResolver() => new Resolver();
	public override IPgTypeInfoResolver CreateArrayResolver() => new ArrayResolver();
	class Resolver : IPgTypeInfoResolver
	{
		protected readonly TypeInfoMappingCollection Mappings = new();
		public Resolver()
		{
			Mappings.AddStructType<TimeSpan>(Time, static (options, mapping, _) => options.GetTypeInfo(typeof(TimeSpan), new DataTypeName(mapping.DataTypeName))!, isDefault: true);
		}
		/// <summary>
		/// Any requested type other than object returns null, leaving those lookups to other
		/// resolvers.
		/// </summary>
		public PgTypeInfo? GetTypeInfo(Type type, DataTypeName? dataTypeName, PgSerializerOptions options) => type != typeof(object) ? null : Mappings.Find(type, dataTypeName, options);
	}
	sealed class ArrayResolver : Resolver
	{
		public ArrayResolver()
		{
			Mappings.AddStructArrayType<TimeSpan>(Time);
		}
	}
}
