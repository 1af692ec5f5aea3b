-- _version: every insert and update takes the next number of <table>_version_seq.
CREATE OR REPLACE FUNCTION public.update_version()
RETURNS trigger LANGUAGE plpgsql AS $$
DECLARE
    seq text := quote_ident(TG_TABLE_SCHEMA) || '.' || quote_ident(TG_TABLE_NAME || '_version_seq');
BEGIN
    IF to_regclass(seq) IS NOT NULL THEN
        NEW._version := nextval(seq);
    ELSIF TG_OP = 'UPDATE' THEN
        NEW._version := coalesce(OLD._version, 0) + 1;
    ELSE
        NEW._version := coalesce(NEW._version, 1);
    END IF;
    RETURN NEW;
END $$;

-- _timestamp: an update sets the modification-time columns (those defaulting to now()) to now.
CREATE OR REPLACE FUNCTION public.update_timestamp()
RETURNS trigger LANGUAGE plpgsql AS $$
DECLARE
    changes jsonb;
BEGIN
    SELECT jsonb_object_agg(a.attname, now()::timestamp)
      INTO changes
      FROM pg_attribute a
      JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum
     WHERE a.attrelid = TG_RELID AND NOT a.attisdropped
       AND pg_get_expr(d.adbin, d.adrelid) = 'now()';
    IF changes IS NOT NULL THEN
        NEW := jsonb_populate_record(NEW, changes);
    END IF;
    RETURN NEW;
END $$;

-- _notify: after a statement changes the table, listeners on channel "changes" get its name.
CREATE OR REPLACE FUNCTION public.update_notify()
RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    PERFORM pg_notify('changes', TG_TABLE_NAME);
    RETURN NULL;
END $$;

-- _delete: a deleted row is kept in fhisbak.<table> (columns given as the trigger argument),
-- unless the transaction set fs.nofhisbak to 1 or there is no history table.
CREATE OR REPLACE FUNCTION public.update_delete()
RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce(current_setting('fs.nofhisbak', true), '') = '1'
       OR to_regclass('fhisbak.' || quote_ident(TG_TABLE_NAME)) IS NULL THEN
        RETURN OLD;
    END IF;
    EXECUTE format('INSERT INTO fhisbak.%I (%s) SELECT ($1).*', TG_TABLE_NAME, TG_ARGV[0]) USING OLD;
    RETURN OLD;
END $$;
