/*
 * Declares the OPSLAG table, which holds an integer OPSLID, an OMSCHR description and a Short
 * OPSLTYPE and is indexed on OPSLID alone; it derives from plain Table and declares no key or
 * relations.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class OPSLAG : Table
    {
        public FieldInteger OPSLID;
        public FieldString OMSCHR;
        public FieldShort OPSLTYPE;

        public IndexBTree _OPSLID;
        public OPSLAG()
        {
            Name = "OPSLAG";
        }
        public override void InitFields()
        {
            OPSLID            = Integer           ("OPSLID"                            ); // <b>Type:</b> Integer
            OMSCHR            = String            ("OMSCHR"           ,  50            ); // <b>Type:</b> String
            OPSLTYPE          = Short             ("OPSLTYPE"                          ); // <b>Type:</b> Short
        }

        public override void InitIndexes()
        {
            // OPSLID is the only index; OMSCHR and OPSLTYPE get none, so this table declares no
            // index for finding rows by description or type.
            _OPSLID           = Index("OPSLID"    ,   Direction.Forward      )._(OPSLID   , Direction.Forward);
        }
    }
}
