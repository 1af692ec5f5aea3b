-- The btree operator classes of descending index fields ("descend(x) int4desc_op", see
-- IndexExtensions): each is for the type descend() returns for that field type. descend() already
-- turns the order round, so each class orders its values as the type itself does, and the paging
-- queries' row comparisons on descend(field) can use the index.
DO $$
DECLARE
    c record;
BEGIN
    FOR c IN SELECT * FROM (VALUES
        ('int2desc_op', 'integer', 'btint4cmp'),
        ('int4desc_op', 'bigint', 'btint8cmp'),
        ('int8desc_op', 'numeric', 'numeric_cmp'),
        ('float8desc_op', 'double precision', 'btfloat8cmp'),
        ('booldesc_op', 'boolean', 'btboolcmp'),
        ('datedesc_op', 'integer', 'btint4cmp'),
        ('timedesc_op', 'double precision', 'btfloat8cmp'),
        ('timestampdesc_op', 'double precision', 'btfloat8cmp'),
        ('textdesc_op', 'bytea', 'byteacmp')) AS v(name, typ, cmp)
    LOOP
        IF NOT EXISTS (SELECT 1 FROM pg_opclass o JOIN pg_am m ON m.oid = o.opcmethod WHERE o.opcname = c.name AND m.amname = 'btree') THEN
            EXECUTE format('CREATE OPERATOR CLASS public.%s FOR TYPE %s USING btree AS OPERATOR 1 <, OPERATOR 2 <=, OPERATOR 3 =, OPERATOR 4 >=, OPERATOR 5 >, FUNCTION 1 %s(%s, %s)',
                c.name, c.typ, c.cmp, c.typ, c.typ);
        END IF;
    END LOOP;
END $$;
