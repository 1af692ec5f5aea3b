-- The history schema: fhisbak.<table> keeps deleted and changed rows; fhisbak.audit holds who
-- changed them, when and why (from the fs.* settings fs_set_config sets).
CREATE SCHEMA IF NOT EXISTS fhisbak;

CREATE TABLE IF NOT EXISTS fhisbak.audit
(
    _moduser text DEFAULT current_setting('fs.moduser', true),
    _modinfo text DEFAULT current_setting('fs.modinfo', true),
    _modtype text DEFAULT current_setting('fs.modtype', true),
    _modtime timestamp DEFAULT now()
);

-- The settings schema: ini.fsini, ini.columns and ini.control (the meta database's Ini tables).
CREATE SCHEMA IF NOT EXISTS ini;
