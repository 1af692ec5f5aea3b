/*
 * Registers Npgsql type-info mappings so that timestamp, timestamptz and date columns read and
 * write DateTime through this project's converters, each marked as the default for its Postgres
 * type. Resolver builds the scalar mappings on the first lookup. ArrayResolver starts from those
 * and adds array mappings for the same three types, so array elements go through the same
 * converters.
 */
using Npgsql.Internal;
using Npgsql.Internal.Postgres;

namespace Pelvirel.Data.Postgres.Converters;
class DateTimeTypeInfoResolverFactory : PgTypeInfoResolverFactory
{
	public override IPgTypeInfoResolver CreateArrayResolver()
	{
		return new ArrayResolver();
	}

	public override IPgTypeInfoResolver CreateResolver()
	{
		return new Resolver();
	}

	private class Resolver : IPgTypeInfoResolver
	{
		private TypeInfoMappingCollection? _mappings;
		protected static DataTypeName TimestampTzDataTypeName => new("pg_catalog.timestamptz");
		protected static DataTypeName TimestampDataTypeName => new("pg_catalog.timestamp");
		protected static DataTypeName DateDataTypeName => new("pg_catalog.date");
		protected static DataTypeName TimeDataTypeName => new("pg_catalog.time");
		protected static DataTypeName TimeTzDataTypeName => new("pg_catalog.timetz");
		protected static DataTypeName IntervalDataTypeName => new("pg_catalog.interval");

		/// <summary>
		/// Built on the first access, then reused for every later lookup.
		/// </summary>
		protected TypeInfoMappingCollection Mappings => _mappings ??= AddMappings(new TypeInfoMappingCollection());

		public PgTypeInfo? GetTypeInfo(Type type, DataTypeName? dataTypeName, PgSerializerOptions options)
			=> Mappings.Find(type, dataTypeName, options);

		private static TypeInfoMappingCollection AddMappings(TypeInfoMappingCollection mappings)
		{
			mappings.AddStructType<DateTime>(
				TimestampDataTypeName,
				static (options, mapping, _) => mapping.CreateInfo(options, new DateTimeConverter()),
				isDefault: true);

			// timestamptz shares the timestamp converter, so values from both column types come
			// back with Local kind.
			mappings.AddStructType<DateTime>(
				TimestampTzDataTypeName,
				static (options, mapping, _) => mapping.CreateInfo(options, new DateTimeConverter()),
				isDefault: true);
			mappings.AddStructType<DateTime>(
				DateDataTypeName,
				static (options, mapping, _) => mapping.CreateInfo(options, new DateTimeDateConverter()),
				isDefault: true);
			return mappings;
		}
	}

	private sealed class ArrayResolver : Resolver, IPgTypeInfoResolver
	{
		private TypeInfoMappingCollection? _mappings;

		/// <summary>
		/// Copies the base scalar mappings first, so the three element mappings are present when
		/// the array entries are added on top.
		/// </summary>
		private new TypeInfoMappingCollection Mappings => _mappings ??= AddMappings(new(base.Mappings));

		/// <summary>
		/// The base GetTypeInfo is hidden with new. Because the class lists IPgTypeInfoResolver
		/// again, calls through the interface reach this method and its array-aware Mappings.
		/// </summary>
		public new PgTypeInfo? GetTypeInfo(Type type, DataTypeName? dataTypeName, PgSerializerOptions options)
			=> Mappings.Find(type, dataTypeName, options);

		private static TypeInfoMappingCollection AddMappings(TypeInfoMappingCollection mappings)
		{
			mappings.AddStructArrayType<DateTime>(TimestampDataTypeName);
			mappings.AddStructArrayType<DateTime>(TimestampTzDataTypeName);
			mappings.AddStructArrayType<DateTime>(DateDataTypeName);
			return mappings;
		}
	}
}
