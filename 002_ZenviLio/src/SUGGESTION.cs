/*
 * Declares the SUGGESTION table: twenty columns, among them a DEBNR, a GELDIGVAN and GELDIGTOT
 * date pair and a SCORE, plus three indexes. InitFields must run before InitIndexes, because the
 * indexes are built from the field objects it assigns.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUGGESTION : Table
    {
        public FieldString DEBNR;
        public FieldString ARTNR;
        public FieldString CARTNR;
        public FieldInteger S1;
        public FieldInteger S2;
        public FieldInteger S3;
        public FieldString KLEUR;
        public FieldString KWEKER;
        public FieldDateTime GELDIGVAN;
        public FieldDateTime GELDIGTOT;
        public FieldInteger SCORE;
        public FieldString TAGKLEUR;
        public FieldString TAGTEKST;
        public FieldString KWEKEREAN;
        public FieldString CAMPAGNE;
        public FieldInteger BATCHID;
        public FieldDateTime CREATIE;
        public FieldString USERID;
        public FieldInteger ID;
        public FieldString MARKERING;

        public IndexBTree _DEBNR;
        public IndexBTree _GELDIGRANGE;
        public IndexBTree _ID;

        public SUGGESTION()
            : base()
        {
            Name = "SUGGESTION";
        }

        public override void InitFields()
        {
            // DEBNR has size 30 here, while the DEBNR columns in SUBDEBSELECTIE and WEBDEBNR in
            // STATUS use size 6.
            DEBNR = String("DEBNR", 30);
            ARTNR = String("ARTNR", 10);
            CARTNR = String("CARTNR", 10);
            S1 = Integer("S1");
            S2 = Integer("S2");
            S3 = Integer("S3");
            KLEUR = String("KLEUR", 30);
            KWEKER = String("KWEKER", 30);
            GELDIGVAN = DateTime("GELDIGVAN");
            GELDIGTOT = DateTime("GELDIGTOT");
            SCORE = Integer("SCORE");
            TAGKLEUR = String("TAGKLEUR", 30);
            TAGTEKST = String("TAGTEKST", 50);
            KWEKEREAN = String("KWEKEREAN", 16);
            CAMPAGNE = String("CAMPAGNE", 50);
            BATCHID = Integer("BATCHID", null, 388);
            CREATIE = DateTime("CREATIE");
            USERID = String("USERID", 20);
            ID = Integer("ID");
            MARKERING = String("MARKERING", 1);
        }

        public override void InitIndexes()
        {
            // DEBNR leads, then GELDIGVAN and GELDIGTOT, so all rows of one DEBNR are contiguous
            // and ordered by the start of their validity range.
            _DEBNR = Index("DEBNR")._(DEBNR)._(GELDIGVAN)._(GELDIGTOT);
            // This index uses the same three columns with the dates first. It serves searches by
            // validity period across every DEBNR, where _DEBNR would need a known DEBNR prefix.
            _GELDIGRANGE = Index("GELDIGRANGE")._(GELDIGVAN)._(GELDIGTOT)._(DEBNR);
            _ID = Index("ID")._(ID);
        }
    }
}
