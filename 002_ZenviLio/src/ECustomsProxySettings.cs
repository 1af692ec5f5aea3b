/*
 * Sets up the ECustomsProxySettings table, keyed and indexed on ID, with each row holding
 * connection, login and mailbox settings. InitFields must assign the columns before InitRelations
 * and InitIndexes read them. The only relation links to InklaringsAgent by ECustomsProxyTypeId
 * rather than by ID, so the agents reached from a settings row depend on its type, not on which
 * row it is.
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
    public class ECustomsProxySettings : Table<ECustomsProxySettings> {
        
        /// <summary>
        /// Private, so only code inside this class reaches it by name; InitRelations sets it.
        /// </summary>
        private Relation InklaringsAgents;
        
        public FieldLong ID;
        
        public FieldShort ECustomsProxyTypeId;
        
        public FieldString Client;
        
        public FieldString BaseUrl;
        
        public FieldString UserName;
        
        public FieldString Password;
        
        public FieldString ProfielCode;
        
        public FieldString BaseUrlVervolgProxy;
        
        public FieldString UserNameVervolgProxy;
        
        public FieldString PasswordVervolgProxy;
        
        public FieldBoolean TestOmgeving;
        
        public FieldString BijlagenEmailAdres;
        
        public FieldString PopServerOphalenDocumenten;
        
        public FieldString PopServerGebruikersnaam;
        
        public FieldString PopServerWachtwoord;
        
        public FieldBoolean PopServerSSL;
        
        public FieldShort ProxyVersie;
        
        public FieldString ClientSecret;
        
        public IndexBTree _ID;
        
        public IndexBTree _ECustomsProxyTypeId;
        
        public ECustomsProxySettings() {
            this.Name = "ECustomsProxySettings";
        }
        
        public override Field[] GetPrimaryKey() {
            return new Field[] {
                    this.ID};
        }
        
        public override void InitFields() {
            this.ID = this.Long("ID", null, 230);
            this.ECustomsProxyTypeId = this.Short("ECustomsProxyTypeId", null);
            this.Client = this.String("Client", 50, null);
            this.BaseUrl = this.String("BaseUrl", 150, null);
            this.UserName = this.String("UserName", 50, null);
            this.Password = this.String("Password", 50, null);
            this.ProfielCode = this.String("ProfielCode", 50, null);
            this.BaseUrlVervolgProxy = this.String("BaseUrlVervolgProxy", 150, null);
            this.UserNameVervolgProxy = this.String("UserNameVervolgProxy", 50, null);
            this.PasswordVervolgProxy = this.String("PasswordVervolgProxy", 50, null);
            this.TestOmgeving = this.Boolean("TestOmgeving", null);
            this.BijlagenEmailAdres = this.String("BijlagenEmailAdres", 80, null);
            this.PopServerOphalenDocumenten = this.String("PopServerOphalenDocumenten", 100, null);
            this.PopServerGebruikersnaam = this.String("PopServerGebruikersnaam", 100, null);
            this.PopServerWachtwoord = this.String("PopServerWachtwoord", 100, null);
            this.PopServerSSL = this.Boolean("PopServerSSL", null);
            this.ProxyVersie = this.Short("ProxyVersie", null);
            this.ClientSecret = this.String("ClientSecret", 100, null);
        }
        
        public override void InitRelations() {
            // Both sides use ECustomsProxyTypeId. Two settings rows with the same type id, say 3,
            // relate to exactly the same InklaringsAgent rows, and a row whose type no agent
            // carries relates to none.
            this.InklaringsAgents = this.RelationToMany<InklaringsAgent>("InklaringsAgents")
                    .WithSourceKeys(this.ECustomsProxyTypeId)
                    .WithTargetKeys((r) => r.ECustomsProxyTypeId);
        }
        
        public override void InitIndexes() {
            // ID is already the primary key; this index gives a named lookup on the same single
            // column.
            this._ID = this.Index("ID")
                        ._(this.ID, Direction.Ascending);
            // This index covers the relation's source key, so settings rows can be looked up by
            // type id.
            this._ECustomsProxyTypeId = this.Index("ECustomsProxyTypeId")
                        ._(this.ECustomsProxyTypeId, Direction.Ascending);
        }
    }
}
