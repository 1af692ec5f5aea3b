/*
 * Describes the DebiteurArtGroepDetail table. The constructor sets its name, InitFields creates
 * the columns, GetPrimaryKey returns ID, and InitIndexes builds two indexes from those columns.
 * InitIndexes reads the field objects that only InitFields assigns, so InitFields must run first.
 */
namespace ZenviLio
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Pelvirel.Data;
    using Pelvirel.Data.Meta;

    public class DebiteurArtGroepDetail : Table<DebiteurArtGroepDetail>
    {
        public DebiteurArtGroepDetail()
        {
            this.Name = "DebiteurArtGroepDetail";
        }

        public FieldLong ID;

        public FieldString DebNr;

        public FieldString ArtgrpCode;

        public FieldShort S1;

        public FieldShort S2;

        public FieldShort S3;

        public FieldBoolean VolumeLos;

        public FieldShort Volgorde;

        public IndexBTree _ID;

        public IndexBTree _ARTGRPCOD;

        public override Field[] GetPrimaryKey() => new Field[] {
			ID
		};

        public override void InitFields()
        {
            this.ID = this.Long("ID", null as long?, 310);
            // DebNr has length 6, the same as DebNr in the cluster priority tables.
            this.DebNr = this.String("DebNr", 6);
            this.ArtgrpCode = this.String("ArtgrpCode", 8);
            this.S1 = this.Short("S1");
            this.S2 = this.Short("S2");
            this.S3 = this.Short("S3");
            this.VolumeLos = this.Boolean("VolumeLos");
            this.Volgorde = this.Short("Volgorde");
        }

        public override void InitIndexes()
        {
            this._ID = this.Index("ID")
                .
                _(this.ID);
            // The index is named "ArtgrpCode" and keys ArtgrpCode first and DebNr second. This
            // orders lookups by article group code before debtor.
            this._ARTGRPCOD = this.Index("ArtgrpCode")
                .
                _(this.ArtgrpCode)
                .
                _(this.DebNr);
        }
    }

}
