/*
 * Describes one line of a WmsKlantOrder: quantity, per-cart maximum, distribution type and lot
 * data, keyed on a long ID. InitRelations ties the line to its parent order through
 * WmsKlantOrderId. It also ties the line to the WmsKlantOrderKarIndeling rows whose
 * WmsKlantOrderRegelId equals this ID. The relations and the one index use field members set in
 * InitFields.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class WmsKlantOrderRegel : Table<WmsKlantOrderRegel>
    {
    public WmsKlantOrderRegel()
        {
            Name = "WmsKlantOrderRegel";
        }

        public Relation WmsKlantOrderKarIndelingen, WmsKlantOrder;

        public FieldLong ID, WmsKlantOrderId, BestelId;
        public FieldInteger Hoeveelheid;
        public FieldInteger MaxAantalOpKar;
        public FieldInteger VerdelingTypeId;
        public FieldLong BestelPartijNummer;
        public FieldString BestelPartijOmschrijving;
        public FieldString VerdeelInstructie;
        public FieldLong HostOrderLineID;
        public FieldInteger OntvangenPartijAantal;
        public IndexBTree _ID;
        public override Field[] GetPrimaryKey() =>
        [
            ID
        ];

        public override void InitRelations()
        {
            // To-many: one line can own any number of WmsKlantOrderKarIndeling rows, zero
            // included, matched on their WmsKlantOrderRegelId.
            WmsKlantOrderKarIndelingen = RelationToMany<WmsKlantOrderKarIndeling>
            (
                "WmsKlantOrderKarIndelingen"
            )
            .WithSourceKeys
            (
                ID
            )
            
                .WithTargetKeys
                (
                    w => w.WmsKlantOrderRegelId                
                )
            ;
            
            // To-one in the other direction: WmsKlantOrderId here must match the parent's ID.
            WmsKlantOrder = RelationToOne<WmsKlantOrder>
            (
                "WmsKlantOrder"
            )
            .WithSourceKeys
            (
                WmsKlantOrderId
            )
            .WithTargetKeys
            (
                w => w.ID
            )
            ;
            
        }
        
        public override void InitFields()
        {
            // ID is the only field in this table given a third argument; the primary key and _ID
            // both rest on it.
            ID = Long("ID", null, 261);
            WmsKlantOrderId = Long("WmsKlantOrderId", null);
            BestelId = Long("BestelId", null);
            Hoeveelheid = Integer("Hoeveelheid", null);
            MaxAantalOpKar = Integer("MaxAantalOpKar", null);
            VerdelingTypeId = Integer("VerdelingTypeId", null);
            BestelPartijNummer = Long("BestelPartijNummer", null);
            BestelPartijOmschrijving = String("BestelPartijOmschrijving", 200);
            VerdeelInstructie = String("VerdeelInstructie", 200);
            HostOrderLineID = Long("HostOrderLineID", null);
            OntvangenPartijAantal = Integer("OntvangenPartijAantal", null);
            
        }
        
        
        public override void InitIndexes()
        {
            _ID = Index("ID").
            _(ID)
            ;
        }
        
    }
    
}

//EOF
