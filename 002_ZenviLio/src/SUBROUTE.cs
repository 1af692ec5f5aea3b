/*
 * Declares the SUBROUTE table with an integer SUBROUTEID, a size-50 OMSCHRIJVING and a size-10
 * KENTEKEN, indexed on SUBROUTEID. It derives from Table<SUBROUTE>, passing its own type as the
 * argument, where most tables here derive from plain Table.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUBROUTE : Table<SUBROUTE>
    {
        public FieldInteger SUBROUTEID;
        public FieldString OMSCHRIJVING;
        public FieldString KENTEKEN;

        public IndexBTree _SUBROUTEID;

        public SUBROUTE()
            : base()
        {
            Name = "SUBROUTE";
        }

        public override void InitFields()
        {
            SUBROUTEID = Integer("SUBROUTEID");
            OMSCHRIJVING = String("OMSCHRIJVING", 50);
            KENTEKEN = String("KENTEKEN", 10);
        }

        public override void InitIndexes()
        {
            _SUBROUTEID = Index("SUBROUTEID")._(SUBROUTEID);
        }
    }
}
