/*
 * Declares the WmsKarLaagProduct table schema on the Table<T> base. InitFields creates the typed
 * columns. InitRelations links KarLaagId to WmsKarLaag, and links BestelId and LigtOpBestelID to
 * BESTVERD.BESTID. InitIndexes builds B-tree indexes on ID, KarLaagId and BestelId. The relation
 * and index setups read the Field members that InitFields assigns, so those members must be filled
 * before either method runs.
 */
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class WmsKarLaagProduct : Table<WmsKarLaagProduct>
    {

        /// <summary>
        /// Set by InitRelations from KarLaagId, so many product rows can point at one WmsKarLaag.
        /// </summary>
        public Relation KarLaag;

        public Relation Bestelling;

        /// <summary>
        /// A second link to BESTVERD, taken from LigtOpBestelID instead of BestelId, so one row can
        /// relate to two different BESTVERD records.
        /// </summary>
        public Relation LigtOpBestelling;



        public FieldLong ID;

        public FieldLong KarLaagId;

        public FieldDouble Breedte;

        public FieldDouble Hoogte;

        public FieldDouble Lengte;

        public FieldBoolean IsTeKantelen;

        public FieldInteger Kolli;

        public FieldBoolean OnderOp;

        public FieldString DoosId;

        public FieldString ProductNaam;

        public FieldInteger HoogteStapelen;

        public FieldInteger Draaing;

        public FieldInteger StapelLengte;

        public FieldInteger StapelHoogte;

        public FieldInteger StapelBreedte;

        public FieldLong BestelId;

        public FieldBoolean InDoos;

        public FieldInteger VerdeelTypeId;

        public FieldInteger Aantal;

        public FieldDouble Volume;

        public FieldLong LigtOpBestelID;

        public FieldInteger ProductVolgorde;


        /// <summary>
        /// Only these three columns are indexed, and the key LigtOpBestelID has no index.
        /// </summary>
        public IndexBTree _ID;       
        public IndexBTree _KarLaagId;       
        public IndexBTree _BestelId;  

        
        public WmsKarLaagProduct()
        {
            Name = "WmsKarLaagProduct";
        }


        /// <summary>
        /// Single-column key on ID, which the separate _ID index also covers.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }


        public override void InitRelations()
        {
            // No target key is given here, unlike the two BESTVERD relations below, which name
            // BESTID explicitly.
            KarLaag = RelationToOne<WmsKarLaag>("KarLaag")
                .WithSourceKeys((KarLaagId));

            Bestelling = RelationToOne<BESTVERD>("Bestelling")
                .WithSourceKeys((BestelId))
                .WithTargetKeys((b => b.BESTID));

            // Uses the same target key as Bestelling but starts from LigtOpBestelID, and only this
            // relation adds WithIgnoreFKeyDefaultValue.
            LigtOpBestelling = RelationToOne<BESTVERD>("LigtOpBestelling")
                .WithSourceKeys((LigtOpBestelID))
                .WithTargetKeys((b => b.BESTID))
                .WithIgnoreFKeyDefaultValue();
        }



        public override void InitFields()
        {
            ID = Long(nameof(ID), capacity: 274);

            KarLaagId = Long(nameof(KarLaagId));

            Breedte = Double(nameof(Breedte), 2);

            Hoogte = Double(nameof(Hoogte), 2);

            Lengte = Double(nameof(Lengte), 2);

            IsTeKantelen = Boolean(nameof(IsTeKantelen));

            Kolli = Integer(nameof(Kolli));

            OnderOp = Boolean(nameof(OnderOp));

            DoosId = String(nameof(DoosId), capacity: 40);

            ProductNaam = String(nameof(ProductNaam), capacity: 50);

            HoogteStapelen = Integer(nameof(HoogteStapelen));

            Draaing = Integer(nameof(Draaing));

            StapelLengte = Integer(nameof(StapelLengte));

            StapelHoogte = Integer(nameof(StapelHoogte));

            StapelBreedte = Integer(nameof(StapelBreedte));

            BestelId = Long(nameof(BestelId));

            InDoos = Boolean(nameof(InDoos));

            VerdeelTypeId = Integer(nameof(VerdeelTypeId));

            Aantal = Integer(nameof(Aantal));

            // Volume passes 5 as its second argument, while the other Double columns pass 2.
            Volume = Double(nameof(Volume), 5); 

            LigtOpBestelID = Long(nameof(LigtOpBestelID));

            ProductVolgorde = Integer(nameof(ProductVolgorde));
        }


        public override void InitIndexes()
        {
            _ID = Index(nameof(ID))._(ID);
            _KarLaagId = Index(nameof(KarLaagId))._(KarLaagId);
            _BestelId = Index(nameof(BestelId))._(BestelId);
        }
    }
}
