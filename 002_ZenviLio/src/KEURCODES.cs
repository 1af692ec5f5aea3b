/*
 * Describes the KEURCODES table with an integer CODE, a text TYPE of length 3 and an OMSCHRIJVING
 * whose length comes from a shared constant; two indexes are built over these fields.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KEURCODES : Table
    {
        /// <summary>
        /// Public, so other code can read the same limit of 50 that InitFields passes for
        /// OMSCHRIJVING.
        /// </summary>
        public const int OMSCHRIJVINGLENGTH = 50;

        public FieldInteger CODE;
        public FieldString OMSCHRIJVING;
        public FieldString TYPE;

        public IndexBTree _TYPECODE;
        public IndexBTree _CODE;

        public KEURCODES()
        {
            this.Name = "KEURCODES";
        }

        public override void InitFields()
        {
            CODE = Integer("CODE");
            OMSCHRIJVING = String("OMSCHRIJVING", OMSCHRIJVINGLENGTH);
            TYPE = String("TYPE", 3);
        }

        public override void InitIndexes()
        {
            // TYPECODE orders by TYPE first and then CODE; the separate CODE index serves lookups
            // by CODE without a TYPE.
            _TYPECODE = Index("TYPECODE").Key(TYPE).Key(CODE);
            _CODE = Index("CODE").Key(CODE);
        }
    }
}
