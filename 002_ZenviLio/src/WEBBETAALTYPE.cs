/*
 * Defines the WEBBETAALTYPE table schema on top of Pelvirel.Data.Meta.Table. The constructor sets
 * the table name. InitFields creates one column object per public field through the base class
 * factory methods, and InitIndexes builds a single B-tree index over WEBBETID. InitIndexes reads
 * the WEBBETID reference that InitFields assigns, so it works only after InitFields has run. Of
 * the 43 columns, two are shorts, one is a boolean, two are memos and the rest are strings, many
 * grouped by a name prefix such as SAFERPAY, ADYEN, MELFORD or HSBC.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    /// <summary>
    /// Every public field stays null until InitFields assigns it, because the constructor sets only
    /// Name, so column access needs an instance whose InitFields has run.
    /// </summary>
    public class WEBBETAALTYPE : Pelvirel.Data.Meta.Table
    {
        /// <summary>
        /// This is the only column that InitIndexes puts into an index, through _WEBBETID.
        /// </summary>
        public Pelvirel.Data.Meta.FieldShort WEBBETID;
        public Pelvirel.Data.Meta.FieldString TEXT;
        public Pelvirel.Data.Meta.FieldString VENDORNAME;
        public Pelvirel.Data.Meta.FieldShort TYPE;
        public Pelvirel.Data.Meta.FieldString BEDRNAAM;
        public Pelvirel.Data.Meta.FieldString AFZENDER;
        public Pelvirel.Data.Meta.FieldString RETURNURL;
        public Pelvirel.Data.Meta.FieldString RESPONSEURL;
        public Pelvirel.Data.Meta.FieldBoolean TEST;
        public Pelvirel.Data.Meta.FieldString MERCHANT;
        public Pelvirel.Data.Meta.FieldString SECRET;
        public Pelvirel.Data.Meta.FieldString VERSIE;
        public Pelvirel.Data.Meta.FieldString PREFIX;
        public Pelvirel.Data.Meta.FieldString KEYVERSIE;
        public Pelvirel.Data.Meta.FieldString PAYSQUSER;
        public Pelvirel.Data.Meta.FieldString PAYSQPASS;
        public Pelvirel.Data.Meta.FieldString PAYSQENTIT;
        public Pelvirel.Data.Meta.FieldString ONPAYGATEWAYID;
        public Pelvirel.Data.Meta.FieldMemo ONPAYSECRET;
        public Pelvirel.Data.Meta.FieldString SAFERPAYCUSTOMERID;
        public Pelvirel.Data.Meta.FieldString SAFERPAYTERMINALID;
        public Pelvirel.Data.Meta.FieldString SAFERPAYSPECVERSION;
        public Pelvirel.Data.Meta.FieldMemo SAFERPAYFAILURL;
        public Pelvirel.Data.Meta.FieldString SAFERPAYJSONAPIUSER;
        public Pelvirel.Data.Meta.FieldString SAFERPAYJSONAPIPASS;
        public Pelvirel.Data.Meta.FieldString TAPUSERNAME;
        public Pelvirel.Data.Meta.FieldString APIKEY;
        public Pelvirel.Data.Meta.FieldString PAYMENTURL;
        public Pelvirel.Data.Meta.FieldString ADYENMERCHANT;
        public Pelvirel.Data.Meta.FieldString ADYENBASICAUTHUSER;
        public Pelvirel.Data.Meta.FieldString ADYENBASICAUTHPASS;
        public Pelvirel.Data.Meta.FieldString EWAYAPIKEY;
        public Pelvirel.Data.Meta.FieldString EWAYPASS;
        public Pelvirel.Data.Meta.FieldString MELFORDIPADDRESS;
        public Pelvirel.Data.Meta.FieldString MELFORDKIOSKNAME;
        public Pelvirel.Data.Meta.FieldString MELFORDPASSWORD;
        public Pelvirel.Data.Meta.FieldString HSBCSITENAME;
        public Pelvirel.Data.Meta.FieldString HSBCREALMID;
        public Pelvirel.Data.Meta.FieldString HSBCMEMBERID;
        public Pelvirel.Data.Meta.FieldString HSBCSORTCODE;
        public Pelvirel.Data.Meta.FieldString HSBCACCOUNTNO;
        public Pelvirel.Data.Meta.FieldString USERNAME;
        public Pelvirel.Data.Meta.FieldString CLIENTID;
        public Pelvirel.Data.Meta.IndexBTree _WEBBETID;
        public WEBBETAALTYPE() { Name = "WEBBETAALTYPE"; }
        public override void InitFields()
        {
            // The string passed to each factory is the column name and matches the C# field name
            // exactly; renaming a field without changing its string leaves the column name as it
            // was.
            WEBBETID = Short("WEBBETID", null, null);
            TEXT = String("TEXT", 25, null, null);
            VENDORNAME = String("VENDORNAME", 25, null, null);
            TYPE = Short("TYPE", null, null);
            BEDRNAAM = String("BEDRNAAM", 35, null, null);
            AFZENDER = String("AFZENDER", 80, null, null);
            // RETURNURL, RESPONSEURL and PAYMENTURL get 250 and APIKEY and EWAYAPIKEY get 256, the
            // largest numbers given to any String column here, while SAFERPAYSPECVERSION at 5 and
            // SAFERPAYCUSTOMERID at 6 get the smallest.
            RETURNURL = String("RETURNURL", 250, null, null);
            RESPONSEURL = String("RESPONSEURL", 250, null, null);
            TEST = Boolean("TEST", null, null);
            MERCHANT = String("MERCHANT", 25, null, null);
            SECRET = String("SECRET", 50, null, null);
            VERSIE = String("VERSIE", 10, null, null);
            PREFIX = String("PREFIX", 10, null, null);
            KEYVERSIE = String("KEYVERSIE", 10, null, null);
            PAYSQUSER = String("PAYSQUSER", 35, null, null);
            PAYSQPASS = String("PAYSQPASS", 15, null, null);
            PAYSQENTIT = String("PAYSQENTIT", 35, null, null);
            ONPAYGATEWAYID = String("ONPAYGATEWAYID", 12, null, null);
            // ONPAYSECRET and SAFERPAYFAILURL are Memo columns, created without the numeric
            // argument that every String call in this method passes.
            ONPAYSECRET = Memo("ONPAYSECRET", null, null);
            SAFERPAYCUSTOMERID = String("SAFERPAYCUSTOMERID", 6, null, null);
            SAFERPAYTERMINALID = String("SAFERPAYTERMINALID", 8, null, null);
            SAFERPAYSPECVERSION = String("SAFERPAYSPECVERSION", 5, null, null);
            SAFERPAYFAILURL = Memo("SAFERPAYFAILURL", null, null);
            SAFERPAYJSONAPIUSER = String("SAFERPAYJSONAPIUSER", 25, null, null);
            SAFERPAYJSONAPIPASS = String("SAFERPAYJSONAPIPASS", 25, null, null);
            TAPUSERNAME = String("TAPUSERNAME", 25, null, null);
            APIKEY = String("APIKEY", 256, null, null);
            PAYMENTURL = String("PAYMENTURL", 250, null, null);
            ADYENMERCHANT = String("ADYENMERCHANT", 50, null, null);
            ADYENBASICAUTHUSER = String("ADYENBASICAUTHUSER", 50, null, null);
            ADYENBASICAUTHPASS = String("ADYENBASICAUTHPASS", 50, null, null);
            EWAYAPIKEY = String("EWAYAPIKEY", 256, null, null);
            EWAYPASS = String("EWAYPASS", 50, null, null);
            MELFORDIPADDRESS = String("MELFORDIPADDRESS", 50, null, null);
            MELFORDKIOSKNAME = String("MELFORDKIOSKNAME", 20, null, null);
            MELFORDPASSWORD = String("MELFORDPASSWORD", 20, null, null);
            HSBCSITENAME = String("HSBCSITENAME", 50, null, null);
            HSBCREALMID = String("HSBCREALMID", 50, null, null);
            HSBCMEMBERID = String("HSBCMEMBERID", 50, null, null);
            HSBCSORTCODE = String("HSBCSORTCODE", 50, null, null);
            HSBCACCOUNTNO = String("HSBCACCOUNTNO", 50, null, null);
            USERNAME = String("USERNAME", 50, null, null);
            CLIENTID = String("CLIENTID", 50, null, null);
        }
        public override void InitIndexes()
        {
            // This index has one part, so rows are ordered by WEBBETID alone; it needs the
            // WEBBETID set in InitFields.
            _WEBBETID = Index("WEBBETID")._(WEBBETID);
        }
    }
}
