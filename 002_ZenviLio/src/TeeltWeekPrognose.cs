using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>De week prognose</summary>
    public class TeeltWeekPrognose : Table<TeeltWeekPrognose>
    {
        /// <summary>Het schema waartoe de prognose behoort</summary>
        public FieldString SchemaID;
        /// <summary>Voor welke partij wordt deze prognose opgesteld; Is null wanneer het om een schematische prognose gaat.</summary>
        public FieldLong Partijnr;
        /// <summary>ID van de prognose</summary>
        public FieldString PrognoseID;
        /// <summary>Weeknummer van de prognose. Denk er om dat week 53 en 52 in dezelfde week kunnen vallen. Dat is afhankelijk van de manier van jaarweken bepalen: Keur (52 weken van ma-zo) of ISO (week valt altijd in het jaar met de meeste dagen in die week. In ISO mode is dit veld ISOWeekNr()). In Keurmode zijn JaarNr() en WeekNr() extracted uit het Start veld van deze prognose."</summary>
        public FieldInteger WeekNr;
        /// <summary>JaarNummer van de prognose</summary>
        public FieldInteger JaarNr;
        /// <summary>Start datum van de prognose</summary>
        public FieldDate Start;
        /// <summary>Totaal van alle truspakken van alle dagen van de prognose. Let op bij overlappende weeknummers (dec/jan) omdat dan ook de data door elkaar lopen, waardoor er geen totaal per week kan worden berekend.</summary>
        public FieldInteger Totaal;
        /// <summary>Veld om appart nog informatie 2 partijen (uit dezelfde teelt) te linken</summary>
        public FieldString PartijKey;
        /// <summary>Artikelnummer en teelt van de prognose, helaas is nooit alleen de teelt of het artikelnummer opgegeven!</summary>
        public FieldString Artnr;
        /// <summary>Een prognose bestaat uit dagprognoses, de onderliggende dagen zijn terug te vinden in deze dag prognoses.</summary>
        public Relation DagPrognoses;

        /// <summary>Index op PrognoseID 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _ID;

        /// <summary>Index op PartijKey 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _PARTIJKEY;

        /// <summary>Index op Start 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _START;
        
        ///<summary>Initialiseer de omschrijving.</summary>
        public TeeltWeekPrognose()
        {
            // The Name string is the stored table name, so it must stay equal to the class name
            // used elsewhere and must not be translated or reformatted.
            this.Name = @"TeeltWeekPrognose";
        }

        /// <summary>Het interpreteren van de primary key van de rij. Dit wordt de key waarmee de rij in de IndexedTable wordt weergegeven</summary>
        public override Field[] GetPrimaryKey() => new Field[] { PrognoseID };

        /// <summary>Initialiseren van de velden van deze tabel</summary>
        public override void InitFields()
        {
            // Schema, prognosis and partij keys are all 36 characters wide. That is the length of
            // a textual GUID with hyphens, so shortening them truncates the identifiers.
            SchemaID = String("SchemaID", 36);
            // Partijnr is null for a schematic prognosis. Code that reads it must treat a missing
            // value as "not tied to a partij", not as partij zero.
            Partijnr = Long("Partijnr", null, null, null, false);
            PrognoseID = String("PrognoseID", 36);
            // WeekNr and JaarNr are stored separately from Start. In ISO mode week 53 and week 1
            // can overlap around the year end, so Start is the only unambiguous ordering field.
            WeekNr = Integer("WeekNr", null, null);
            JaarNr = Integer("JaarNr", null, null);
            Start = Date("Start");
            // Totaal sums the day prognoses. Across a December/January overlap, days of two week
            // numbers mix, so this value cannot be trusted as a per-week total there.
            Totaal = Integer("Totaal", null, null);
            PartijKey = String("PartijKey", 36);
            // Artnr holds article number and crop together in 10 characters. Nothing here splits
            // them, so lookups must compare the combined value.
            Artnr = String("Artnr", 10);
        }

        ///<summary>Initialiseren van de relaties</summary>
        public override void InitRelations()
        {
            // Each week prognosis owns its day prognoses through PrognoseID. Renaming or resizing
            // PrognoseID here means changing TeeltDagPrognose.PrognoseID as well, or the children
            // are no longer found.
            DagPrognoses = RelationToMany<TeeltDagPrognose>("DagPrognoses").WithSourceKeys(PrognoseID).WithTargetKeys(t => t.PrognoseID);
        }

        ///<summary>Initialiseren van de indexen</summary>
        public override void InitIndexes()
        {
            // PrognoseID is the primary key, yet this index is declared non-unique. Uniqueness
            // therefore rests on how IDs are generated, not on the index.
            _ID = Index("PrognoseID").Key(PrognoseID, Direction.Ascending);
            _PARTIJKEY = Index("PartijKey").Key(PartijKey, Direction.Ascending);
            // Indexing Start allows date-range scans, which stay correct even where the week
            // numbering overlaps.
            _START = Index("Start").Key(Start, Direction.Ascending);
        }
    }
}
#pragma warning restore
