/*
 * Describes the WMSLECONT table: container and order-line identifiers, article, lot and quantity
 * columns, and packed, consolidated and ship-ready user and time columns, each created in
 * InitFields. It derives from the non-generic Table and does not override GetPrimaryKey, so its
 * key is whatever the base class provides. InitIndexes builds four B-tree indexes, one of them
 * composite, from the field objects, so InitFields must have run first.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class WMSLECONT : Table
    {
    public WMSLECONT()
        {
            Name = "WMSLECONT";
    
            SetExportDebug
            (
                true
            );
                
        }

        public FieldString ID;
        public FieldString HOSTID;
        public FieldString HOSTORDERREGELID;
        public FieldString ORDERREGELID;
        public FieldString CONTAINERID;
        public FieldString CONTAINERFUSTID;
        public FieldInteger FUSTGEWICHT;
        public FieldString GROEPSNUMMER;
        public FieldString SUBORDERNUMMER;
        public FieldString FUSTCODE;
        public FieldString ARTIKELNUMMER;
        public FieldString PARTIJNUMMER;
        public FieldInteger HOEVEELHEID;
        public FieldString DEBITEURNUMMER;
        public FieldDateTime CREATED;
        public FieldDateTime VERWERKT;
        public FieldInteger FUSTAANTAL;
        public FieldString USERID;
        public FieldInteger PackedById;
        public FieldString PackedByName;
        public FieldDateTime PackedTime;
        public FieldInteger ConsolidatedById;
        public FieldString ConsolidatedByName;
        public FieldDateTime ConsolidatedTime;
        public FieldInteger VerzendGereedById;
        public FieldString VerzendGereedByName;
        public FieldDateTime VerzendGereedTime;
        public FieldString RFIDTag;
        /// <summary>
        /// These index members stay null until InitIndexes assigns them.
        /// </summary>
        public IndexBTree _ID, _ORDERREGELID, _VERWERKT, _CONTAINERID;
        public override void InitFields()
        {
            ID = String("ID", 26);
            HOSTID = String("HOSTID", 50);
            HOSTORDERREGELID = String("HOSTORDERREGELID", 50);
            ORDERREGELID = String("ORDERREGELID", 50);
            CONTAINERID = String("CONTAINERID", 26);
            CONTAINERFUSTID = String("CONTAINERFUSTID", 26);
            FUSTGEWICHT = Integer("FUSTGEWICHT", null);
            GROEPSNUMMER = String("GROEPSNUMMER", 50);
            SUBORDERNUMMER = String("SUBORDERNUMMER", 50);
            FUSTCODE = String("FUSTCODE", 20);
            ARTIKELNUMMER = String("ARTIKELNUMMER", 20);
            PARTIJNUMMER = String("PARTIJNUMMER", 20);
            HOEVEELHEID = Integer("HOEVEELHEID", null);
            DEBITEURNUMMER = String("DEBITEURNUMMER", 50);
            CREATED = DateTime("CREATED", null);
            // VERWERKT is the only DateTime column here with a non-null default. The constructed
            // value equals DateTime.MinValue, midnight on 1 January of year 1, so a new row holds
            // that value instead of null.
            VERWERKT = DateTime("VERWERKT", new System.DateTime
            (
                1,
                1,
                1,
                0,
                0,
                0
            ));
            FUSTAANTAL = Integer("FUSTAANTAL", null);
            USERID = String("USERID", 8);
            PackedById = Integer("PackedById", null);
            PackedByName = String("PackedByName", 50);
            PackedTime = DateTime("PackedTime", null);
            ConsolidatedById = Integer("ConsolidatedById", null);
            ConsolidatedByName = String("ConsolidatedByName", 50);
            ConsolidatedTime = DateTime("ConsolidatedTime", null);
            VerzendGereedById = Integer("VerzendGereedById", null);
            VerzendGereedByName = String("VerzendGereedByName", 50);
            VerzendGereedTime = DateTime("VerzendGereedTime", null);
            RFIDTag = String("RFIDTag", 100);
            
        }
        
        
        /// <summary>
        /// Every field passed to _ is read from a member set in InitFields. If this method ran
        /// first, those members would still be null.
        /// </summary>
        public override void InitIndexes()
        {
            _ID = Index("ID").
            _(ID)
            ;
            _ORDERREGELID = Index("ORDERREGELID").
            _(ORDERREGELID)
            ;
            // Composite index ordered by VERWERKT, then USERID. Rows still holding the MinValue
            // default of VERWERKT sort ahead of every later time.
            _VERWERKT = Index("VERWERKT").
            _(VERWERKT).
            _(USERID)
            ;
            _CONTAINERID = Index("CONTAINERID").
            _(CONTAINERID)
            ;
        }
        
    }
    
}

//EOF
