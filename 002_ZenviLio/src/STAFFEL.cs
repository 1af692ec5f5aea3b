/*
 * Declares the STAFFEL table, whose rows sit under an integer KEY, each with VERKEENHEID, PRIJS,
 * OPSLAGPERC and OPSLAGBEDRAG. Two indexes order the rows of one KEY in different ways.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class STAFFEL: Table<STAFFEL> 
    {
        public FieldInteger KEY        ;
        public FieldInteger VERKEENHEID;
        public FieldDouble  PRIJS      ;
        public FieldDouble  OPSLAGPERC ;
        public FieldDouble  OPSLAGBEDRAG;

        public IndexBTree _KEYPRIJS;
        public IndexBTree _KEY;

        public STAFFEL() : base()
        {
            Name = "STAFFEL";
        }


        public override void InitFields()
        {
            KEY         = Integer("KEY", null, null);
            VERKEENHEID = Integer("VERKEENHEID", null, null);
            PRIJS       = Double("PRIJS", 2, null, null);
            OPSLAGPERC  = Double("OPSLAGPERC", 2, null, null);
            OPSLAGBEDRAG  = Double("OPSLAGBEDRAG", 2, null, null);
        }


        public override void InitIndexes()
        {
            // Orders the rows of one KEY by PRIJS.
            _KEYPRIJS = Index("KEYPRIJS").
                _(KEY).
                _(PRIJS);


            // Despite its name, this index has three segments: KEY, then VERKEENHEID read through
            // a selector and sorted descending, then PRIJS. Rows with VERKEENHEID 100, 10 and 50
            // under one KEY read as 100, 50, 10. Equal VERKEENHEID values fall back to PRIJS.
            _KEY = Index("KEY").
                      _(KEY).
                      _(r => VERKEENHEID[r], default(DbFieldType), -1, Direction.Descending).
                      _(PRIJS);


        }
    }
}
