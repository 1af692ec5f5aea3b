/*
 * Declares the OPSCHONEN table. Each row holds an ID, a TABEL number, an AANTALDAGEN count, two
 * boolean flags and a three-wide Prefix, and TABEL is the only indexed column.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class OPSCHONEN : Table<OPSCHONEN>
    {
        public FieldInteger ID, TABEL, AANTALDAGEN;
        public FieldBoolean COMMARTBEHOUDEN, PartijLogMetPartijBehouden;
        public FieldString Prefix;

        public IndexBTree _TABEL;
        public OPSCHONEN()
        {
            Name = "OPSCHONEN";
        }
        public override void InitFields()
        {
            ID = Integer("ID", null, null); // <b>Type:</b> Integer
            TABEL = Integer("TABEL", null, null); // <b>Type:</b> Integer
            AANTALDAGEN = Integer("AANTALDAGEN", null, null); // <b>Type:</b> Integer
            COMMARTBEHOUDEN = Boolean("COMMARTBEHOUDEN", null); // <b>Type:</b> Boolean
            PartijLogMetPartijBehouden = Boolean("PartijLogMetPartijBehouden", null); // <b>Type:</b> Boolean
            Prefix = String("Prefix", 3); // <b>Type:</b> String
        }

        public override void InitIndexes()
        {
            // Lookups by TABEL go through this index; ID, though named like a key, gets neither an
            // index nor a GetPrimaryKey override.
            _TABEL = Index("TABEL", Direction.Forward)._(TABEL, Direction.Forward);
        }
    }
}
