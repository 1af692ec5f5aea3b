/*
 * Declares the BANDWMS table: fifteen Short, String and Boolean columns keyed on UID, one UID
 * index, and a one-to-many relation to BandWMSLaan. InitFields must run before InitIndexes and
 * InitRelations, because both pass the field members it assigns. The relation pairs with
 * BandWMSLaan.BandWms, which points back from BandWMSLaan.BandID to UID.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BANDWMS : Table<BANDWMS>
    {
        
        /// <summary>
        /// This relation member is assigned in InitRelations, not InitFields, and stays null until
        /// that runs.
        /// </summary>
        public Relation BandWMSLanen;
        public FieldShort UID;
        public FieldString OMSCHRIJVING;
        public FieldShort LANENLINKS;
        public FieldShort LAANRICHTINGLINKS;
        public FieldShort LANENRECHTS;
        public FieldShort LAANRICHTINGRECHTS;
        public FieldShort BandUitgang;
        public FieldShort BandNummer;
        public FieldShort VolgordeLinks;
        public FieldShort VolgordeRechts;
        /// <summary>
        /// The column name strings passed in InitFields must match the database columns exactly,
        /// including this one's spelling as written.
        /// </summary>
        public FieldBoolean AlleenVoorkeurKlantenLink;
        public FieldBoolean AlleenVoorkeurKlantenRechts;
        public FieldBoolean IsOverflow;
        public FieldBoolean RobotLinks;
        public FieldBoolean RobotRechts;
        
        public IndexBTree _UID;
        
        public BANDWMS()
        {
            this.Name = "BANDWMS";
        }
        
        /// <inheritdoc/>
        public override Field[] GetPrimaryKey()
        {
            // UID alone forms the key. Because it is a Short, key values must fit in 16 bits.
            return new Field[] {
                    UID};
        }

        
        public override void InitFields()
        {
            UID = this.Short("UID");
            OMSCHRIJVING = this.String("OMSCHRIJVING", 30);
            LANENLINKS = this.Short("LANENLINKS");
            LAANRICHTINGLINKS = this.Short("LAANRICHTINGLINKS");
            LANENRECHTS = this.Short("LANENRECHTS");
            LAANRICHTINGRECHTS = this.Short("LAANRICHTINGRECHTS");
            BandUitgang = this.Short("BandUitgang");
            BandNummer = this.Short("BandNummer");
            VolgordeLinks = this.Short("VolgordeLinks");
            VolgordeRechts = this.Short("VolgordeRechts");
            AlleenVoorkeurKlantenLink = this.Boolean("AlleenVoorkeurKlantenLink");
            AlleenVoorkeurKlantenRechts = this.Boolean("AlleenVoorkeurKlantenRechts");
            IsOverflow = this.Boolean("IsOverflow");
            RobotLinks = this.Boolean("RobotLinks");
            RobotRechts = this.Boolean("RobotRechts");
        }
        
        public override void InitIndexes()
        {
            _UID = this.Index("UID").
                _(UID);
        }

        public override void InitRelations()
        {
            // This is a to-many relation: it covers every BandWMSLaan row whose BandID equals this
            // row's UID.
            BandWMSLanen = this.RelationToMany<BandWMSLaan>("BandWMSLanen").
                WithSourceKeys(UID).
                WithTargetKeys(b => b.BandID);
        }
    }
}
