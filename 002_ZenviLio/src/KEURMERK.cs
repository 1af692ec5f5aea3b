/*
 * Describes the KEURMERK table with POSITIE, CODE and a 50-character OMSCHRIJVING. InitIndexes is
 * overridden with an empty body, so the class declares no indexes of its own.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KEURMERK : Table
    {
        public FieldInteger POSITIE;
        public FieldInteger CODE;
        public FieldString OMSCHRIJVING;

        public KEURMERK()
        {
            this.Name = "KEURMERK";
        }

        public override void InitFields()
        {
            POSITIE = Integer("POSITIE");
            CODE = Integer("CODE");
            OMSCHRIJVING = String("OMSCHRIJVING", 50);
        }

        public override void InitIndexes()
        {
        }
    }
}
