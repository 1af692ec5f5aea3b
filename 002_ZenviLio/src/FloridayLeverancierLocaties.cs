/*
 * Describes a table of locations per supplier code, each row holding a regional and a delivery
 * GLN, a short remark and a priority. It has an identity ID as primary key and an index on
 * LeverancierCode for lookups by supplier.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FloridayLeverancierLocaties : Table<FloridayLeverancierLocaties>
    {
        /// <summary>
        /// These public limits set the column sizes below, so changing one resizes RegioGln,
        /// AfleverGln or Opmerking. Other code can check lengths against the same values.
        /// </summary>
        public const int MAX_GLN_LENGTH = 13;
        public const int MAX_OPMERKING_LENGTH = 25;

        public FieldLong ID;
        public FieldString LeverancierCode;
        public FieldString RegioGln;
        public FieldString AfleverGln;
        public FieldString Opmerking;
        public FieldShort Prioriteit;
        public IndexBTree _LeverancierCode;

        public FloridayLeverancierLocaties()
        {
            Name = "FloridayLeverancierLocaties";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        public override void InitFields()
        {
            ID = Long(name: "ID", identity: 240);
            LeverancierCode = String(name: "LeverancierCode", size: 6);
            RegioGln = String(name: "RegioGln", MAX_GLN_LENGTH);
            AfleverGln = String(name: "AfleverGln", MAX_GLN_LENGTH);
            Opmerking = String(name: "Opmerking", MAX_OPMERKING_LENGTH);
            Prioriteit = Short(name: "Prioriteit");
        }

        public override void InitIndexes()
        {
            _LeverancierCode = Index(name: "LeverancierCode").With(LeverancierCode);    
        }
    }
}
