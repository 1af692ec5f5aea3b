/*
 * Describes the ORDREF table: rows with a numeric ID, a debtor number and a text of up to 100
 * characters.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;
using System;

namespace ZenviLio
{
    public class ORDREF : Table
    {
        public FieldLong ID;
        public FieldString DEBNR;		   // Debiteur nummer
        public FieldString TEXT;		   // Ref
		  


        public IndexBTree _DEBNR;
        public IndexBTree _ID;			   // ID


        public ORDREF()
        {
            Name = "ORDREF";
        }


        public override void InitFields()
        {
            ID =		Long("ID");
            DEBNR =		String("DEBNR",6);
            TEXT =		String("TEXT", 100);
		}

        public override void InitIndexes()
        {
            // These are two separate single-field indexes, so rows can be found by DEBNR or by ID,
            // but not by both in one key.
            _DEBNR =	Index("DEBNR").			_(DEBNR);
            _ID =		Index("ID").			_(ID);
        }
    }
}
