#pragma warning disable CS8618

using System;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class HPARTIJSUB : Table
    {
        public FieldLong VPARTIJNR;
        public FieldDateTime REGDAT;
        public FieldMemo OPMERKING;
        public FieldDate AFBOEKDAT;
        public FieldString AFBOEKUSR;
        public FieldLong VERDEELID;
        public FieldInteger AANTAL;
        public FieldMemo NOTITIE;
        public FieldString EFACTBARC;
        public FieldDouble PRIJS;
        public FieldDouble VALKOERS;
        public FieldLong BARCODE;
        public FieldString DEBNR;
        public FieldString VFACTBARC;
        public FieldLong AFBOEKID;
        public FieldDouble KALEPRIJS;
        public FieldString EKTFILENAME;
        public FieldString HANDAFUSR;
        public FieldString ORDNR;
        public FieldBoolean MOETCHECK;
        public FieldDouble PREINKOOP;
        public FieldDouble PRIJSINVAL;

        public IndexBTree _VPARTIJNR;
        public IndexBTree _EFACTBARC;
        public IndexBTree _VFACTBARC;
        public IndexBTree _AFBOEKID;
        public IndexBTree _MOETCHECK;
        public IndexBTree _VnrVID;

        public HPARTIJSUB()
        {
            Name = "HPARTIJSUB";
            // The export filter is an SQL condition that keeps only rows whose vpartijnr appears
            // in the _hpartij_vpartijnrs table. Most of the other tables shown here use the same
            // clause.
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }


        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            REGDAT = DateTime("REGDAT");
            OPMERKING = Memo("OPMERKING");
            AFBOEKDAT = Date("AFBOEKDAT");
            AFBOEKUSR = String("AFBOEKUSR", 8);
            VERDEELID = Long("VERDEELID");
            AANTAL = Integer("AANTAL");
            NOTITIE = Memo("NOTITIE");
            EFACTBARC = String("EFACTBARC", 13);
            PRIJS = Double("PRIJS", 2);
            VALKOERS = Double("VALKOERS", 2);
            BARCODE = Long("BARCODE");
            DEBNR = String("DEBNR", 6);
            VFACTBARC = String("VFACTBARC", 13);
            AFBOEKID = Long("AFBOEKID");
            KALEPRIJS = Double("KALEPRIJS", 2);
            EKTFILENAME = String("EKTFILENAME", 100);
            HANDAFUSR = String("HANDAFUSR", 8);
            ORDNR = String("ORDNR", 10);
            MOETCHECK = Boolean("MOETCHECK");
            PREINKOOP = Double("PREINKOOP", 2);
            PRIJSINVAL = Double("PRIJSINVAL", 2);

        }

        public override void InitIndexes()
        {
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR);
            _EFACTBARC = Index("EFACTBARC").@_(EFACTBARC);
            _VFACTBARC = Index("VFACTBARC").@_(VFACTBARC);
            _AFBOEKID = Index("AFBOEKID").@_(AFBOEKID);
            _MOETCHECK = Index("MOETCHECK").@_(MOETCHECK);
            // This composite index keys on VPARTIJNR, then VERDEELID. The condition passes only
            // rows whose VERDEELID is above zero, so a row with VERDEELID 0 is not reached through
            // this index and has to be found through _VPARTIJNR.
            _VnrVID = Index("VNRVID").@_(VPARTIJNR).@_(VERDEELID).Condition(i => VERDEELID[i] > 0);

        }

    }
}
