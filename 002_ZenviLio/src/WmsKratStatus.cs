/*
 * Describes the WmsKratStatus table: a long ID key, KratBarcode, Zone, status flags, timestamps
 * and scanner ids. VerpakkingId drives all three relations. It links to a VERPAKKING, to every
 * DOOSINH whose KOPPEL matches it, and to the narrower set whose KOPPEL and WmsZone match
 * VerpakkingId and Zone. InitFields must have assigned those members before InitRelations and
 * InitIndexes read them.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class WmsKratStatus : Table<WmsKratStatus>
    {
    public WmsKratStatus()
        {
            Name = "WmsKratStatus";
        }

        public Relation Verpakking, DoosInh, DoosInhMismeld;

        public FieldLong ID, VerpakkingId;
        public FieldString KratBarcode, Zone;
        public FieldBoolean Gescand, Geprint, HeeftMismelding;
        public FieldDateTime PickOrdersOpgevraagd;
        public FieldBoolean Klaar;
        public FieldDateTime Creatie, AfgestotenBijZone;
        public FieldShort KaropbouwUitgangScannerId;
        public FieldLong NextCheckScannerID;
        public FieldString SubUitgang;
        public IndexBTree _ID, _KratBarcode, _VerpakkingId;
        public override Field[] GetPrimaryKey() =>
        [
            ID
        ];

        public override void InitRelations()
        {
            // Only source keys are given here; the other relations name their target keys
            // explicitly.
            Verpakking = RelationToOne<VERPAKKING>
            (
                "Verpakking"
            )
            .WithSourceKeys
            (
                VerpakkingId
            )
            ;
            
            
            
            DoosInh = RelationToMany<DOOSINH>
            (
                "DoosInh"
            )
            .WithSourceKeys
            (
                VerpakkingId
            )
            
                .WithTargetKeys
                (
                    a => a.KOPPEL                
                )
            ;
            
            // Target keys are listed in the same order as the source keys: VerpakkingId beside
            // KOPPEL and Zone beside WmsZone. A DOOSINH row belongs to this set only if it also
            // belongs to DoosInh and its WmsZone equals this row's Zone.
            DoosInhMismeld = RelationToMany<DOOSINH>
            (
                "DoosInhMismeld"
            )
            .WithSourceKeys
            (
                VerpakkingId, Zone
            )
            
                .WithTargetKeys
                (
                    a => a.KOPPEL                ,
                    a => a.WmsZone                
                )
            ;
            
        }
        
        public override void InitFields()
        {
            ID = Long("ID", null, 268);
            VerpakkingId = Long("VerpakkingId", null);
            KratBarcode = String("KratBarcode", 50);
            Zone = String("Zone", 1);
            Gescand = Boolean("Gescand", null);
            Geprint = Boolean("Geprint", null);
            HeeftMismelding = Boolean("HeeftMismelding", null);
            PickOrdersOpgevraagd = DateTime("PickOrdersOpgevraagd", null);
            Klaar = Boolean("Klaar", null);
            Creatie = DateTime("Creatie", null);
            AfgestotenBijZone = DateTime("AfgestotenBijZone", null);
            // KaropbouwUitgangScannerId is declared as a short, while NextCheckScannerID is a
            // long.
            KaropbouwUitgangScannerId = Short("KaropbouwUitgangScannerId", null);
            NextCheckScannerID = Long("NextCheckScannerID", null);
            SubUitgang = String("SubUitgang", 20);
            
        }
        
        
        public override void InitIndexes()
        {
            _ID = Index("ID").
            _(ID)
            ;
            _KratBarcode = Index("KratBarcode").
            _(KratBarcode)
            ;
            // Indexes VerpakkingId, the column all three relations start from.
            _VerpakkingId = Index("VerpakkingId").
            _(VerpakkingId)
            ;
        }
        
    }
    
}

//EOF
