/*
 * Registers the configuration tables with a Meta.Database, each under its name with a factory for
 * its class, followed by the PostgreSQL custom types and database functions. It then adds a plugin
 * whose callback maps the matching CLR types onto an Npgsql data source builder.
 */
using Npgsql;
using Npgsql.NameTranslation;

namespace Pelvirel.Data.Configuration.Dictionary;

public static class Builder
{
    public static void AddTo(Meta.Database db)
    {
        db.Add("Core_configuration_feature", () => new Core_configuration_feature());
        db.Add("Core_configuration_value", () => new Core_configuration_value());
        db.Add("Core_configuration_tuple", () => new Core_configuration_tuple());
        db.Add("Core_configuration_condition", () => new Core_configuration_condition());
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_value_kind);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_type);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_set);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_element_text);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_element_text_array);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_element_numeric);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_element_numrange);
        db.AddCustomType(Core_configuration_types.fs_core_configuration_tuple_value);
        db.AddObject(Core_configuration_functions.fs_core_configuration_extract_tuple);
        db.AddObject(Core_configuration_functions.fs_core_configuration_tuple_to_cube__numrange);
        db.AddObject(Core_configuration_functions.fs_core_configuration_tuple_to_cube__numeric);
        db.AddObject(Core_configuration_functions.fs_core_configuration_extract_keyid_array_numeric);
        db.AddObject(Core_configuration_functions.fs_core_configuration_extract_keyid_array_numrange);
        db.AddObject(Core_configuration_functions.fs_jsonb_recursive_merge);
        db.AddObject(Core_configuration_functions.fs_jsonb_recursive_agg);
        db.AddObject(Core_configuration_functions.fs_core_configuration_get_value);
        db.AddObject(Core_configuration_functions.fs_core_configuration_insert_tuples);
        // The plugin is given a callback that applies InitializeDataSourceBuilder to an
        // NpgsqlDataSourceBuilder.
        db.AddSourceBuilderPlugin(new DbSourceBuilderPlugin(b => InitializeDataSourceBuilder(b)));
    }

    /// <summary>
    /// Maps CLR types to the PostgreSQL enum and composite types named here, so Npgsql can read and
    /// write them as values.
    /// </summary>
    public static void InitializeDataSourceBuilder(NpgsqlDataSourceBuilder dsb)
    {
        // NpgsqlNullNameTranslator leaves CLR member and enum names unchanged, so they must match
        // the PostgreSQL labels and attribute names exactly instead of being converted to
        // snake_case.
        dsb.MapEnum<TupleValueKind>("fs_core_configuration_tuple_value_kind", new NpgsqlNullNameTranslator());
        dsb.MapComposite<TupleType>("fs_core_configuration_tuple_type", new NpgsqlNullNameTranslator());
        dsb.MapComposite<TupleSet>("fs_core_configuration_tuple_set", new NpgsqlNullNameTranslator());
        dsb.MapComposite<TupleElementText>("fs_core_configuration_tuple_element_text", new NpgsqlNullNameTranslator());
        dsb.MapComposite<TupleElementNumeric>("fs_core_configuration_tuple_element_numeric", new NpgsqlNullNameTranslator());
        dsb.MapComposite<TupleElementNumrange>("fs_core_configuration_tuple_element_numrange", new NpgsqlNullNameTranslator());
        // TupleLocal maps to the type named tuple_value, so here the CLR name differs from the
        // database name.
        dsb.MapComposite<TupleLocal>("fs_core_configuration_tuple_value", new NpgsqlNullNameTranslator());
    }
}
