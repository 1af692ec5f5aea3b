/*
 * Declares the HPARTKEN table: a vpartijnr, a PARTKENCOD code, a user id and a timestamp. It uses
 * the shared vpartijnr export filter, and InitIndexes chains the handles that InitFields assigns.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPARTKEN : Table
    {
        public FieldLong VPARTIJNR;
        public FieldShort PARTKENCOD;
        public FieldString USERID;
        public FieldDateTime DATUM;

        public IndexBTree _VPARTIJNR;

        public HPARTKEN()
        {
            Name = "HPARTKEN";
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }

        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            PARTKENCOD = Short("PARTKENCOD");
            USERID = String("USERID", 8);
            DATUM = DateTime("DATUM");

        }

        public override void InitIndexes()
        {
            // The index is named VPARTIJNR but keys on VPARTIJNR, then PARTKENCOD, so the rows of
            // one partij come out ordered by code.
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR).@_(PARTKENCOD);

        }

    }
}
