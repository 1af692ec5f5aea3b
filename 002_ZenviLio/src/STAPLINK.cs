/*
 * Declares the STAPLINK table, whose rows carry STAPCODE, VPARTIJNR, SETNR, DEBNR and a VOLGNR,
 * along with BEDROVERR, STAFOVERR and InkoopBedragOpslagOverride. No primary key is overridden.
 * Each of the three indexes pairs one lookup column with VOLGNR, so the rows found through any of
 * them come back in VOLGNR sequence.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class STAPLINK: Table
    {
        public FieldLong    STAPCODE     ;
        public FieldLong    VPARTIJNR    ;
        public FieldLong    SETNR        ;
        public FieldInteger VOLGNR       ;
        public FieldDouble  BEDROVERR    ;
        public FieldInteger STAFOVERR    ;
        public FieldString  DEBNR        ;
        public FieldDouble  InkoopBedragOpslagOverride;

        public IndexBTree _VPARTIJNR;
        public IndexBTree _SETNR;
        public IndexBTree _DEBNR;

        public STAPLINK() : base()
        {
            Name = "STAPLINK";
        }


        public override void InitFields()
        {
            STAPCODE            =  Long("STAPCODE");
            VPARTIJNR           =  Long("VPARTIJNR");
            SETNR               =  Long("SETNR");
            VOLGNR              =  Integer("VOLGNR", null, null);
            BEDROVERR           =  Double("BEDROVERR", 2, null, null);
            STAFOVERR           =  Integer("STAFOVERR" , null, null);
            DEBNR               =  String("DEBNR",6,null,null);
            InkoopBedragOpslagOverride = Double("InkoopBedragOpslagOverride", 2, null, null);
        }


        public override void InitIndexes()
        {
            // Rows for VPARTIJNR 40 with VOLGNR 3, 1 and 2 are read as 1, 2, 3.
            _VPARTIJNR = Index("VPARTIJNR").
                    _(VPARTIJNR).
                    _(VOLGNR);

            _SETNR = Index("SETNR").
                    _(SETNR).
                    _(VOLGNR);

            // DEBNR is a string field declared with 6, so lookups on this index take text values
            // rather than numbers.
            _DEBNR = Index("DEBNR").
                      _(DEBNR).
                      _(VOLGNR);// Niet unique omdat de standaard rubrieken worden gebruikt voor iedere debiteur

        }
    }
}
