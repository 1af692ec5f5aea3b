/*
 * Describes the ORDNUMKOP table: a code of up to 10 characters paired with a 50-character text,
 * with one index on CODE for lookups by code.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;

namespace ZenviLio
{
    public class ORDNUMKOP : Table
    {
        public FieldString CODE;
        public FieldString TEXT;


        public IndexBTree _CODE;		


        public ORDNUMKOP()
        {
            Name = "ORDNUMKOP";
        }


        public override void InitFields()
        {
            CODE = String("CODE", 10);
            TEXT = String("TEXT", 50);
        }

        public override void InitIndexes()
        {
            _CODE = Index("CODE").							_(CODE);
        }
    }
}
