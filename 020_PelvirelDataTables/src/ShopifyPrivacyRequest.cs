/*
 * Exposes a request row with ids, timestamps, a status and handling details as typed properties,
 * plus seeks on three orders: primarykey, Delivery and Work. Reads use FieldGetLI for Id and
 * ShopId, FieldGetSI for RequestType and Status, FieldGetTS for the three UTC timestamps and
 * FieldGetC for the rest. Every write uses FieldPut. Each seek selects its order through
 * SetOrderFast, discards that result and returns what SeekIgnoreNullValues reports.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ShopifyPrivacyRequest : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ShopifyPrivacyRequest() : base(null) { }
        public ShopifyPrivacyRequest(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        public string AppId
        {
            get { return FieldGetC("AppId"); }
            set { FieldPut("AppId", value); }
        }
        public string WebhookId
        {
            get { return FieldGetC("WebhookId"); }
            set { FieldPut("WebhookId", value); }
        }
        public long ShopId
        {
            get { return FieldGetLI("ShopId"); }
            set { FieldPut("ShopId", value); }
        }
        public string ShopDomain
        {
            get { return FieldGetC("ShopDomain"); }
            set { FieldPut("ShopDomain", value); }
        }
        public string LeverancierCode
        {
            get { return FieldGetC("LeverancierCode"); }
            set { FieldPut("LeverancierCode", value); }
        }
        /// <summary>
        /// RequestType and Status are shorts whose meanings are not defined in this class; they are
        /// passed to FieldPut exactly as assigned.
        /// </summary>
        public short RequestType
        {
            get { return FieldGetSI("RequestType"); }
            set { FieldPut("RequestType", value); }
        }
        public DateTime ReceivedAtUtc
        {
            get { return FieldGetTS("ReceivedAtUtc"); }
            set { FieldPut("ReceivedAtUtc", value); }
        }
        public DateTime DueAtUtc
        {
            get { return FieldGetTS("DueAtUtc"); }
            set { FieldPut("DueAtUtc", value); }
        }
        public short Status
        {
            get { return FieldGetSI("Status"); }
            set { FieldPut("Status", value); }
        }
        public string PayloadJson
        {
            get { return FieldGetC("PayloadJson"); }
            set { FieldPut("PayloadJson", value); }
        }
        /// <summary>
        /// HandledAtUtc, HandledBy, HandlingNote and LastError are independent columns; setting one
        /// does not touch the others or Status.
        /// </summary>
        public DateTime HandledAtUtc
        {
            get { return FieldGetTS("HandledAtUtc"); }
            set { FieldPut("HandledAtUtc", value); }
        }
        public string HandledBy
        {
            get { return FieldGetC("HandledBy"); }
            set { FieldPut("HandledBy", value); }
        }
        public string HandlingNote
        {
            get { return FieldGetC("HandlingNote"); }
            set { FieldPut("HandlingNote", value); }
        }
        public string LastError
        {
            get { return FieldGetC("LastError"); }
            set { FieldPut("LastError", value); }
        }
        public bool SetOrderFast_primarykey() { return SetOrderFast("primarykey"); }
        public bool SetOrderFast_Delivery() { return SetOrderFast("Delivery"); }
        public bool SetOrderFast_Work() { return SetOrderFast("Work"); }
        public bool Seek_primarykey(object id) { SetOrderFast("primarykey"); return SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// The Delivery order keys on appid then webhookid. Seek_Delivery(a, w) passes both, while
        /// Seek_Delivery(a) passes webhookid as null.
        /// </summary>
        public bool Seek_Delivery(SeekString appid, SeekString? webhookid = null) { SetOrderFast("Delivery"); return SeekIgnoreNullValues("appid", appid, "webhookid", webhookid); }
        /// <summary>
        /// The Work order keys on status then dueatutc: status is a required short, and dueatutc is
        /// a nullable DateTime that defaults to null.
        /// </summary>
        public bool Seek_Work(short status, DateTime? dueatutc = null) { SetOrderFast("Work"); return SeekIgnoreNullValues("status", status, "dueatutc", dueatutc); }
    }
}
