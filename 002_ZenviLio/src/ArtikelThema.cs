/*
 * Links ARTIKEL rows by ArtikelNummer to Thema rows by ThemaId. It carries no other data and
 * overrides no primary key, and it has one index per side of the link.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelThema : Table<ArtikelThema>
    {
        public FieldLong ThemaId;
        public FieldString ArtikelNummer;
        public IndexBTree _ThemaId;
        public IndexBTree _ArtikelNummer;
        public Relation Artikel;
        public Relation Thema;

        public ArtikelThema()
        {
            Name = "ArtikelThema";
        }

        public override void InitRelations()
        {
            Artikel = RelationToOne<ARTIKEL>(nameof(Artikel))
                .WithSourceKeys(ArtikelNummer)
                .WithTargetKeys(a => a.ARTNR);
            // Only the source key is named, so the matching Thema column is left to the relation's
            // default.
            Thema = RelationToOne<Thema>(nameof(Thema))
                .WithSourceKeys(ThemaId);
        }

        public override void InitFields()
        {
            ThemaId = Long(nameof(ThemaId));
            ArtikelNummer = String(nameof(ArtikelNummer), 10);
        }

        public override void InitIndexes()
        {
            _ThemaId = Index(nameof(ThemaId)).
                _(ThemaId);
            // Registered as "_ArtikelNummer" with a leading underscore, unlike the ThemaId index,
            // which uses the bare field name.
            _ArtikelNummer = Index("_" + nameof(ArtikelNummer))._(ArtikelNummer);
        }
    }
}
