/*
 * Defines the PROPCONF table with a 6-character FLOWID, a 50-character TXT and a Gearchiveerd
 * flag, indexed by FLOWID. Its FLOWID has the same type and length as PROPACT's FLOWID, though no
 * relation is declared.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class PROPCONF : Table
    {
        public FieldString FLOWID;
        public FieldString TXT;
        public FieldBoolean Gearchiveerd;
        public IndexBTree _FLOWID;

        public PROPCONF() => Name = "PROPCONF";

        public override void InitFields()
        {
            FLOWID = String("FLOWID", 6);
            TXT = String("TXT", 50);
            Gearchiveerd = Boolean("Gearchiveerd");
        }
        
        public override void InitIndexes()
        {
            _FLOWID = Index("FLOWID")._(FLOWID);
        }
    }
}
