/*
 * Describes the PARTHAND table, which pairs PARTIJNR with a HANDLING string of up to five
 * characters.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;

namespace ZenviLio
{
    public class PARTHAND : Table
    {
        public FieldLong PARTIJNR;     // Partijnr
        public FieldString HANDLING;     // Handling


        public IndexBTree _PARTIJNR;	// PARTIJNR


        public PARTHAND()
        {
            Name = "PARTHAND";
        }


        public override void InitFields()
        {
			PARTIJNR =      Long("PARTIJNR");
			HANDLING =		String("HANDLING", 5);
		}

        public override void InitIndexes()
        {
			// The index covers PARTIJNR only; HANDLING is read from the rows it finds and cannot
			// be searched through an index.
			_PARTIJNR =     Index("PARTIJNR").      _(PARTIJNR);
        }
    }
}
