using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class SUPTYPE : Table
    {
        /// <summary>
        /// Fields
        /// </summary>

        /// <summary>
        /// Supplier Type Code
        /// </summary>
        public FieldString CODE;
        /// <summary>
        /// Soort
        /// </summary>
        public FieldString OMSCHR;
        /// <summary>
        /// Geven LAYOUT aan
        /// </summary>
        public FieldBoolean LAYOUT;
        /// <summary>
        /// Geven KOPPELING aan
        /// </summary>
        public FieldBoolean KOPPELING;

        /// <summary>
        /// Indexes
        /// </summary>

        public IndexBTree _CODE;
        /// <summary>
        /// Second sort order so supplier types can be listed by their description instead of by
        /// code.
        /// </summary>
        public IndexBTree _OMSCHR;

        public SUPTYPE()
        {
            Name = "SUPTYPE";
        }

        public override void InitFields()
        {
            // CODE is a 6-character string, unlike the short numeric codes in SUNIT.
            CODE = String("CODE", 6);
            OMSCHR = String("OMSCHR", 50);
            // LAYOUT and KOPPELING are yes/no flags per supplier type.
            LAYOUT = Boolean("LAYOUT");
            KOPPELING = Boolean("KOPPELING");
        }

        public override void InitIndexes()
        {
            _CODE = Index("CODE")._(CODE);
            _OMSCHR = Index("OMSCHR")._(OMSCHR);
        }

    }
}
