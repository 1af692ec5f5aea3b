/*
 * Maps a configuration row onto typed properties and offers seeks on two orders, primarykey and
 * ClientId. String columns, including ConfigurationJson, are read with FieldGetC; Id and Revision
 * use FieldGetLI, and LastPublishedUtc uses FieldGetTS. All writes pass through FieldPut. Each
 * seek sets its order with SetOrderFast first and returns only the SeekIgnoreNullValues result.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ShopifyAppConfiguration : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ShopifyAppConfiguration() : base(null) { }
        public ShopifyAppConfiguration(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        public string AppName
        {
            get { return FieldGetC("AppName"); }
            set { FieldPut("AppName", value); }
        }
        public string ClientId
        {
            get { return FieldGetC("ClientId"); }
            set { FieldPut("ClientId", value); }
        }
        public string DashboardUrl
        {
            get { return FieldGetC("DashboardUrl"); }
            set { FieldPut("DashboardUrl", value); }
        }
        public string PrivacyUrl
        {
            get { return FieldGetC("PrivacyUrl"); }
            set { FieldPut("PrivacyUrl", value); }
        }
        /// <summary>
        /// ConfigurationJson is stored and returned as a raw string; no parsing or validation
        /// happens in this class.
        /// </summary>
        public string ConfigurationJson
        {
            get { return FieldGetC("ConfigurationJson"); }
            set { FieldPut("ConfigurationJson", value); }
        }
        public DateTime LastPublishedUtc
        {
            get { return FieldGetTS("LastPublishedUtc"); }
            set { FieldPut("LastPublishedUtc", value); }
        }
        /// <summary>
        /// Revision is a plain long column; nothing here increments or compares it when other
        /// fields change.
        /// </summary>
        public long Revision
        {
            get { return FieldGetLI("Revision"); }
            set { FieldPut("Revision", value); }
        }
        public bool SetOrderFast_primarykey() { return SetOrderFast("primarykey"); }
        public bool SetOrderFast_ClientId() { return SetOrderFast("ClientId"); }
        public bool Seek_primarykey(object id) { SetOrderFast("primarykey"); return SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// The ClientId order takes one key part, passed under the lower-case name clientid.
        /// </summary>
        public bool Seek_ClientId(SeekString clientid) { SetOrderFast("ClientId"); return SeekIgnoreNullValues("clientid", clientid); }
    }
}
