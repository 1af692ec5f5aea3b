/*
 * Describes the FOUTENGRP table. InitFields creates its columns, and several of them (GROEPNR,
 * HASH, STATUS, FOUTCLASS, FOUTTXT, CALLSTACK) have the same names and types as in FOUTEN.
 * InitIndexes then builds four indexes from the assigned field members, so InitFields must run
 * first. The constructor sets only the name, with no export filter.
 */
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio
{
    public class FOUTENGRP : Table {
        public FieldInteger GROEPNR;
        public FieldInteger HASH;
        public FieldInteger AANTALHITS;
        public FieldDateTime FOUTBEGIN;
        public FieldDateTime FOUTEIND;
        public FieldInteger STATUS;
        public FieldString FOUTCLASS;
        public FieldMemo FOUTTXT;
        public FieldMemo SOLUTION;
        public FieldMemo CALLSTACK;
        public FieldMemo ERRORMSG;
        public FieldDateTime FOUTLAST;
        public FieldString FOUTMETHOD;
        public FieldString ALTERNATE;
        public FieldMemo GROUPEDBY;
        public FieldInteger KLANTHITS;
        public FieldLong STARTVERS;
        public FieldLong CURRVERS;
        public FieldLong FIXEDVERS;
        public FieldLong COMMPROBID;
        public FieldString PRODNAME;
        
        public IndexBTree _GROEPNR;
        public IndexBTree _STATUS;
        public IndexBTree _HASH;
        public IndexBTree _COMMPROBID;
        public FOUTENGRP() {
            this.Name="FOUTENGRP";
        }
        
        public override void InitFields() {
            GROEPNR = Integer("GROEPNR");
            HASH = Integer("HASH");
            AANTALHITS = Integer("AANTALHITS");
            FOUTBEGIN = DateTime("FOUTBEGIN");
            FOUTEIND = DateTime("FOUTEIND");
            STATUS = Integer("STATUS");
            FOUTCLASS = String("FOUTCLASS",100);
            FOUTTXT = Memo("FOUTTXT");
            SOLUTION = Memo("SOLUTION");
            CALLSTACK = Memo("CALLSTACK");
            ERRORMSG = Memo("ERRORMSG");
            FOUTLAST = DateTime("FOUTLAST");
            FOUTMETHOD = String("FOUTMETHOD",100);
            ALTERNATE = String("ALTERNATE",100);
            GROUPEDBY = Memo("GROUPEDBY");
            KLANTHITS = Integer("KLANTHITS");
            STARTVERS = Long("STARTVERS");
            CURRVERS = Long("CURRVERS");
            FIXEDVERS = Long("FIXEDVERS");
            COMMPROBID = Long("COMMPROBID");
            PRODNAME = String("PRODNAME",50);
        }
        public override void InitIndexes() {
            _GROEPNR = Index("GROEPNR").@_(GROEPNR);
            // Rows sort by STATUS, then FOUTBEGIN, then FOUTEIND, all ascending, so within one
            // STATUS the earliest FOUTBEGIN comes first.
            _STATUS = Index("STATUS").@_(STATUS).@_(FOUTBEGIN).@_(FOUTEIND);
            // PRODNAME leads, so equal HASH values under different PRODNAME values fall in
            // separate ranges, and STATUS orders the rows that share both.
            _HASH = Index("HASH").@_(PRODNAME).@_(HASH).@_(STATUS);
            _COMMPROBID = Index("COMMPROBID").@_(COMMPROBID);
        }
    }
}
