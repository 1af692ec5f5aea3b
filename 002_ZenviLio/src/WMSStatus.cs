/*
 * Describes the WMSStatus table: a long ID that GetPrimaryKey returns as the only key column, a
 * one-character Zone, three integer counts, and non-unique B-tree indexes on ID and on Zone.
 */
using System;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
    public class WMSStatus : Table<WMSStatus>
    {
        public WMSStatus()
        {
            Name = "WMSStatus";
        }

        public FieldLong      ID;
        public FieldString    Zone;
        public FieldInteger   AantalKratten;
        public FieldInteger   AantalWaterPicks;
        public FieldInteger   AantalVerdeelControles;

        /// <summary>
        /// Builds a new one-element array on each call, holding only the ID field.
        /// </summary>
        public override Field[] GetPrimaryKey()
            => new Field[] { this.ID };

        public override void InitFields()
        {
            ID                     = Long       ("ID"                     , null, 303     );
            Zone                   = String     ("Zone"                   , length: 1     );
            AantalKratten          = Integer    ("AantalKratten"          );
            AantalWaterPicks       = Integer    ("AantalWaterPicks"       );
            AantalVerdeelControles = Integer    ("AantalVerdeelControles" );
        }

        public IndexBTree _ID, _Zone;

        public override void InitIndexes()
        {
            // The index is declared non-unique, so it does not itself reject duplicate IDs, even
            // though ID is the primary key.
            _ID = Index("ID", unique: false)._(this.ID);

            _Zone = Index("Zone", unique: false)._(this.Zone);
        }
    }
}
