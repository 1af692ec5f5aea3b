using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SORTCOLOR : Table
    {
        public FieldString ARTNR;
        public FieldString ARTGRPCOD;
        public FieldInteger COLORTYPE;
        public FieldInteger PARTIJAGE;

        public IndexBTree _ARTNRFULL, _ARTGRPFULL, _ARTNR, _ARTGRPCOD;

        public SORTCOLOR() { Name = "SORTCOLOR"; }
        public override void InitFields()
        {
            ARTNR = String("ARTNR", 10);
            ARTGRPCOD = String("ARTGRPCOD", 8);
            COLORTYPE = Integer("COLORTYPE");
            PARTIJAGE = Integer("PARTIJAGE");
        }
        public override void InitIndexes()
        {
            _ARTNRFULL = Index("ARTNRFULL").With(ARTNR, Direction.ASC).With(COLORTYPE, Direction.ASC).With(PARTIJAGE, Direction.ASC);
            _ARTGRPFULL = Index("ARTGRPFULL").With(ARTGRPCOD, Direction.ASC).With(COLORTYPE, Direction.ASC).With(PARTIJAGE, Direction.ASC);
            // definition indexes based on property accessors
            _ARTNR = Index("ARTNR").With(ARTNR, Direction.ASC).With(r => PARTIJAGE[r], default(DbFieldType), -1, Direction.DESC);
            _ARTGRPCOD = Index("ARTGRPCOD").With(ARTGRPCOD, Direction.ASC).With(r => PARTIJAGE[r], default(DbFieldType), -1, Direction.DESC);
        }
    }
}
