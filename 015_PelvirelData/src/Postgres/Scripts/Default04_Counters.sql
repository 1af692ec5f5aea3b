-- Numbered counters (config numbers): sequence public.configteller_<type> per counter type.
CREATE SCHEMA IF NOT EXISTS meta;

CREATE OR REPLACE FUNCTION meta.config_sequence(config_type integer)
RETURNS text LANGUAGE plpgsql VOLATILE AS $$
DECLARE
    seq text := 'public.configteller_' || config_type;
BEGIN
    IF to_regclass(seq) IS NULL THEN
        EXECUTE 'CREATE SEQUENCE IF NOT EXISTS ' || seq;
    END IF;
    RETURN seq;
END $$;

-- get_new_config_number(type, count, min): count new numbers, none below min, as [first, last+1).
CREATE OR REPLACE FUNCTION meta.get_new_config_number(config_type integer, how_many integer, min_value bigint)
RETURNS int8range LANGUAGE plpgsql VOLATILE AS $$
DECLARE
    seq text := meta.config_sequence(config_type);
    first_value bigint;
BEGIN
    PERFORM pg_advisory_xact_lock(hashtext(seq));
    first_value := nextval(seq);
    IF first_value < min_value THEN
        first_value := min_value;
    END IF;
    PERFORM setval(seq, first_value + greatest(how_many, 1) - 1, true);
    RETURN int8range(first_value, first_value + greatest(how_many, 1));
END $$;

-- get_last_config_number(type): the last number handed out, 0 when none.
CREATE OR REPLACE FUNCTION meta.get_last_config_number(config_type integer)
RETURNS bigint LANGUAGE plpgsql VOLATILE AS $$
DECLARE
    seq text := meta.config_sequence(config_type);
    result bigint;
BEGIN
    EXECUTE 'SELECT CASE WHEN is_called THEN last_value ELSE 0 END FROM ' || seq INTO result;
    RETURN result;
END $$;

-- set_config_number(type, value, only_if_bigger): makes value the last number handed out.
CREATE OR REPLACE FUNCTION meta.set_config_number(config_type integer, new_value bigint, only_if_bigger boolean)
RETURNS bigint LANGUAGE plpgsql VOLATILE AS $$
DECLARE
    seq text := meta.config_sequence(config_type);
BEGIN
    PERFORM pg_advisory_xact_lock(hashtext(seq));
    IF NOT only_if_bigger OR new_value > meta.get_last_config_number(config_type) THEN
        IF new_value < 1 THEN
            PERFORM setval(seq, 1, false);
        ELSE
            PERFORM setval(seq, new_value, true);
        END IF;
    END IF;
    RETURN meta.get_last_config_number(config_type);
END $$;
