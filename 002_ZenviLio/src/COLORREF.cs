/*
 * Defines the COLORREF table, whose rows hold an id, a START and EIND pair of doubles, a type, a
 * 30-character OMSCHR and an integer COLORCODE.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class COLORREF : Table
    {
        public FieldInteger COLORID;
        public FieldDouble START;
        public FieldDouble EIND;
        public FieldInteger COLORTYPE;
        public FieldString OMSCHR;
        public FieldInteger COLORCODE;

        public IndexBTree _COLORID;
        public IndexBTree _COLORTYPE;

        public COLORREF()
        {
            Name = "COLORREF";
        }

        public override void InitFields()
        {
            COLORID = Integer("COLORID");
            START = Double("START");
            EIND = Double("EIND");
            COLORTYPE = Integer("COLORTYPE");
            OMSCHR = String("OMSCHR", 30);
            COLORCODE = Integer("COLORCODE");
        }

        public override void InitIndexes()
        {
            _COLORID = Index("COLORID")._(COLORID);
            // The key is COLORTYPE then EIND, so rows of one type are ordered by their EIND value.
            _COLORTYPE = Index("COLORTYPE")._(COLORTYPE)._(EIND);
        }
    }
}
