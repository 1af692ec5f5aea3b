/*
 * Declares the SUBFOTO table, a size-20 NAAM column plus BEGIN and EIND date-times, indexed on
 * NAAM alone, so lookups by BEGIN or EIND have no index to use.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUBFOTO : Table
    {
        public FieldString NAAM;
        public FieldDateTime BEGIN;
        public FieldDateTime EIND;

        public IndexBTree _NAAM;

        public SUBFOTO()
            : base()
        {
            Name = "SUBFOTO";
        }

        public override void InitFields()
        {
            NAAM = String("NAAM", 20);
            BEGIN = DateTime("BEGIN");
            EIND = DateTime("EIND");
        }

        public override void InitIndexes()
        {
            _NAAM = Index("NAAM")._(NAAM);
        }
    }
}
