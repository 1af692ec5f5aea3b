-- ADS functions that translated ADS SQL calls under their own names.
CREATE OR REPLACE FUNCTION public.padr(v text, n integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT rpad(coalesce(v, ''), n) $$;
CREATE OR REPLACE FUNCTION public.padl(v text, n integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT lpad(coalesce(v, ''), n) $$;
CREATE OR REPLACE FUNCTION public.at(needle text, haystack text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT position(needle IN haystack) $$;
CREATE OR REPLACE FUNCTION public.rat(needle text, haystack text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN position(reverse(needle) IN reverse(haystack)) = 0 THEN 0
                ELSE length(haystack) - position(reverse(needle) IN reverse(haystack)) - length(needle) + 2 END
$$;
CREATE OR REPLACE FUNCTION public.substr(v text, start integer, n integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT substring(v FROM start FOR n) $$;
CREATE OR REPLACE FUNCTION public.empty(v anyelement) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT v IS NULL OR v::text = '' OR v::text = '0' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_second(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 second' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_minute(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 minute' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_hour(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 hour' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_day(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 day' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_week(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 week' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_month(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 month' $$;
CREATE OR REPLACE FUNCTION public.timestampadd_year(n integer, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT t + n * interval '1 year' $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_second(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(epoch FROM b - a)::integer $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_minute(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT (extract(epoch FROM b - a) / 60)::integer $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_hour(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT (extract(epoch FROM b - a) / 3600)::integer $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_day(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT b::date - a::date $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_week(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT (b::date - a::date) / 7 $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_month(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
    SELECT ((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a))::integer $$;
CREATE OR REPLACE FUNCTION public.timestampdiff_year(a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT (extract(year FROM b) - extract(year FROM a))::integer $$;
