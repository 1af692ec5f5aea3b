-- What the purge keeps of each table's columns and indexes beside the catalog: a column's length,
-- decimals and not-null, an index's direction (true for reverse). PostgresDbFunctions writes the
-- rows per schema and table and deletes them with a dropped table.
CREATE SCHEMA IF NOT EXISTS meta;

CREATE TABLE IF NOT EXISTS meta."column"
(
    schema text NOT NULL,
    tablename text NOT NULL,
    name text NOT NULL,
    length integer,
    decimals integer,
    "notnull" boolean
);

CREATE TABLE IF NOT EXISTS meta.index
(
    schema text NOT NULL,
    tablename text NOT NULL,
    name text NOT NULL,
    direction boolean
);
