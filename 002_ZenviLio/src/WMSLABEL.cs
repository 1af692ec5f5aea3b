/*
 * Describes the WMSLABEL table to the Pelvirel meta layer: two long identifiers, a creation time,
 * a user column and five label string columns, with a single-column B-tree index on each
 * identifier and on the creation time. The constructor sets the table name and the export flag.
 * InitFields creates the field objects, and InitIndexes then builds the indexes from them.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class WMSLABEL : Table<WMSLABEL>
    {
    public WMSLABEL()
        {
            Name = "WMSLABEL";
    
            SetExportDebug
            (
                true
            );
                
        }

        public FieldLong ExternWmsId, InternWmsId;
        public FieldDateTime Creatie;
        public FieldString USERID, PickLabel, DoosLabel, BosLabel, 
        VerzendGereedLabel, PalletBriefLabel;
        public IndexBTree _ExternWmsId, _InternWmsId, _Creatie;
        /// <summary>
        /// Adds no key of its own and returns whatever the base class computes.
        /// </summary>
        public override Field[] GetPrimaryKey() => base.GetPrimaryKey();

        public override void InitFields()
        {
            ExternWmsId = Long("ExternWmsId", null);
            InternWmsId = Long("InternWmsId", null);
            Creatie = DateTime("Creatie", null);
            USERID = String("USERID", 8);
            PickLabel = String("PickLabel", 150);
            DoosLabel = String("DoosLabel", 150);
            BosLabel = String("BosLabel", 150);
            VerzendGereedLabel = String("VerzendGereedLabel", 150);
            PalletBriefLabel = String("PalletBriefLabel", 150);
            
        }
        
        
        public override void InitIndexes()
        {
            _Creatie = Index("Creatie").
            _(Creatie)
            ;
            _ExternWmsId = Index("ExternWmsId").
            _(ExternWmsId)
            ;
            _InternWmsId = Index("InternWmsId").
            _(InternWmsId)
            ;
        }
        
    }
    
}

//EOF
