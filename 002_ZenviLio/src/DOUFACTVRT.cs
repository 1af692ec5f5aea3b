/*
 * Sets up the DOUFACTVRT table. InitFields creates the columns that GetPrimaryKey, InitRelations
 * and InitIndexes later read, so those members are null until InitFields has run. A row is keyed
 * by DEBNR, ORDNR and VRTNR together, and the DEBORDVRT index repeats that key in the same order.
 * InklaringsAgentId is the only column tied to another table, through a private to-one relation to
 * InklaringsAgent.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Linq;
using System;
using System.Linq;
using System.Linq.Expressions;
using Attribute = Pelvirel.Data.Meta.AttributeAttribute;

namespace ZenviLio {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pelvirel", "10000")]
    public class DOUFACTVRT : Table<DOUFACTVRT> {
        
        /// <summary>
        /// Joins InklaringsAgentId to the agent's ID, the key of InklaringsAgent.
        /// </summary>
        private Relation InklaringsAgent;
        
        public FieldString DEBNR;
        
        public FieldString ORDNR;
        
        public FieldInteger VRTNR;
        
        public FieldString OMSCH;
        
        public FieldInteger TRANSPID;
        
        public FieldString TRANSPTR;
        
        public FieldString Kenteken;
        
        public FieldString VoertuigNrPDA;
        
        public FieldBoolean Klaargemeld;
        
        public FieldString KlaargemeldUser;
        
        public FieldDateTime KlaargemeldDateTime;
        
        public FieldString ZendingNummer;
        
        public FieldString TrailerNummer;
        
        public FieldString BookingsReference;
        
        public FieldString Referentienummer;
        
        public FieldString GoederenLocatie;
        
        public FieldString FactuurNummer;
        
        public FieldInteger AantalKarren;
        
        public FieldLong InklaringsAgentId;
        
        /// <summary>
        /// VolgNr is a separate long column from VRTNR; it is not part of the primary key or of any
        /// index here.
        /// </summary>
        public FieldLong VolgNr;
        
        public FieldInteger HoogsteFactuurVolgorde;
        
        public FieldString TransporterLandCodeOverride;
        
        public IndexBTree _DEBNRORDNR;
        
        public IndexBTree _DEBORDVRT;
        
        public IndexBTree _VOERTUIGNRPDA;
        
        public DOUFACTVRT() {
            this.Name = "DOUFACTVRT";
        }
        
        /// <summary>
        /// The key is the three-column tuple, so one DEBNR and ORDNR pair can hold several rows
        /// that differ only in VRTNR, for example VRTNR 1 and 2 under the same order.
        /// </summary>
        public override Field[] GetPrimaryKey() {
            return new Field[] {
                    this.DEBNR,
                    this.ORDNR,
                    this.VRTNR};
        }
        
        public override void InitRelations() {
            // This reads InklaringsAgentId, so it relies on InitFields having assigned it. The
            // result is kept only in the private InklaringsAgent field.
            this.InklaringsAgent = this.RelationToOne<InklaringsAgent>("InklaringsAgent").WithSourceKeys(this.InklaringsAgentId).
                WithTargetKeys((r) => r.ID);
        }
        
        public override void InitFields() {
            this.DEBNR = this.String("DEBNR", 6, null);
            this.ORDNR = this.String("ORDNR", 10, null);
            this.VRTNR = this.Integer("VRTNR", null);
            this.OMSCH = this.String("OMSCH", 50, null);
            this.TRANSPID = this.Integer("TRANSPID", null);
            this.TRANSPTR = this.String("TRANSPTR", 6, null);
            this.Kenteken = this.String("Kenteken", 20, null);
            this.VoertuigNrPDA = this.String("VoertuigNrPDA", 10, null);
            this.Klaargemeld = this.Boolean("Klaargemeld", null);
            this.KlaargemeldUser = this.String("KlaargemeldUser", 8, null);
            this.KlaargemeldDateTime = this.DateTime("KlaargemeldDateTime", null);
            this.ZendingNummer = this.String("ZendingNummer", 35, null);
            this.TrailerNummer = this.String("TrailerNummer", 20, null);
            this.BookingsReference = this.String("BookingsReference", 20, null);
            this.Referentienummer = this.String("Referentienummer", 10, null);
            this.GoederenLocatie = this.String("GoederenLocatie", 15, null);
            this.FactuurNummer = this.String("FactuurNummer", 10, null);
            this.AantalKarren = this.Integer("AantalKarren", null);
            this.InklaringsAgentId = this.Long("InklaringsAgentId", null);
            this.VolgNr = this.Long("VolgNr", null);
            this.HoogsteFactuurVolgorde = this.Integer("HoogsteFactuurVolgorde", null);
            this.TransporterLandCodeOverride = this.String("TransporterLandCodeOverride", 6, null);
        }
        
        public override void InitIndexes() {
            // This two-column prefix of the key lets all rows of one DEBNR and ORDNR pair be found
            // without knowing VRTNR.
            this._DEBNRORDNR = this.Index("DEBNRORDNR").
                _(this.DEBNR, Direction.Ascending).
                _(this.ORDNR, Direction.Ascending);
            // Same columns in the same order as the primary key, so it matches a lookup by the
            // full key.
            this._DEBORDVRT = this.Index("DEBORDVRT").
                _(this.DEBNR, Direction.Ascending).
                _(this.ORDNR, Direction.Ascending).
                _(this.VRTNR, Direction.Ascending);
            // VoertuigNrPDA is indexed on its own, so rows can be found by that value whatever
            // their DEBNR or ORDNR.
            this._VOERTUIGNRPDA = this.Index("VOERTUIGNRPDA").
                _(this.VoertuigNrPDA, Direction.Ascending);
        }
    }
}
