-- ADS functions that index expressions use (STR, STRZERO, DTOS, VAL); IMMUTABLE so indexes can use them.
-- STR(n[,len[,dec]]): n rounded to dec decimals, right-aligned in len characters (10 and 0 when
-- left out); a number that does not fit gives len asterisks.
CREATE OR REPLACE FUNCTION public.str(v numeric, len integer DEFAULT 10, decimals integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN length(t) > len THEN repeat('*', len) ELSE lpad(t, len) END FROM (SELECT round(v, decimals)::text AS t) s
$$;
-- STRZERO(n[,len[,dec]]): as STR, padded with zeros after the sign instead of spaces.
CREATE OR REPLACE FUNCTION public.strzero(v numeric, len integer DEFAULT 10, decimals integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN length(t) > len THEN repeat('*', len) WHEN v < 0 THEN '-' || lpad(substr(t, 2), len - 1, '0') ELSE lpad(t, len, '0') END
    FROM (SELECT round(v, decimals)::text AS t) s
$$;
-- DTOS(date): 'YYYYMMDD'; an empty date gives eight spaces.
CREATE OR REPLACE FUNCTION public.dtos(d date) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce(to_char(d, 'YYYYMMDD'), '        ') $$;
-- VAL(text): the number the text starts with (after leading spaces); 0 when it starts with none.
CREATE OR REPLACE FUNCTION public.val(v text) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(substring(ltrim(v) FROM '^[+-]?(?:[0-9]+\.?[0-9]*|\.[0-9]+)')::numeric, 0)
$$;
