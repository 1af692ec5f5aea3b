/*
 * Declares the DatumCyclusVoorcod table schema with two fields: a long DatumCyclusId and a
 * 13-character Voorcod string. Together they form the primary key.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Datum cyclus voorcod.
    /// </summary>
    public class DatumCyclusVoorcod : Table<DatumCyclusVoorcod>
    {
        public FieldLong DatumCyclusId;
        public FieldString Voorcod;

        public IndexBTree _DatumCyclusIdVoorcod;

        public DatumCyclusVoorcod()
        {
            Name = "DatumCyclusVoorcod";
        }

        /// <summary>
        /// The pair identifies a row, so one DatumCyclusId can appear with several Voorcod values.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            Field[] t = {DatumCyclusId, Voorcod };
            return t;
        }

        public override void InitFields()
        {
            // Fields uit de BASIC-definitie
            DatumCyclusId = Long("DatumCyclusId", null, null, null, false);
            Voorcod = this.String("Voorcod", 13);
        }

        public override void InitIndexes()
        {   // Hieronder de mogelijke indexen overnemen uit de BASIC-definitie.
            // Orders the index fields like the primary key, DatumCyclusId first and then Voorcod.
            _DatumCyclusIdVoorcod = Index("DatumCyclusIdVoorcod").With(DatumCyclusId).With(Voorcod);
        }
    }
}
