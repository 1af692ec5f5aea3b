/*
 * Defines CLSTATUS. Each row has an integer STATUSID, an integer COLOR and a set of description
 * columns, with one ascending index on STATUSID. STATUSID has the same Integer type as
 * CLSTATREL.STATUSID, so rows there can be matched against this key.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class CLSTATUS : Table<CLSTATUS>
    {
        public CLSTATUS()
        {
            Name = "CLSTATUS";
        }

        public override void InitIndexes()
        {
            _STATUSID = Index("STATUSID",  Direction.Ascending)
                      ._(STATUSID, Direction.Ascending);
        }

        public override void InitFields()
        {
            STATUSID = Integer("STATUSID");
            COLOR = Integer("COLOR");
            // OMSCHR is limited to 50 characters, while the nine suffixed columns OMSCHR_D through
            // OMSCHR_L each allow 100. Text copied from a suffixed column into OMSCHR can
            // therefore exceed its width.
            OMSCHR = String("OMSCHR", 50);
            OMSCHR_D = String("OMSCHR_D", 100);
            OMSCHR_E = String("OMSCHR_E", 100);
            OMSCHR_F = String("OMSCHR_F", 100);
            OMSCHR_G = String("OMSCHR_G", 100);
            OMSCHR_H = String("OMSCHR_H", 100);
            OMSCHR_I = String("OMSCHR_I", 100);
            OMSCHR_J = String("OMSCHR_J", 100);
            OMSCHR_K = String("OMSCHR_K", 100);
            OMSCHR_L = String("OMSCHR_L", 100);
        }

        public Pelvirel.Data.Meta.FieldInteger STATUSID;
        public Pelvirel.Data.Meta.FieldInteger COLOR;
        public Pelvirel.Data.Meta.FieldString OMSCHR;
        public Pelvirel.Data.Meta.FieldString OMSCHR_D;
        public Pelvirel.Data.Meta.FieldString OMSCHR_E;
        public Pelvirel.Data.Meta.FieldString OMSCHR_F;
        public Pelvirel.Data.Meta.FieldString OMSCHR_G;
        public Pelvirel.Data.Meta.FieldString OMSCHR_H;
        public Pelvirel.Data.Meta.FieldString OMSCHR_I;
        public Pelvirel.Data.Meta.FieldString OMSCHR_J;
        public Pelvirel.Data.Meta.FieldString OMSCHR_K;
        public Pelvirel.Data.Meta.FieldString OMSCHR_L;
        public Pelvirel.Data.Meta.IndexBTree _STATUSID;
    }
}
