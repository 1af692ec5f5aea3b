/*
 * Describes the KaropbouwOverzicht table and links it to other tables. Each row has a long ID
 * primary key, a DebNr, a HubCode, an OrdNr and a VerwachtKarrenAantal count. InitRelations builds
 * its relations from DebNr, HubCode and OrdNr, and InitIndexes and GetPrimaryKey also read fields,
 * so InitFields has to have run before any of them.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    /// <summary>
    /// Marked Obsolete, so any code that still references this type gets a compiler warning.
    /// </summary>
    [Obsolete]
    public class KaropbouwOverzicht : Table<KaropbouwOverzicht>
    {
        public Relation Debiteur;
        public Relation Hub;
        public Relation HubVerpakkingen;
        public Relation DebiteurVerpakkingen;

        public FieldLong ID;
        public FieldString DebNr;
        public FieldInteger HubCode;
        public FieldString OrdNr;
        public FieldInteger VerwachtKarrenAantal;

        public IndexBTree _ID;
        public IndexBTree _Debnr;
        public IndexBTree _Hub;

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        public KaropbouwOverzicht()
        {
            this.Name = "KaropbouwOverzicht";
        }

        public override void InitRelations()
        {
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DebNr).WithTargetKeys(i => i.DEBNR);
            Hub = RelationToOne<HUB>("Hub").WithSourceKeys(HubCode).WithTargetKeys(i=>i.CODE); 
            // The two to-many relations to VERPAKKING pair OrdNr with either HubCode or DebNr.
            // They match the composite HUBCODE and DEBNR indexes below, which use the same two
            // columns in the same order.
            HubVerpakkingen = RelationToMany<VERPAKKING>("HubVerpakkingen").WithSourceKeys(HubCode, OrdNr).WithTargetKeys(i => i.HUBCODE, i => i.ORDNR);
            DebiteurVerpakkingen = RelationToMany<VERPAKKING>("DebiteurVerpakkingen").WithSourceKeys(DebNr, OrdNr).WithTargetKeys(i => i.DEBNR, i => i.ORDNR);
        }

        public override void InitFields()
        {
            ID = Long("ID");
            DebNr = String("DebNr", 6);
            HubCode = Integer("HubCode");
            OrdNr = String("OrdNr", 10);
            VerwachtKarrenAantal = Integer("VerwachtKarrenAantal");
        }

        public override void InitIndexes()
        {
            _ID = Index("ID").Key(ID);
            _Debnr = Index("DEBNR").Key(DebNr).Key(OrdNr);
            _Hub = Index("HUBCODE").Key(HubCode).Key(OrdNr);
        }
    }

}
