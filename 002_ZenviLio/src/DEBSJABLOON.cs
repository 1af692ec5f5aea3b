/*
 * Defines the DEBSJABLOON table: nine fields created in InitFields and one B-tree index on DEBNR;
 * unlike DEBSHOP, no primary key is declared here.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class DEBSJABLOON : Table
    {
        public FieldString DEBNR;
        public FieldString SJABLOON;
        public FieldBoolean UNIEK;
        public FieldString FILTER;
        public FieldInteger BEGINRIJ;
        public FieldInteger LEGEREGELS;
        public FieldString HOOFDDEB;
        public FieldBoolean UNIEKEX;
        public FieldInteger BestelPartijZoekType;

        public IndexBTree _DEBNR;

        public DEBSJABLOON()
        {
            Name = "DEBSJABLOON";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            SJABLOON = String("SJABLOON", 16);
            UNIEK = Boolean("UNIEK");
            FILTER = String("FILTER", 100);
            BEGINRIJ = Integer("BEGINRIJ");
            LEGEREGELS = Integer("LEGEREGELS");
            HOOFDDEB = String("HOOFDDEB", 6);
            UNIEKEX = Boolean("UNIEKEX");
            BestelPartijZoekType = Integer("BestelPartijZoekType");
        }

        public override void InitIndexes()
        {
            // The key is an expression, not the raw column: DEBNR is trimmed, then left-padded to
            // 6, so "12" and " 12 " both give the same six-character key with 12 at its right end.
            _DEBNR = Index("DEBNR")._(r => PADL(TRIM(DEBNR[r]), 6));
        }
    }
}
