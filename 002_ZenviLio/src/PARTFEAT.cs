/*
 * Describes the PARTFEAT table, which links PARTIJNR to a short FEATCODE value.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;

namespace ZenviLio
{
    public class PARTFEAT : Table
    {
        public FieldLong PARTIJNR;     // Partijnr
        public FieldShort FEATCODE;     // Featurecode


        public IndexBTree _PARTIJNR;	// PARTIJNR


        public PARTFEAT()
        {
            Name = "PARTFEAT";
        }


        public override void InitFields()
        {
			PARTIJNR =      Long("PARTIJNR");
			FEATCODE =		Short("FEATCODE");
		}

        public override void InitIndexes()
        {
			// Only PARTIJNR forms the key; FEATCODE is not indexed, so rows are reached by
			// PARTIJNR alone.
			_PARTIJNR =     Index("PARTIJNR").      _(PARTIJNR);
        }
    }
}
