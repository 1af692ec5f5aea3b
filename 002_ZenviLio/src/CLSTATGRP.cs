/*
 * Defines the CLSTATGRP table, a Short ID with a 30-character description, indexed on ID so a
 * group can be found by number.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class CLSTATGRP : Table<CLSTATGRP>
    {
        public CLSTATGRP()
        {
            Name = "CLSTATGRP";
        }

        public override void InitIndexes()
        {
            _ID = Index("ID",  Direction.Ascending)
                      ._(ID, Direction.Ascending);
        }

        public override void InitFields()
        {
            // ID is a Short, the same type as CLSTATREL.GRPID, so the two can be compared
            // directly.
            ID = Short("ID");
            OMSCHR = String("OMSCHR", 30);
        }

        public Pelvirel.Data.Meta.FieldShort ID;
        public Pelvirel.Data.Meta.FieldString OMSCHR;
        public Pelvirel.Data.Meta.IndexBTree _ID;
    }
}
