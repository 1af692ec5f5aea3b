/*
 * Describes the WMSMANCO table, keyed on the string ID. It has the same container, article and
 * customer columns as WMSLECONT, plus approval, remark and mailed columns. InitRelations links
 * each row to one DEBITEUR by customer number and to one ORDERREG by order line, and InitIndexes
 * builds four single-column B-tree indexes. Both methods read field members that only InitFields
 * assigns, so those must be set before either runs.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class WMSMANCO : Table<WMSMANCO>
    {
    public WMSMANCO()
        {
            Name = "WMSMANCO";
        }

        /// <summary>
        /// OrderReg is a plain field while Debiteur is an auto-property; both are filled only in
        /// InitRelations.
        /// </summary>
        public Relation OrderReg;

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
        public FieldDateTime AKKOORD;
        public FieldString AKKOORDUSER;
        public FieldString AKKOORDVERKOPER;
        public FieldMemo OPMERKING;
        public FieldDateTime GEMAILD;
        public IndexBTree _ID, _ORDERREGELID, _AKKOORD, _GEMAILD;
        public Relation Debiteur
        {
            get;
            set;
        }
        /// <summary>
        /// The primary key is the ID column alone, so rows are told apart only by ID.
        /// </summary>
        public override Field[] GetPrimaryKey() =>
        [
            ID
        ];

        public override void InitRelations()
        {
            // Joins DEBITEURNUMMER on this table to DEBNR on DEBITEUR. The target key is given as
            // a lambda over the DEBITEUR type rather than as a field object.
            Debiteur = RelationToOne<DEBITEUR>
            (
                "Debiteur"
            )
            .WithSourceKeys
            (
                DEBITEURNUMMER
            )
            .WithTargetKeys
            (
                a => a.DEBNR
            )
            ;
            
            
            
            // Joins ORDERREGELID to the BARCODE column of ORDERREG, not to an ID column there.
            OrderReg = RelationToOne<ORDERREG>
            (
                "OrderReg"
            )
            .WithSourceKeys
            (
                ORDERREGELID
            )
            .WithTargetKeys
            (
                a => a.BARCODE
            )
            ;
            
        }
        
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
            // AKKOORD and GEMAILD both default to DateTime.MinValue (midnight, 1 January of year
            // 1) instead of null. Each has its own index, so rows still at that default sort
            // first.
            AKKOORD = DateTime("AKKOORD", new System.DateTime
            (
                1,
                1,
                1,
                0,
                0,
                0
            ));
            AKKOORDUSER = String("AKKOORDUSER", 8);
            AKKOORDVERKOPER = String("AKKOORDVERKOPER", 6);
            OPMERKING = Memo("OPMERKING");
            GEMAILD = DateTime("GEMAILD", new System.DateTime
            (
                1,
                1,
                1,
                0,
                0,
                0
            ));
            
        }
        
        
        public override void InitIndexes()
        {
            _ID = Index("ID").
            _(ID)
            ;
            _ORDERREGELID = Index("ORDERREGELID").
            _(ORDERREGELID)
            ;
            _AKKOORD = Index("AKKOORD").
            _(AKKOORD)
            ;
            _GEMAILD = Index("GEMAILD").
            _(GEMAILD)
            ;
        }
        
    }
    
}

//EOF
