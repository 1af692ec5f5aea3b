/*
 * Declares two linked tables. COMAANTAL rows carry a CPARTIJNR and PARTIJNR pair along with date,
 * quantity, article and location columns. Through its PARTIJNR, each row links to any number of
 * ComAantalClientExportInfo rows with a matching PartijNr. ComAantalClientExportInfo has its own
 * Id primary key and an index on PartijNr plus Status.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class COMAANTAL : Table<COMAANTAL>
    {
        public FieldLong CPARTIJNR;
        public FieldLong PARTIJNR;
        public FieldDateTime ESTDELDAT;
        public FieldBoolean BINNEN;
        public FieldInteger AANTAL;
        public FieldString ARTNR;
        public FieldString LOCATIE;
        public FieldDateTime PARTIJDATUM;

        public IndexBTree _CPARTIJNR;
        public IndexBTree _PARTIJNR;

        public Relation ComAantalClientExportInfo;

        public COMAANTAL()
        {
            Name = "COMAANTAL";
            // The third argument is a SQL condition that keeps only rows whose cpartijnr occurs as
            // a partijnr in the partij table.
            SetExportDebug(false, null, "cpartijnr in (select partijnr from partij)");
        }

        public override void InitFields()
        {
            CPARTIJNR = Long("CPARTIJNR", null, null, null, false);
            PARTIJNR = Long("PARTIJNR", null, null, null, false);
            // Both date columns get System.DateTime.MinValue as their second argument, and BINNEN
            // gets false. AANTAL, ARTNR and LOCATIE get no such argument.
            ESTDELDAT = DateTime("ESTDELDAT", System.DateTime.MinValue);
            BINNEN = Boolean("BINNEN", false);
            AANTAL = Integer("AANTAL");
            ARTNR = String("ARTNR", 10);
            LOCATIE = String("LOCATIE", 6);
            PARTIJDATUM = DateTime("PARTIJDATUM", System.DateTime.MinValue);
        }

        public override void InitIndexes()
        {
            _CPARTIJNR = Index("CPARTIJNR")._(CPARTIJNR);
            // Although it is named PARTIJNR, this index leads with CPARTIJNR and orders PARTIJNR
            // values within each CPARTIJNR.
            _PARTIJNR = Index("PARTIJNR")._(CPARTIJNR)._(PARTIJNR);
        }

        public override void InitRelations()
        {
            // The source key is PARTIJNR, not CPARTIJNR, and it is matched against PartijNr on the
            // target table.
            ComAantalClientExportInfo = RelationToMany<ComAantalClientExportInfo>("ComAantalClientExportInfo")
                .WithSourceKeys(PARTIJNR)
                .WithTargetKeys(c => c.PartijNr);
        }
    }

    public class ComAantalClientExportInfo : Table<ComAantalClientExportInfo>
    {
        public FieldLong Id;
        public FieldLong PartijNr;
        public FieldString LandCode;
        public FieldShort Status;
        public FieldDateTime Creatie;
        public FieldString LevCod;

        public IndexBTree _Id;
        public IndexBTree _PartijNr;

        public ComAantalClientExportInfo()
        {
            Name = nameof(ComAantalClientExportInfo);
        }

        public override Field[] GetPrimaryKey()
        {
            return [Id];
        }

        public override void InitFields()
        {
            Id = Long(nameof(Id), null, 358, null, false);
            PartijNr = Long(nameof(PartijNr), null, null, null, false);
            LandCode = String(nameof(LandCode), 3);
            Status = Short(nameof(Status));
            Creatie = DateTime(nameof(Creatie));
            LevCod = String(nameof(LevCod), 6);
        }

        public override void InitIndexes()
        {
            _Id = Index(nameof(Id))._(Id);
            // PartijNr comes first, matching the target key of the COMAANTAL relation. Status then
            // orders the rows that share a PartijNr.
            _PartijNr = Index(nameof(PartijNr))._(PartijNr)._(Status);
        }
    }
}
