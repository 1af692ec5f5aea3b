namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Betalingstypen tbv internet.
    /// </summary>
    public class WEBBETAALTYPE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Typed view over the web payment type table; each record holds the settings of one
        /// payment provider, including credentials read straight from the columns.
        /// </summary>
        public WEBBETAALTYPE() : base(null) { }

        public WEBBETAALTYPE(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// WEBBETID is the key; it is widened to int on write and narrowed to short on read.
        /// </summary>
        public short WEBBETID
        {
            get { return (short)FieldGetSI("WEBBETID"); }
            set { FieldPut("WEBBETID", (int)value); }
        }

        public string TEXT
        {
            get { return (string)FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public string VENDORNAME
        {
            get { return (string)FieldGetC("VENDORNAME"); }
            set { FieldPut("VENDORNAME", value); }
        }

        public short TYPE
        {
            get { return (short)FieldGetSI("TYPE"); }
            set { FieldPut("TYPE", (int)value); }
        }

        public string BEDRNAAM
        {
            get { return (string)FieldGetC("BEDRNAAM"); }
            set { FieldPut("BEDRNAAM", value); }
        }

        public string AFZENDER
        {
            get { return (string)FieldGetC("AFZENDER"); }
            set { FieldPut("AFZENDER", value); }
        }

        public string RETURNURL
        {
            get { return (string)FieldGetC("RETURNURL"); }
            set { FieldPut("RETURNURL", value); }
        }

        public string RESPONSEURL
        {
            get { return (string)FieldGetC("RESPONSEURL"); }
            set { FieldPut("RESPONSEURL", value); }
        }

        public bool TEST
        {
            get { return (bool)FieldGetL("TEST"); }
            set { FieldPut("TEST", value); }
        }

        public string MERCHANT
        {
            get { return (string)FieldGetC("MERCHANT"); }
            set { FieldPut("MERCHANT", value); }
        }

        public string SECRET
        {
            get { return (string)FieldGetC("SECRET"); }
            set { FieldPut("SECRET", value); }
        }

        public string VERSIE
        {
            get { return (string)FieldGetC("VERSIE"); }
            set { FieldPut("VERSIE", value); }
        }

        public string PREFIX
        {
            get { return (string)FieldGetC("PREFIX"); }
            set { FieldPut("PREFIX", value); }
        }

        public string KEYVERSIE
        {
            get { return (string)FieldGetC("KEYVERSIE"); }
            set { FieldPut("KEYVERSIE", value); }
        }

        public string PAYSQUSER
        {
            get { return (string)FieldGetC("PAYSQUSER"); }
            set { FieldPut("PAYSQUSER", value); }
        }

        public string PAYSQPASS
        {
            get { return (string)FieldGetC("PAYSQPASS"); }
            set { FieldPut("PAYSQPASS", value); }
        }

        public string PAYSQENTIT
        {
            get { return (string)FieldGetC("PAYSQENTIT"); }
            set { FieldPut("PAYSQENTIT", value); }
        }

        public string ONPAYGATEWAYID
        {
            get { return (string)FieldGetC("ONPAYGATEWAYID"); }
            set { FieldPut("ONPAYGATEWAYID", value); }
        }

        /// <summary>
        /// ONPAYSECRET is a memo column, unlike the other secret columns, so it uses the memo
        /// getter.
        /// </summary>
        public string ONPAYSECRET
        {
            get { return (string)FieldGetMemo("ONPAYSECRET"); }
            set { FieldPut("ONPAYSECRET", value); }
        }

        public string SAFERPAYCUSTOMERID
        {
            get { return (string)FieldGetC("SAFERPAYCUSTOMERID"); }
            set { FieldPut("SAFERPAYCUSTOMERID", value); }
        }

        public string SAFERPAYTERMINALID
        {
            get { return (string)FieldGetC("SAFERPAYTERMINALID"); }
            set { FieldPut("SAFERPAYTERMINALID", value); }
        }

        public string SAFERPAYSPECVERSION
        {
            get { return (string)FieldGetC("SAFERPAYSPECVERSION"); }
            set { FieldPut("SAFERPAYSPECVERSION", value); }
        }

        /// <summary>
        /// SAFERPAYFAILURL is read as a memo, while RETURNURL and RESPONSEURL are character
        /// columns.
        /// </summary>
        public string SAFERPAYFAILURL
        {
            get { return (string)FieldGetMemo("SAFERPAYFAILURL"); }
            set { FieldPut("SAFERPAYFAILURL", value); }
        }

        public string SAFERPAYJSONAPIUSER
        {
            get { return (string)FieldGetC("SAFERPAYJSONAPIUSER"); }
            set { FieldPut("SAFERPAYJSONAPIUSER", value); }
        }

        public string SAFERPAYJSONAPIPASS
        {
            get { return (string)FieldGetC("SAFERPAYJSONAPIPASS"); }
            set { FieldPut("SAFERPAYJSONAPIPASS", value); }
        }

        public string TAPUSERNAME
        {
            get { return (string)FieldGetC("TAPUSERNAME"); }
            set { FieldPut("TAPUSERNAME", value); }
        }

        public string APIKEY
        {
            get { return (string)FieldGetC("APIKEY"); }
            set { FieldPut("APIKEY", value); }
        }

        public string PAYMENTURL
        {
            get { return (string)FieldGetC("PAYMENTURL"); }
            set { FieldPut("PAYMENTURL", value); }
        }

        public string ADYENMERCHANT
        {
            get { return (string)FieldGetC("ADYENMERCHANT"); }
            set { FieldPut("ADYENMERCHANT", value); }
        }

        public string ADYENBASICAUTHUSER
        {
            get { return (string)FieldGetC("ADYENBASICAUTHUSER"); }
            set { FieldPut("ADYENBASICAUTHUSER", value); }
        }

        public string ADYENBASICAUTHPASS
        {
            get { return (string)FieldGetC("ADYENBASICAUTHPASS"); }
            set { FieldPut("ADYENBASICAUTHPASS", value); }
        }

        public string EWAYAPIKEY
        {
            get { return (string)FieldGetC("EWAYAPIKEY"); }
            set { FieldPut("EWAYAPIKEY", value); }
        }

        public string EWAYPASS
        {
            get { return (string)FieldGetC("EWAYPASS"); }
            set { FieldPut("EWAYPASS", value); }
        }

        public string MELFORDIPADDRESS
        {
            get { return (string)FieldGetC("MELFORDIPADDRESS"); }
            set { FieldPut("MELFORDIPADDRESS", value); }
        }

        public string MELFORDKIOSKNAME
        {
            get { return (string)FieldGetC("MELFORDKIOSKNAME"); }
            set { FieldPut("MELFORDKIOSKNAME", value); }
        }

        public string MELFORDPASSWORD
        {
            get { return (string)FieldGetC("MELFORDPASSWORD"); }
            set { FieldPut("MELFORDPASSWORD", value); }
        }

        public string HSBCSITENAME
        {
            get { return (string)FieldGetC("HSBCSITENAME"); }
            set { FieldPut("HSBCSITENAME", value); }
        }

        public string HSBCREALMID
        {
            get { return (string)FieldGetC("HSBCREALMID"); }
            set { FieldPut("HSBCREALMID", value); }
        }

        public string HSBCMEMBERID
        {
            get { return (string)FieldGetC("HSBCMEMBERID"); }
            set { FieldPut("HSBCMEMBERID", value); }
        }

        public string HSBCSORTCODE
        {
            get { return (string)FieldGetC("HSBCSORTCODE"); }
            set { FieldPut("HSBCSORTCODE", value); }
        }

        public string HSBCACCOUNTNO
        {
            get { return (string)FieldGetC("HSBCACCOUNTNO"); }
            set { FieldPut("HSBCACCOUNTNO", value); }
        }

        public string USERNAME
        {
            get { return (string)FieldGetC("USERNAME"); }
            set { FieldPut("USERNAME", value); }
        }

        public string CLIENTID
        {
            get { return (string)FieldGetC("CLIENTID"); }
            set { FieldPut("CLIENTID", value); }
        }

        public bool SetOrderFast_WEBBETID() => SetOrderFast("WEBBETID");

        /// <summary>
        /// Orders by WEBBETID before seeking; the short key is always included.
        /// </summary>
        public bool Seek_WEBBETID(short webbetid)
        {
            SetOrderFast("WEBBETID");
            return SeekIgnoreNullValues(new object[] { "webbetid", webbetid });
        }
    }
}
