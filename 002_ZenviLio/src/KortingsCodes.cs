/*
 * Discount codes keyed by Id. The relations in InitRelations read the foreign-key columns
 * KortingsCategorieId and ResourceTextId made in InitFields, so those handles must exist before
 * the relations are built. The indexes allow lookup by Id or by the code text.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KortingsCodes : Table<KortingsCodes>
    {
        /// <summary>
        /// Public relation handles, assigned in InitRelations and null before it runs.
        /// </summary>
        public Relation KortingsCategorie;
        public Relation ResourceTexts;
        public FieldInteger Id;
        public FieldString KortingsCode;
        public FieldString Omschrijving;
        public FieldShort TypeKorting;
        public FieldDouble Korting;
        public FieldShort Geldigheid;
        public FieldDateTime EindTijd;
        public FieldBoolean Inactief;
        public FieldDateTime Creatie;
        public FieldDateTime Gewijzigd;
        public FieldString GewijzigdDoorUserId;
        public FieldInteger KortingsCategorieId;
        public FieldInteger ResourceTextId;
        public FieldString BerAfdeling;
        public FieldString BerFact;
        public FieldInteger MaxUseCount;


        public IndexBTree _Id;
        public IndexBTree _KortingsCode;

        public KortingsCodes()
        {
            Name = nameof(KortingsCodes);
        }

        public override Field[] GetPrimaryKey()
        {
            return [Id];
        }

        public override void InitRelations()
        {
            // Only a source key is given here, with no target key; KortingsCategorie declares its
            // Id as primary key.
            KortingsCategorie = RelationToOne<KortingsCategorie>()
                .WithSourceKeys(KortingsCategorieId);
            // To-many: every ResourceText row whose ID equals this row's ResourceTextId belongs to
            // the set.
            ResourceTexts = RelationToMany<ResourceText>()
                .WithSourceKeys(ResourceTextId)
                .WithTargetKeys(t => t.ID);
        }
        public override void InitFields()
        {
            Id = Integer(nameof(Id));
            KortingsCode = String(nameof(KortingsCode), 20);
            Omschrijving = String(nameof(Omschrijving), 50);
            TypeKorting = Short(nameof(TypeKorting));
            Korting = Double(nameof(Korting), 2);
            Geldigheid = Short(nameof(Geldigheid));
            EindTijd = DateTime(nameof(EindTijd));
            Inactief = Boolean(nameof(Inactief));
            // Creatie, Gewijzigd and GewijzigdDoorUserId have the same types and lengths as in
            // KortingsCategorie.
            Creatie = DateTime(nameof(Creatie));
            Gewijzigd = DateTime(nameof(Gewijzigd));
            GewijzigdDoorUserId = String(nameof(GewijzigdDoorUserId), 8);
            KortingsCategorieId = Integer(nameof(KortingsCategorieId));
            ResourceTextId = Integer(nameof(ResourceTextId));
            BerAfdeling = String(nameof(BerAfdeling), 20);
            BerFact = String(nameof(BerFact), 20);
            MaxUseCount = Integer(nameof(MaxUseCount));
        }

        public override void InitIndexes()
        {
            _Id = Index().I(Id);
            // Lets a code be found by its 20-character text rather than by Id.
            _KortingsCode = Index().I(KortingsCode);
        }
    }

}
