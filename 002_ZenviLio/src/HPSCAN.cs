/*
 * Declares the HPSCAN table, where each row ties a BOXCOD and a vpartijnr to a SCANTIME, a user
 * id, a short text and a SCANLOC. It derives from the generic Table<HPSCAN>. InitIndexes builds
 * three indexes from the InitFields handles: one by vpartijnr, one by box code and one composite.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPSCAN : Table<HPSCAN>
    {
        public FieldString BOXCOD;
        public FieldDateTime SCANTIME;
        public FieldLong VPARTIJNR;
        public FieldString USERID;
        public FieldString TEXT;
        public FieldShort SCANLOC;

        public IndexBTree _VPARTIJNR;
        public IndexBTree _BOXCOD;
        public IndexBTree _VPNRSLSCT;

        public HPSCAN()
        {

            Name = "HPSCAN";
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }

        public override void InitFields()
        {

            BOXCOD = String("BOXCOD", 6);
            SCANTIME = DateTime("SCANTIME");
            VPARTIJNR = Long("VPARTIJNR");
            USERID = String("USERID", 8);
            TEXT = String("TEXT", 25);
            SCANLOC = Short("SCANLOC");

        }

        public override void InitIndexes()
        {
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR);
            _BOXCOD = Index("BOXCOD").@_(BOXCOD);
            // Keys on VPARTIJNR, SCANLOC, SCANTIME, so the scans of one partij at one location
            // come out in time order.
            _VPNRSLSCT = Index("VPNRSLSCT").@_(VPARTIJNR).@_(SCANLOC).@_(SCANTIME);

        }

    }
}
