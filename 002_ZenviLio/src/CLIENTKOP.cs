/*
 * Describes the CLIENTKOP table to the Pelvirel metadata layer. The constructor sets the table
 * name, InitFields creates the column objects, InitIndexes builds four B-tree indexes from them,
 * and InitRelations links rows to LAND and VoorraadKeurLocatie. The index and relation methods
 * read the field members, which stay null until InitFields assigns them, so InitFields has to run
 * first. Rows can be looked up by debtor and order number, by MESSAGEID and by CreatieDatum. No
 * primary key override is declared.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class CLIENTKOP : Table<CLIENTKOP>
    {
        public CLIENTKOP()
        {
            Name = "CLIENTKOP";
        }

        public override void InitRelations()
        {
            // Joins through LandCode. Only the source key is named, and no target key is given,
            // unlike the relation below.
            Land = RelationToOne<LAND>("Land"
                                )
                .WithSourceKeys(LandCode)
                ;
            // KeurLocatie on this row is matched to LocatieCode on VoorraadKeurLocatie. CLUSTER
            // links to the same table the same way through its KeurLocatieCode.
            VoorraadKeurLocatie = RelationToOne<VoorraadKeurLocatie>("VoorraadKeurLocatie"
                                )
                .WithSourceKeys(KeurLocatie)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<VoorraadKeurLocatie, Field>>[] {
                    (i) => i.LocatieCode,
                })
                ;
        }

        public override void InitIndexes()
        {
            // The first key part is a computed expression, not the raw column. DEBNR is trimmed
            // and then passed to PADL with width 6, the width DEBNR is declared with, so stored
            // values with stray spaces give one normalised key. ORDNR and
            // ECertCertificaatModelType follow, so one debtor/order pair can hold one entry per
            // certificate model type.
            _DEBORD = Index("DEBORD",  Direction.Ascending)
                      ._(r => PADL(TRIM(DEBNR[r]), 6), default, -1, Direction.Ascending)
                      ._(ORDNR, Direction.Ascending)
                      ._(ECertCertificaatModelType, Direction.Ascending);
            _MESSAGEID = Index("MESSAGEID",  Direction.Ascending)
                      ._(MESSAGEID, Direction.Ascending);
            // Uses the same normalised debtor key and order number as DEBORD, but ends in the
            // GEANNULEERD flag, so the true and false rows for an order form separate groups in
            // the index.
            _DEBORDGEANNULEERD = Index("DEBORDGEANNULEERD",  Direction.Ascending)
                      ._(r => PADL(TRIM(DEBNR[r]), 6), default, -1, Direction.Ascending)
                      ._(ORDNR, Direction.Ascending)
                      ._(GEANNULEERD, Direction.Ascending);
            _CreatieDatum = Index("CreatieDatum",  Direction.Ascending)
                      ._(CreatieDatum, Direction.Ascending);
        }

        public override void InitFields()
        {
            // The lengths bound the stored values: DEBNR to 6 and ORDNR to 10 characters. The
            // padded debtor key above relies on the width of 6.
            DEBNR = String("DEBNR", 6);
            ORDNR = String("ORDNR", 10);
            MESSAGEID = Integer("MESSAGEID");
            MESSERIAL = Integer("MESSERIAL");
            CONSIGNID = Integer("CONSIGNID");
            CONSSTATUS = String("CONSSTATUS", 10);
            EXPSTATUS = String("EXPSTATUS", 12);
            XML = Memo("XML");
            ISSUERID = Integer("ISSUERID");
            INSPECT = Boolean("INSPECT");
            GEANNULEERD = Boolean("GEANNULEERD");
            INFO = Blob("INFO", true);
            IsKetenExport = Boolean("IsKetenExport");
            LandCode = String("LandCode", 3);
            KeurLocatie = Integer("KeurLocatie");
            BevatKetenExport = Boolean("BevatKetenExport");
            CreatieDatum = DateTime("CreatieDatum");
            ECertCertificaatModelType = Integer("ECertCertificaatModelType");
            ExtraProductionBatchID = Integer("ExtraProductionBatchID");
        }

        public Pelvirel.Data.Meta.Relation Land;
        public Pelvirel.Data.Meta.Relation VoorraadKeurLocatie;
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldString ORDNR;
        public Pelvirel.Data.Meta.FieldInteger MESSAGEID;
        public Pelvirel.Data.Meta.FieldInteger MESSERIAL;
        public Pelvirel.Data.Meta.FieldInteger CONSIGNID;
        public Pelvirel.Data.Meta.FieldString CONSSTATUS;
        public Pelvirel.Data.Meta.FieldString EXPSTATUS;
        public Pelvirel.Data.Meta.FieldMemo XML;
        public Pelvirel.Data.Meta.FieldInteger ISSUERID;
        public Pelvirel.Data.Meta.FieldBoolean INSPECT;
        public Pelvirel.Data.Meta.FieldBoolean GEANNULEERD;
        public Pelvirel.Data.Meta.FieldBlob INFO;
        public Pelvirel.Data.Meta.FieldBoolean IsKetenExport;
        public Pelvirel.Data.Meta.FieldString LandCode;
        public Pelvirel.Data.Meta.FieldInteger KeurLocatie;
        public Pelvirel.Data.Meta.FieldBoolean BevatKetenExport;
        public Pelvirel.Data.Meta.FieldDateTime CreatieDatum;
        public Pelvirel.Data.Meta.FieldInteger ECertCertificaatModelType;
        public Pelvirel.Data.Meta.FieldInteger ExtraProductionBatchID;
        public Pelvirel.Data.Meta.IndexBTree _DEBORD;
        public Pelvirel.Data.Meta.IndexBTree _MESSAGEID;
        public Pelvirel.Data.Meta.IndexBTree _DEBORDGEANNULEERD;
        public Pelvirel.Data.Meta.IndexBTree _ModelType;
        public Pelvirel.Data.Meta.IndexBTree _CreatieDatum;
    }
}
