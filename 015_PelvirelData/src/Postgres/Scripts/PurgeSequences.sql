-- Drops the counter sequences numbered above {0}, except those of the counter types listed in
-- ({1}).
DO $$
DECLARE
    s record;
BEGIN
    FOR s IN SELECT sequence_name FROM information_schema.sequences
              WHERE sequence_schema = 'public' AND sequence_name ~ '^configteller_[0-9]+$'
                AND substring(sequence_name FROM 14)::integer > {0}
                AND substring(sequence_name FROM 14) NOT IN ({1})
    LOOP
        EXECUTE 'DROP SEQUENCE IF EXISTS public.' || quote_ident(s.sequence_name);
    END LOOP;
END $$;
