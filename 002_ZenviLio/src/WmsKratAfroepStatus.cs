/*
 * Describes the WmsKratAfroepStatus table: a long ID primary key, a timestamp and a boolean per
 * row. B-tree indexes on ID and on AfroepDatumTijd let rows be searched or ordered by that time.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class WmsKratAfroepStatus : Table<WmsKratAfroepStatus>
    {
    public WmsKratAfroepStatus()
        {
            Name = "WmsKratAfroepStatus";
        }

        public FieldLong ID;
        public FieldDateTime AfroepDatumTijd;
        public FieldBoolean AfroepGelukt;
        public IndexBTree _ID, _AfroepDatumTijd;
        public override Field[] GetPrimaryKey() =>
        [
            ID
        ];

        public override void InitFields()
        {
            ID = Long("ID", null, 294);
            AfroepDatumTijd = DateTime("AfroepDatumTijd", null);
            // AfroepGelukt has a null default, like every field here.
            AfroepGelukt = Boolean("AfroepGelukt", null);
            
        }
        
        
        public override void InitIndexes()
        {
            _ID = Index("ID").
            _(ID)
            ;
            _AfroepDatumTijd = Index("AfroepDatumTijd").
            _(AfroepDatumTijd)
            ;
        }
        
    }
    
}

//EOF
