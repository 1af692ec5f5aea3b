/*
 * Declares the DEBEXDEB table, with four string columns created in InitFields and two indexes
 * built in InitIndexes; the indexes read those fields, so they depend on InitFields having run
 * first.
 */
using System;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
#pragma warning disable RMDT005

namespace ZenviLio {
    public class DEBEXDEB:Table<DEBEXDEB> {
        public FieldString DEBNR;
        public FieldString EXDEBNR;
        public FieldString EXHFDDEBNR;
        public FieldString LOGCODE;
        public IndexBTree _DEBNR;
        public IndexBTree _EXDEBNR;
        public DEBEXDEB() {
            Name="DEBEXDEB";
        }
        public override void InitFields() {
            DEBNR = String("DEBNR",6);
            EXDEBNR = String("EXDEBNR",35);
            EXHFDDEBNR = String("EXHFDDEBNR",6);
            LOGCODE = String("LOGCODE",15);
        }
        public override void InitIndexes() {
            _DEBNR = Index("DEBNR").
                _(a => PADL(TRIM(DEBNR[a]), 6));
            _EXDEBNR = Index("EXDEBNR").
                _(EXDEBNR).
                _(EXHFDDEBNR);
        }
    }
}
