/*
 * The KortingsCategorie table: an integer Id as primary key, a description and change-tracking
 * columns, with one index on Id.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KortingsCategorie : Table<KortingsCategorie>
    {
        public FieldInteger Id;
        public FieldString Omschrijving;
        public FieldDateTime Creatie;
        public FieldDateTime Gewijzigd;
        /// <summary>
        /// Eight characters, the same length that KortingsCodes uses for its GewijzigdDoorUserId
        /// column.
        /// </summary>
        public FieldString GewijzigdDoorUserId;


        public IndexBTree _Id;

        public KortingsCategorie()
        {
            Name = nameof(KortingsCategorie);
        }

        public override Field[] GetPrimaryKey()
        {
            return [Id];
        }



        public override void InitFields()
        {
            Id = Integer(nameof(Id));
            Omschrijving = String(nameof(Omschrijving), 50);
            Creatie = DateTime(nameof(Creatie));
            Gewijzigd = DateTime(nameof(Gewijzigd));
            GewijzigdDoorUserId = String(nameof(GewijzigdDoorUserId), 8);
        }

        public override void InitIndexes()
        {
            // Covers the same single column as the primary key.
            _Id = Index().I(Id);
        }
    }
}
