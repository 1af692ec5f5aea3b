/*
 * Declares the PostgreSQL composite and enum types used by the configuration tables and functions.
 * Tuple elements pair an integer key id with a text, numeric or range value. Tuple types and sets
 * describe which keys a feature uses and of which kind. Tuple values carry the element arrays
 * handed to the insert function.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Configuration.Dictionary
{
	internal static class Core_configuration_types
	{
		internal static MetaCompositeType fs_core_configuration_tuple_set = new MetaCompositeType(nameof(fs_core_configuration_tuple_set),
		[
			new MetaCompositeTypeField("id", "BIGINT"),
			new MetaCompositeTypeField("set_index", "INT"),
			new MetaCompositeTypeField("keyids", "INT[]"),
			new MetaCompositeTypeField("value_kinds", "fs_core_configuration_tuple_value_kind[]")
		]);

		/// <summary>
		/// These are the kinds that extract_tuple uses to route each context element into its text,
		/// numeric or range output.
		/// </summary>
		internal static MetaEnumType fs_core_configuration_tuple_value_kind = new MetaEnumType(nameof(fs_core_configuration_tuple_value_kind),
		[
			"text",
			"numeric",
			"numrange"
		]);

		internal static MetaCompositeType fs_core_configuration_tuple_element_text = new MetaCompositeType(nameof(fs_core_configuration_tuple_element_text),
		[
			new MetaCompositeTypeField("keyid", "INT"),
			new MetaCompositeTypeField("value", "TEXT")
		]);

		internal static MetaCompositeType fs_core_configuration_tuple_element_text_array = new MetaCompositeType(nameof(fs_core_configuration_tuple_element_text_array),
		[
			new MetaCompositeTypeField("keyid", "INT"),
			new MetaCompositeTypeField("value", "TEXT[]")
		]);

		internal static MetaCompositeType fs_core_configuration_tuple_element_numeric = new MetaCompositeType(nameof(fs_core_configuration_tuple_element_numeric),
		[
			new MetaCompositeTypeField("keyid", "INT"),
			new MetaCompositeTypeField("value", "NUMERIC")
		]);

		internal static MetaCompositeType fs_core_configuration_tuple_element_numrange = new MetaCompositeType(nameof(fs_core_configuration_tuple_element_numrange),
		[
			new MetaCompositeTypeField("keyid", "INT"),
			new MetaCompositeTypeField("value", "NUMRANGE")
		]);

		/// <summary>
		/// keyids and value_kinds are parallel arrays: the kind of keyids[i] is value_kinds[i],
		/// found by array_position, so both need the same length and order. set_index and
		/// sort_order rank the matches.
		/// </summary>
		internal static MetaCompositeType fs_core_configuration_tuple_type = new MetaCompositeType(nameof(fs_core_configuration_tuple_type),
		[
			new MetaCompositeTypeField("keyids", "INT[]"),
			new MetaCompositeTypeField("value_kinds", "fs_core_configuration_tuple_value_kind[]"),
			new MetaCompositeTypeField("set_index", "INT"),
			new MetaCompositeTypeField("sort_order", "INT")
		]);

		/// <summary>
		/// refid is a caller number that the insert function echoes back beside each tuple id.
		/// </summary>
		internal static MetaCompositeType fs_core_configuration_tuple_value = new MetaCompositeType(nameof(fs_core_configuration_tuple_value),
		[
			new MetaCompositeTypeField("refid", "INT"),
			new MetaCompositeTypeField("text", "fs_core_configuration_tuple_element_text[]"),
			new MetaCompositeTypeField("num", "fs_core_configuration_tuple_element_numeric[]"),
			new MetaCompositeTypeField("numrange", "fs_core_configuration_tuple_element_numrange[]")
		]);
	}
}
