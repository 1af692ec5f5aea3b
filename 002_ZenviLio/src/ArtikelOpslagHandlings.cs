/*
 * Links one ARTOPSLAG row to one HANDLING code, with an Integer PriceConfigType per link. Each row
 * has its own ID from PrimaryKeyAndIndex, which GetPrimaryKey also returns as the sole key.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelOpslagHandlings : Table<ArtikelOpslagHandlings>
    {
        public FieldPrimaryKey ID;
        public FieldLong ArtikelOpslagID;
        public FieldShort HandlingCode;
        public FieldInteger PriceConfigType;
        
        public IndexBTree _ArtikelOpslagID;
        
        public Relation ArtikelOpslag;
        public Relation Handling;
        
        
        public ArtikelOpslagHandlings()
        {
            Name = "ArtikelOpslagHandlings";
        }

        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            ID = PrimaryKeyAndIndex(nameof(ID));
            ArtikelOpslagID = Long(nameof(ArtikelOpslagID));
            HandlingCode = Short(nameof(HandlingCode));
            PriceConfigType = Integer(nameof(PriceConfigType));
        }

        public override void InitRelations()
        {
            // ArtikelOpslagID resolves against ARTOPSLAG.ID, and HandlingCode against
            // HANDLING.HANDCOD.
            ArtikelOpslag = RelationToOne<ARTOPSLAG>(nameof(ArtikelOpslag))
                .WithSourceKeys(ArtikelOpslagID)
                .WithTargetKeys(opslag => opslag.ID);
            
            Handling = RelationToOne<HANDLING>(nameof(Handling))
                .WithSourceKeys(HandlingCode)
                .WithTargetKeys(handling => handling.HANDCOD);
        }

        public override void InitIndexes()
        {
            // Ordered by ArtikelOpslagID and then HandlingCode, so all handlings of one ARTOPSLAG
            // row are adjacent and sorted by code.
            _ArtikelOpslagID = Index(nameof(ArtikelOpslagID))
                ._(ArtikelOpslagID)
                ._(HandlingCode);
        }
    }
}
