-- fs_set_config(pairs, is_local): sets each setting name/value pair of the array (as
-- set_config does) and gives true, so it can stand in a where condition.
CREATE OR REPLACE FUNCTION public.fs_set_config(pairs text[], is_local boolean)
RETURNS boolean LANGUAGE plpgsql VOLATILE AS $$
DECLARE
    i integer;
BEGIN
    IF pairs IS NOT NULL THEN
        FOR i IN 1 .. coalesce(array_length(pairs, 1), 0) / 2 LOOP
            PERFORM set_config(pairs[2 * i - 1], coalesce(pairs[2 * i], ''), is_local);
        END LOOP;
    END IF;
    RETURN true;
END $$;

-- existsfunction('name(argtypes)'): whether the function with that signature exists.
CREATE OR REPLACE FUNCTION public.existsfunction(signature text)
RETURNS boolean LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN to_regprocedure(signature) IS NOT NULL;
END $$;

-- count_estimate(query): the row count the planner expects for the query.
CREATE OR REPLACE FUNCTION public.count_estimate(query text)
RETURNS integer LANGUAGE plpgsql VOLATILE STRICT AS $$
DECLARE
    rec record;
    n integer;
BEGIN
    FOR rec IN EXECUTE 'EXPLAIN ' || query LOOP
        n := substring(rec."QUERY PLAN" FROM ' rows=([[:digit:]]+)');
        EXIT WHEN n IS NOT NULL;
    END LOOP;
    RETURN n;
END $$;
