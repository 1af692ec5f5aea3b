/*
 * Builds the PostgreSQL functions and aggregate behind configuration lookup, with each property
 * returning a fresh Function around a CREATE OR REPLACE statement. A lookup by feature path and
 * value type unnests the tuple types of every feature whose path is the requested path or one of
 * its ancestors. It then splits the caller's context elements by key kind with the extract
 * function, and joins condition, tuple and value rows whose text and numeric arrays equal that
 * split. Range keys, when present, must match by key id and fall inside the stored cube. The
 * aggregating lookup folds the values with fs_jsonb_recursive_agg, which needs
 * fs_jsonb_recursive_merge to exist first.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Configuration.Dictionary
{
	/// <summary>
	/// Context elements whose key id is not in a tuple type are dropped. An empty text or numeric
	/// result becomes '{}', while an empty range result stays NULL, which skips the range test.
	/// Ranges compare as boxes: stored ranges [0,10] and [5,6] for keys 1 and 2 give a box that
	/// holds the context point (3,5) but not (3,7). Merging {"a":1,"b":{"c":1}} with
	/// {"a":2,"b":{"d":2}} gives {"a":2,"b":{"c":1,"d":2}}. The insert function skips tuples that
	/// already exist and reads their ids from the table, since its insert is not visible to the
	/// other CTE.
	/// </summary>
	internal class Core_configuration_functions
	{
		/// <summary>
		/// Used to extract specific elements from a tuple
		/// </summary>
		public static Function fs_core_configuration_extract_tuple =>
			new Function(nameof(fs_core_configuration_extract_tuple)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_extract_tuple(
			    tuple_type fs_core_configuration_tuple_type,
			    tuple_text fs_core_configuration_tuple_element_text[] DEFAULT NULL,
			    tuple_numeric fs_core_configuration_tuple_element_numeric[] DEFAULT NULL
			) RETURNS TABLE (
			    text_elements fs_core_configuration_tuple_element_text[],
			    numeric_elements fs_core_configuration_tuple_element_numeric[],
			    numeric_range_elements fs_core_configuration_tuple_element_numeric[]
			) AS $$
			BEGIN
			    RETURN QUERY
			    WITH
			    text_elements_cte AS (
			        SELECT
			            array_agg(element) FILTER (WHERE value_kind = 'text') AS text_elements
			        FROM (
			            SELECT
			                element,
			                tuple_type.value_kinds[array_position(tuple_type.keyids, element.keyid)] AS value_kind
			            FROM unnest(tuple_text) AS element
			            WHERE element.keyid = ANY(tuple_type.keyids)
			        ) sub
			    ),
			    numeric_elements_cte AS (
			        SELECT
			            array_agg(element) FILTER (WHERE value_kind = 'numeric') AS numeric_elements,
			            array_agg(element) FILTER (WHERE value_kind = 'numrange') AS numeric_range_elements
			        FROM (
			            SELECT
			                element,
			                tuple_type.value_kinds[array_position(tuple_type.keyids, element.keyid)] AS value_kind
			            FROM unnest(tuple_numeric) AS element
			            WHERE element.keyid = ANY(tuple_type.keyids)
			        ) sub
			    )
			    SELECT
			        COALESCE(text_elements_cte.text_elements, '{}'),
			        COALESCE(numeric_elements_cte.numeric_elements, '{}'),
			        numeric_elements_cte.numeric_range_elements
			    FROM
			        text_elements_cte,
			        numeric_elements_cte;
			END;
			$$ LANGUAGE plpgsql IMMUTABLE;
			""");

		/// <summary>
		/// Creates a 2D cube from the lower bounds and upper bounds of the numrange array
		/// </summary>
		public static Function fs_core_configuration_tuple_to_cube__numrange =>
			new Function(nameof(fs_core_configuration_tuple_to_cube__numrange)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_tuple_to_cube(
				config_elements fs_core_configuration_tuple_element_numrange[])
			    RETURNS cube
			    LANGUAGE 'plpgsql'
			    COST 100
			    IMMUTABLE PARALLEL SAFE 
			AS $BODY$
			DECLARE
			    lower_bounds float8[];
			    upper_bounds float8[];
			    i integer;
			BEGIN
			    -- Initialize arrays with the same size as input array
			    lower_bounds := array_fill(NULL::float8, ARRAY[array_length(config_elements, 1)]);
			    upper_bounds := array_fill(NULL::float8, ARRAY[array_length(config_elements, 1)]);

			    -- Populate lower and upper bound arrays
			    FOR i IN 1..array_length(config_elements, 1) LOOP
			        lower_bounds[i] := lower(config_elements[i].value);
			        upper_bounds[i] := upper(config_elements[i].value);
			    END LOOP;

			    -- Construct and return the 2-dimensional cube using the built-in function
			    RETURN cube(lower_bounds, upper_bounds);
			END;
			$BODY$;
			""");

		/// <summary>
		/// makes a 1-dimensional cube from the numeric array
		/// </summary>
		public static Function fs_core_configuration_tuple_to_cube__numeric =>
			new Function(nameof(fs_core_configuration_tuple_to_cube__numeric)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_tuple_to_cube(config_elements fs_core_configuration_tuple_element_numeric[])
			RETURNS cube AS $$
			DECLARE
			    numeric_values float8[];
			    elem fs_core_configuration_tuple_element_numeric;
			BEGIN
			    -- Initialize array
			    numeric_values := '{}';

			    -- Extract numeric values from each element in the array
			    FOREACH elem IN ARRAY config_elements LOOP
			        numeric_values := array_append(numeric_values, elem.value::float8);
			    END LOOP;

			    -- Create and return the cube from the numeric values array
			    RETURN cube(numeric_values);
			END;
			$$ LANGUAGE plpgsql IMMUTABLE;
			""");

		/// <summary>
		/// Gets just the key ids from an array
		/// </summary>
		public static Function fs_core_configuration_extract_keyid_array_numeric =>
			new Function(nameof(fs_core_configuration_extract_keyid_array_numeric)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_extract_keyid_array(config_elements fs_core_configuration_tuple_element_numeric[])
			RETURNS INT[] AS $$
			BEGIN
			    RETURN ARRAY(
			        SELECT elem.keyid
			        FROM UNNEST(config_elements) AS elem
			    );
			END;
			$$ LANGUAGE plpgsql IMMUTABLE;
			""");

		/// <summary>
		/// Gets just the key ids from an array
		/// </summary>
		public static Function fs_core_configuration_extract_keyid_array_numrange =>
			new Function(nameof(fs_core_configuration_extract_keyid_array_numrange)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_extract_keyid_array(config_elements fs_core_configuration_tuple_element_numrange[])
			RETURNS INT[] AS $$
			BEGIN
			    RETURN ARRAY(
			        SELECT elem.keyid
			        FROM UNNEST(config_elements) AS elem
			    );
			END;
			$$ LANGUAGE plpgsql IMMUTABLE;
			""");

		/// <summary>
		/// Recursively merges jsonb objects
		/// </summary>
		public static Function fs_jsonb_recursive_merge =>
			new Function(nameof(fs_jsonb_recursive_merge)).As((name) =>
			$$"""
			create or replace function fs_jsonb_recursive_merge(a jsonb, b jsonb) 
			returns jsonb language sql as $$ 
			select 
			    jsonb_object_agg(
			        coalesce(ka, kb), 
			        case 
			            when va isnull then vb 
			            when vb isnull then va 
			            when va = vb then vb
			            when jsonb_typeof(va) <> 'object' or jsonb_typeof(vb) <> 'object' then vb 
			            else fs_jsonb_recursive_merge(va, vb) end 
			        ) 
			    from jsonb_each(a) e1(ka, va) 
			    full join jsonb_each(b) e2(kb, vb) on ka = kb 
			$$;
			""");

		/// <summary>
		/// Aggregates jsonb recursively
		/// </summary>
		public static Function fs_jsonb_recursive_agg =>
			new Function(nameof(fs_jsonb_recursive_agg)).As((name) =>
			$$"""
			CREATE OR REPLACE AGGREGATE fs_jsonb_recursive_agg(jsonb) (
			    SFUNC = fs_jsonb_recursive_merge,
			    STYPE = jsonb
			);
			""");

		/// <summary>
		/// used when getting values from the database using this method
		/// </summary>
		public static Function fs_core_configuration_get_value =>
			new Function(nameof(fs_core_configuration_get_value)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_get_value(
			    p_feature ltree,
			    p_valuetype TEXT,
			    p_context_tuple_text fs_core_configuration_tuple_element_text[] DEFAULT NULL,
			    p_context_tuple_numeric fs_core_configuration_tuple_element_numeric[] DEFAULT NULL
			) RETURNS JSONB AS $$
			BEGIN
			    RETURN (
			        WITH context_tuple AS (
			            SELECT 
			                p_context_tuple_text AS text_elements,
			                p_context_tuple_numeric AS numeric_elements
			        ), extracted_tuples AS (
			            SELECT 
			                cc.id AS feature_id,
			                cctt.set_index,
			                cctt.sort_order,
			                (fs_core_configuration_extract_tuple(cctt, (SELECT text_elements FROM context_tuple), (SELECT numeric_elements FROM context_tuple))).*
			            FROM core_configuration_feature cc,
			            UNNEST(cc.tupletypes) AS cctt
			            WHERE cc.feature @> $1 AND cc.valuetype = $2
			            ORDER BY cc.feature ASC, cctt.set_index DESC, cctt.sort_order DESC
			        )
			        SELECT fs_jsonb_recursive_agg(value) AS end_value
			        FROM (
			            SELECT 
			                ccv.value
			            FROM core_configuration_feature cc
			            JOIN core_configuration_condition ccct ON ccct.featureid = cc.id
			            JOIN core_configuration_tuple cct ON cct.id = ccct.tupleid
			            JOIN core_configuration_value ccv ON ccv.id = ccct.valueid
			            JOIN extracted_tuples et ON et.feature_id = cc.id
			            WHERE
			                cct.tuple_text = et.text_elements AND cct.tuple_numeric = et.numeric_elements
			                AND (
			                    et.numeric_range_elements IS NULL OR
			                    fs_core_configuration_extract_keyid_array(cct.tuple_numrange) = fs_core_configuration_extract_keyid_array(et.numeric_range_elements)
			                    AND fs_core_configuration_tuple_to_cube(tuple_numrange) @> fs_core_configuration_tuple_to_cube(et.numeric_range_elements)
			                )
			                AND cc.feature @> $1
			                AND cc.valuetype = $2
			            ORDER BY cc.feature ASC, et.set_index DESC, et.sort_order DESC
					) AS subquery
			    );
			END;
			$$ LANGUAGE plpgsql STABLE;
			""");

		/// <summary>
		/// used when getting values from the database using this method, does not agregeate with jsonb_agg
		/// </summary>
		public static Function fs_core_configuration_get_value_no_aggregate =>
			new Function(nameof(fs_core_configuration_get_value_no_aggregate)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_get_value_no_aggregate(
			    p_feature ltree,
			    p_valuetype TEXT,
			    p_context_tuple_text fs_core_configuration_tuple_element_text[] DEFAULT NULL,
			    p_context_tuple_numeric fs_core_configuration_tuple_element_numeric[] DEFAULT NULL
			) RETURNS TABLE (
			    result_value JSONB,
			    result_tuple_id BIGINT,
			    result_set_index INT,
			    result_sort_order INT
			) AS $$
			BEGIN
			    RETURN QUERY (
			        WITH context_tuple AS (
			            SELECT 
			                p_context_tuple_text AS text_elements,
			                p_context_tuple_numeric AS numeric_elements
			        ), extracted_tuples AS (
			            SELECT 
			                cc.id AS feature_id,
			                cctt.set_index,
			                cctt.sort_order,
			                (fs_core_configuration_extract_tuple(cctt, (SELECT text_elements FROM context_tuple), (SELECT numeric_elements FROM context_tuple))).*
			            FROM core_configuration_feature cc,
			            UNNEST(cc.tupletypes) AS cctt
			            WHERE cc.feature @> $1 AND cc.valuetype = $2
			            ORDER BY cc.feature ASC, cctt.set_index DESC, cctt.sort_order DESC
			        )
			        SELECT *
			        FROM (
			            SELECT 
			                ccv.value, cct.id, et.set_index, et.sort_order
			            FROM core_configuration_feature cc
			            JOIN core_configuration_condition ccct ON ccct.featureid = cc.id
			            JOIN core_configuration_tuple cct ON cct.id = ccct.tupleid
			            JOIN core_configuration_value ccv ON ccv.id = ccct.valueid
			            JOIN extracted_tuples et ON et.feature_id = cc.id
			            WHERE
			                cct.tuple_text = et.text_elements AND cct.tuple_numeric = et.numeric_elements
			                AND (
			                    et.numeric_range_elements IS NULL OR
			                    fs_core_configuration_extract_keyid_array(cct.tuple_numrange) = fs_core_configuration_extract_keyid_array(et.numeric_range_elements)
			                    AND fs_core_configuration_tuple_to_cube(tuple_numrange) @> fs_core_configuration_tuple_to_cube(et.numeric_range_elements)
			                )
			                AND cc.feature @> $1
			                AND cc.valuetype = $2
			            ORDER BY cc.feature ASC, et.set_index DESC, et.sort_order DESC
					) AS subquery
			    );
			END;
			$$ LANGUAGE plpgsql STABLE;
			""");

		/// <summary>
		/// used to insert tuples
		/// </summary>
		public static Function fs_core_configuration_insert_tuples =>
			new Function(nameof(fs_core_configuration_insert_tuples)).As((name) =>
			$$"""
			CREATE OR REPLACE FUNCTION fs_core_configuration_insert_tuples(
			    input_values fs_core_configuration_tuple_value[]
			) RETURNS TABLE (id BIGINT, refid INT) AS $$
			BEGIN
			    RETURN QUERY
			    WITH input_data AS (
			        SELECT 
			            (unnest(input_values)).* 
			    ),
			    inserted_data AS (
			        INSERT INTO core_configuration_tuple (tuple_text, tuple_numeric, tuple_numrange)
			        SELECT 
			            value.text,
			            value.num,
			            value.numrange
			        FROM 
			            input_data AS value
			        ON CONFLICT (tuple_text, tuple_numeric, tuple_numrange)
			        DO NOTHING
			        RETURNING core_configuration_tuple.id, tuple_text, tuple_numeric, tuple_numrange
			    ),
			    existing_data AS (
			        SELECT 
			            cct.id, 
			            value.refid,
			            cct.tuple_text,
			            cct.tuple_numeric,
			            cct.tuple_numrange
			        FROM 
			            core_configuration_tuple cct
			        JOIN 
			            input_data value 
			        ON 
			            cct.tuple_text = value.text AND 
			            cct.tuple_numeric = value.num AND 
			            cct.tuple_numrange = value.numrange
			    )
			    SELECT
			        COALESCE(inserted_data.id, existing_data.id) AS id,
			        input_data.refid
			    FROM input_data
			    LEFT JOIN 
			        inserted_data 
			    ON 
			        input_data.text = inserted_data.tuple_text AND 
			        input_data.num = inserted_data.tuple_numeric AND 
			        input_data.numrange = inserted_data.tuple_numrange
			    LEFT JOIN 
			        existing_data 
			    ON 
			        input_data.text = existing_data.tuple_text AND 
			        input_data.num = existing_data.tuple_numeric AND 
			        input_data.numrange = existing_data.tuple_numrange;
			END;
			$$ LANGUAGE plpgsql;
			""");
	}
}
