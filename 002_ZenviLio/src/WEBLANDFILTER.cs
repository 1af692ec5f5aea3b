/*
 * Defines WEBLANDFILTER, a two-column table that pairs a LAND code with a LANDFILT code, both
 * created with the number 6, and is indexed on LAND alone.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WEBLANDFILTER : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString LAND;
        public Pelvirel.Data.Meta.FieldString LANDFILT;
        public Pelvirel.Data.Meta.IndexBTree _LAND;
        public WEBLANDFILTER() { Name = "WEBLANDFILTER"; }
        public override void InitFields()
        {
            LAND = String("LAND", 6, null, null);
            LANDFILT = String("LANDFILT", 6, null, null);
        }
        public override void InitIndexes()
        {
            _LAND = Index("LAND")._(LAND);
        }
    }
}
