-- descend(x): a key that sorts in the opposite order of x, for descending index fields; the
-- paging queries compare descend(field) with descend(@value).
CREATE OR REPLACE FUNCTION public.descend(v integer) RETURNS bigint LANGUAGE sql IMMUTABLE AS $$ SELECT -v::bigint $$;
CREATE OR REPLACE FUNCTION public.descend(v smallint) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT -v::integer $$;
CREATE OR REPLACE FUNCTION public.descend(v bigint) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT -v::numeric $$;
CREATE OR REPLACE FUNCTION public.descend(v double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT -v $$;
CREATE OR REPLACE FUNCTION public.descend(v numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT -v $$;
CREATE OR REPLACE FUNCTION public.descend(v boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT NOT v $$;
CREATE OR REPLACE FUNCTION public.descend(v date) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT DATE '2000-01-01' - v $$;
CREATE OR REPLACE FUNCTION public.descend(v time) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT -extract(epoch FROM v)::double precision $$;
CREATE OR REPLACE FUNCTION public.descend(v timestamp) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT -extract(epoch FROM v)::double precision $$;
-- Text: every byte inverted, then a 0xff end mark, so a longer text sorts before its prefix.
CREATE OR REPLACE FUNCTION public.descend(v text) RETURNS bytea LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
    b bytea := convert_to(v, 'UTF8');
    i integer;
BEGIN
    IF b IS NULL THEN
        RETURN NULL;
    END IF;
    FOR i IN 0 .. length(b) - 1 LOOP
        b := set_byte(b, i, 255 - get_byte(b, i));
    END LOOP;
    RETURN b || '\xff'::bytea;
END $$;
