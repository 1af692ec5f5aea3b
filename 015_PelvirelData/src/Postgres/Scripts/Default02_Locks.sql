-- Record and table locks are session advisory locks on (hashtext(table), record number); a
-- table lock takes record number 0. They answer false when another session holds the lock.
CREATE OR REPLACE FUNCTION public.rlock(tablename text, pkey integer)
RETURNS boolean LANGUAGE sql VOLATILE AS $$
    SELECT pg_try_advisory_lock(hashtext(lower(tablename)), pkey);
$$;

CREATE OR REPLACE FUNCTION public.runlock(tablename text, pkey integer)
RETURNS boolean LANGUAGE sql VOLATILE AS $$
    SELECT pg_advisory_unlock(hashtext(lower(tablename)), pkey);
$$;

-- rlock_xact: the record lock for the rest of the transaction.
CREATE OR REPLACE FUNCTION public.rlock_xact(tablename text, pkey integer)
RETURNS boolean LANGUAGE sql VOLATILE AS $$
    SELECT pg_try_advisory_xact_lock(hashtext(lower(tablename)), pkey);
$$;

-- rlock_wait: waits for the record lock and holds it for the rest of the transaction.
CREATE OR REPLACE FUNCTION public.rlock_wait(tablename text, pkey integer)
RETURNS boolean LANGUAGE plpgsql VOLATILE AS $$
BEGIN
    PERFORM pg_advisory_xact_lock(hashtext(lower(tablename)), pkey);
    RETURN true;
END $$;

CREATE OR REPLACE FUNCTION public.tlock(tablename text)
RETURNS boolean LANGUAGE sql VOLATILE AS $$
    SELECT pg_try_advisory_lock(hashtext(lower(tablename)), 0);
$$;
