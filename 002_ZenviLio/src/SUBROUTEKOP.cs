/*
 * Declares the SUBROUTEKOP table. It adds its own ID and a CREATIE time to the SUBROUTEID,
 * OMSCHRIJVING and KENTEKEN columns also found in SUBROUTE, and like SUBROUTE it derives from the
 * generic Table base with itself as the argument.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUBROUTEKOP : Table<SUBROUTEKOP>
    {
        public FieldInteger ID;
        public FieldInteger SUBROUTEID;
        public FieldString OMSCHRIJVING;
        public FieldString KENTEKEN;
        public FieldDateTime CREATIE;
        public IndexBTree _ID;
        public IndexBTree _SUBROUTEID;

        public SUBROUTEKOP()
            : base()
        {
            Name = "SUBROUTEKOP";
        }

        public override void InitFields()
        {
            ID = Integer("ID");
            SUBROUTEID = Integer("SUBROUTEID");
            OMSCHRIJVING = String("OMSCHRIJVING", 50);
            KENTEKEN = String("KENTEKEN", 10);
            CREATIE = DateTime("CREATIE");
        }

        public override void InitIndexes()
        {
            _ID = Index("ID")._(ID)._(SUBROUTEID);
            // In _ID, SUBROUTEID is only the second key part and cannot serve lookups by
            // SUBROUTEID alone, hence this separate index.
            _SUBROUTEID = Index("SUBROUTEID")._(SUBROUTEID);
        }
    }
}
