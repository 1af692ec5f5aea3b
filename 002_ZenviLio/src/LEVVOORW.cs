/*
 * Defines the LEVVOORW table on the non-generic Table base, where the other tables here use
 * Table<T>. InitFields builds six columns, and InitIndexes, which needs those fields already set,
 * indexes ID and FILENAME plus CULTURE.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LEVVOORW : Pelvirel.Data.Meta.Table {
    public FieldInteger ID;
    public FieldString TEXT;
    public FieldInteger VERSION;
    public FieldString FILENAME;
    public FieldString CULTURE;
    public FieldInteger TYPE;

    public IndexBTree _ID;
    public IndexBTree _FILENAME;

    public LEVVOORW() {
        // nameof ties the table and column names to the C# identifiers, so renaming a field here
        // also renames its column.
        Name = nameof(LEVVOORW);
    }

    public override void InitFields() {
        ID = Integer(nameof(ID));
        TEXT = String(nameof(TEXT), Size: 30);
        VERSION = Integer(nameof(VERSION));
        FILENAME = String(nameof(FILENAME), Size: 50);
        CULTURE = String(nameof(CULTURE), Size: 20);
        TYPE = Integer(nameof(TYPE));
    }

    public override void InitIndexes() {
        _ID = Index(nameof(ID))._(ID);
        _FILENAME = Index(nameof(FILENAME))._(FILENAME, CULTURE);
    }
}
