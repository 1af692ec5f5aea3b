/*
 * Describes a table where each row holds one customer offer line. A row carries an identity ID,
 * its header id, trade item and supply ids as 36-character strings, quantity, price, status,
 * timestamps and a rejection reason. InitFields creates the field objects. InitRelations then
 * passes those same objects as relation keys, so it depends on InitFields having run first. Rows
 * link to their offer header, and through PartijNr and HandelingCode to PARTIJ and PARTIJHAND
 * rows. The ID primary key also gets a B-tree index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// This is an extra table (not in the Florida datamodel)
    /// to keep track of additional information on the
    /// CustomerOfferLines. 
    /// </summary>
    public class FloridayCustomerOfferLine : Table<FloridayCustomerOfferLine>
    {
        /// <summary>
        /// Unlike the other relations this one is private, so the header link can only be reached
        /// from inside this class.
        /// </summary>
        private Relation FDCustomerOfferHeader;
        public Relation PackingConfiguration;
        public Relation Partij;
        public Relation PackageConfiguration;
        public FieldLong ID;
        public FieldLong FDCustomerOfferHeaderId;
        public FieldString FDTradeItemId;
        /// <summary>
        /// Aantal doosjes
        /// </summary>
        public FieldInteger Number;
        public FieldDouble PricePerPiece;
        public FieldInteger FDSupplyRequestLineStatusId;
        public FieldInteger HandelingCode;
        public FieldLong PartijNr;
        public FieldString FDSupplyRequestLineId;
        public FieldString FDSupplyLineId;
        public FieldDateTime Created;
        public FieldDateTime Modified;
        public FieldDateTime Offered;
        public FieldString RejectionReason;
        // Used for tracking user changes
        public FieldString UserId;
        public IndexBTree _ID;

        public FloridayCustomerOfferLine()
        {
            Name = "FloridayCustomerOfferLine";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        /// <summary>
        /// Source and target keys are paired by position, so each list must name its fields in the
        /// same order.
        /// </summary>
        public override void InitRelations()
        {
            FDCustomerOfferHeader = RelationToOne<FloridayCustomerOfferHeader>(
                name: "FDCustomerOfferHeader"
            )
                .WithSourceKeys(FDCustomerOfferHeaderId)
                .WithTargetKeys(h => h.ID);

            // Matches on both PARTIJNR and HANDCOD of PARTIJHAND, pairing PartijNr and
            // HandelingCode with them in that order.
            PackingConfiguration = RelationToOne<PARTIJHAND>(
                name: "PackingConfiguration"
            )
                .WithSourceKeys(PartijNr, HandelingCode)
                .WithTargetKeys(h => h.PARTIJNR, h => h.HANDCOD);

            // Only a source key is given here, so this class does not set which PARTIJ field
            // PartijNr is matched against.
            Partij = RelationToOne<PARTIJ>(name: "Partij")
                .WithSourceKeys(PartijNr);

            // Matches on HandelingCode alone, so unlike PackingConfiguration it does not narrow
            // the PARTIJHAND row down by PartijNr. Rows of several partijen that share one HANDCOD
            // all fit this key.
            PackageConfiguration = RelationToOne<PARTIJHAND>(name: "PackageConfiguration")
                .WithSourceKeys(HandelingCode)
                .WithTargetKeys(h => h.HANDCOD);
        }

        public override void InitFields()
        {
            ID = Long(name: "ID", identity: 316);
            FDCustomerOfferHeaderId = Long(name: "FDCustomerOfferHeaderId");
            FDTradeItemId = String(name: "FDTradeItemId", size: 36);
            Number = Integer(name: "Number");
            PricePerPiece = Double(name: "PricePerPiece", decimals: 2);
            FDSupplyRequestLineStatusId = Integer(name: "FDSupplyRequestLineStatusId");
            HandelingCode = Integer(name: "HandelingCode");
            PartijNr = Long(name: "PartijNr");
            FDSupplyRequestLineId = String(name: "FDSupplyRequestLineId", size: 36);
            FDSupplyLineId = String(name: "FDSupplyLineId", size: 36);
            Created = DateTime(name: "Created");
            Modified = DateTime(name: "Modified");
            Offered = DateTime(name: "Offered");
            RejectionReason = String(name: "RejectionReason", size: 100);
            UserId = String(name: "UserId", size: 10);
        }

        public override void InitIndexes()
        {
            _ID = Index(name: "ID").With(ID);
        }
    }
}
