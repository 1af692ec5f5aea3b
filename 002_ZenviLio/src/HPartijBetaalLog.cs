/*
 * Declares the HPartijBetaalLog table, which records a user, a timestamp and an
 * AfboekenOngedaanGemaakt flag for each vpartijnr. It uses the shared vpartijnr export filter and
 * has one vpartijnr index.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPartijBetaalLog : Table<HPartijBetaalLog>
    {
        public FieldLong VPARTIJNR;
        public FieldString BetaalUser;
        public FieldDateTime BetaalDatum;
        public FieldBoolean AfboekenOngedaanGemaakt;

        public IndexBTree _VPARTIJNR;

        public HPartijBetaalLog()
        {
            Name = "HPartijBetaalLog";
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");

        }
        /// <summary>
        /// The primary key pairs VPARTIJNR with BetaalDatum. One partij can have several rows as
        /// long as their timestamps differ; two rows for the same partij with an identical
        /// BetaalDatum would clash on this key.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [VPARTIJNR, BetaalDatum];

        }

        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            BetaalUser = String("BetaalUser", 8);
            BetaalDatum = DateTime("BetaalDatum");
            AfboekenOngedaanGemaakt = Boolean("AfboekenOngedaanGemaakt");

        }
        public override void InitIndexes()
        {
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR);

        }

    }
}
