/*
 * Declares the FACTHAND table on the non-generic Table base, with nine columns, no relations and
 * three single-column B-tree indexes on CODE, TIJDKEY and DAGKEY. InitIndexes reads the field
 * objects that InitFields creates, so InitFields has to run first.
 */
using System;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class FACTHAND : Table
    {
        // Fields
        public FieldInteger    CODE; // CODE (Integer)
        public FieldString     TXT; // TXT (String)
        public FieldInteger    TIJDKEY; // TIJDKEY
        public FieldBoolean    ONCEDAILY; // ONCEDAILY
        public FieldDateTime LASTEXEC;
        /// <summary>
        /// MAXSECS, DAGKEY and SchemaID are declared through Short, so their values have to fit the
        /// Short field type. DAGKEY is also indexed below.
        /// </summary>
        public FieldShort 	MAXSECS;
        public FieldShort 	DAGKEY;
        public FieldShort SchemaID;
        public FieldBoolean LockOtherUsersDuringThisStep;

        // Indexes
        public IndexBTree _CODE; // FACTHAND:CODE
        public IndexBTree _TIJDKEY; // FACTHAND:TIJDKEY
        public IndexBTree _DAGKEY; // FACTHAND:DAGKEY

        public FACTHAND()
        {
            this.Name = "FACTHAND";
        }

        public override void InitFields()
        {
            CODE = Integer("CODE");
            TXT = String("TXT", 50);
            TIJDKEY = Integer("TIJDKEY");
            ONCEDAILY = Boolean("ONCEDAILY");
            LASTEXEC = DateTime("LASTEXEC");
            MAXSECS = Short("MAXSECS");
            DAGKEY = Short("DAGKEY");
            SchemaID = Short("SchemaID");
            LockOtherUsersDuringThisStep = Boolean("LockOtherUsersDuringThisStep");
        }

        public override void InitIndexes()
        {
            _CODE = Index("CODE")
                ._(this.CODE);

            _TIJDKEY = Index("TIJDKEY")
                ._(this.TIJDKEY);

            // DAGKEY is indexed on its own, and TIJDKEY has a separate index, so no index orders
            // rows by both columns together.
            _DAGKEY = Index("DAGKEY")
                ._(this.DAGKEY);
        }
    }
}
