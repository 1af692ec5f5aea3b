/*
 * Defines LeverancierWebserviceLog with one row per logged entry keyed by Id, holding LevCode,
 * creation time and user, several integer codes, a BestelPartijNr, text details of up to 512
 * characters and a Jsonb payload, indexed on LevCode and CreatedAt.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierWebserviceLog : Table<LeverancierWebserviceLog>
    {
        public FieldPrimaryKey Id;

        public FieldString LevCode;
        public FieldDateTime CreatedAt;
        public FieldString CreatedBy;
        public FieldInteger LogLevel;
        public FieldInteger Integration;
        public FieldInteger Process;
        public FieldInteger Endpoint;
        public FieldLong BestelPartijNr;
        public FieldString Details;
        public FieldJsonb Data;

        public IndexBTree _LevCode;
        public IndexBTree _CreatedAt;

        public LeverancierWebserviceLog()
        {
            Name = "LeverancierWebserviceLog";
            // The filter text names the createdat column and leaves a {0} placeholder for the
            // value it is compared against.
            SetExportDebug(false, 3, "createdat >= {0}");
        }

        public override void InitFields()
        {
            // Id comes from PrimaryKeyAndIndex, and unlike LeverancierCertificate there is no
            // GetPrimaryKey override.
            Id = PrimaryKeyAndIndex("Id");

            LevCode = String("LevCode", 6);
            CreatedAt = DateTime("CreatedAt").Null();
            CreatedBy = String("CreatedBy", 8);
            LogLevel = Integer("LogLevel").Null();
            Integration = Integer("Integration").Null();
            Process = Integer("Process").Null();
            Endpoint = Integer("Endpoint").Null();
            BestelPartijNr = Long("BestelPartijNr").Null();
            Details = String("Details", 512);
            Data = Jsonb("Data");
        }

        public override void InitIndexes()
        {
            // Index names here carry a leading underscore, unlike the column-named indexes in the
            // other tables.
            _LevCode = Index("_LevCode", Direction.Ascending)
                .@_(LevCode, Direction.Ascending);

            _CreatedAt = Index("_CreatedAt", Direction.Ascending)
                .@_(CreatedAt, Direction.Ascending);
        }
    }
}
