/*
 * Presents 43 fields of one table as properties: WEBBETID and TYPE as shorts, TEST as a bool, and
 * the other forty as strings. Thirty-eight of the strings read through FieldGetC and two through
 * FieldGetMemo. Every setter writes through FieldPut, with the two shorts widened to int first.
 * Many properties share a name prefix and sit next to each other, but each maps one-to-one to the
 * field of the same name. Rows are located only through the WEBBETID order.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Betalingstypen tbv internet.
    /// </summary>
    public class WEBBETAALTYPE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WEBBETAALTYPE() : base(null) { }

        public WEBBETAALTYPE(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// WEBBETID is the key of the only order this class selects. As a short it ranges from
        /// -32768 to 32767, and the setter widens it to int without loss.
        /// </summary>
        public short WEBBETID
        {
            get { return FieldGetSI("WEBBETID"); }
            set { FieldPut("WEBBETID", (int)value); }
        }

        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public string VENDORNAME
        {
            get { return FieldGetC("VENDORNAME"); }
            set { FieldPut("VENDORNAME", value); }
        }

        /// <summary>
        /// TYPE is a short here and reads through FieldGetSI, whereas WCFTEST declares its TYPE as
        /// an int read through FieldGetI.
        /// </summary>
        public short TYPE
        {
            get { return FieldGetSI("TYPE"); }
            set { FieldPut("TYPE", (int)value); }
        }

        public string BEDRNAAM
        {
            get { return FieldGetC("BEDRNAAM"); }
            set { FieldPut("BEDRNAAM", value); }
        }

        public string AFZENDER
        {
            get { return FieldGetC("AFZENDER"); }
            set { FieldPut("AFZENDER", value); }
        }

        public string RETURNURL
        {
            get { return FieldGetC("RETURNURL"); }
            set { FieldPut("RETURNURL", value); }
        }

        public string RESPONSEURL
        {
            get { return FieldGetC("RESPONSEURL"); }
            set { FieldPut("RESPONSEURL", value); }
        }

        /// <summary>
        /// TEST is the only boolean in this class. It is read with FieldGetL and written as a bool.
        /// </summary>
        public bool TEST
        {
            get { return FieldGetL("TEST"); }
            set { FieldPut("TEST", value); }
        }

        /// <summary>
        /// Each getter and setter repeats the field name as its own string literal. Both literals
        /// must change together, or reads and writes would reach different fields.
        /// </summary>
        public string MERCHANT
        {
            get { return FieldGetC("MERCHANT"); }
            set { FieldPut("MERCHANT", value); }
        }

        public string SECRET
        {
            get { return FieldGetC("SECRET"); }
            set { FieldPut("SECRET", value); }
        }

        public string VERSIE
        {
            get { return FieldGetC("VERSIE"); }
            set { FieldPut("VERSIE", value); }
        }

        public string PREFIX
        {
            get { return FieldGetC("PREFIX"); }
            set { FieldPut("PREFIX", value); }
        }

        public string KEYVERSIE
        {
            get { return FieldGetC("KEYVERSIE"); }
            set { FieldPut("KEYVERSIE", value); }
        }

        public string PAYSQUSER
        {
            get { return FieldGetC("PAYSQUSER"); }
            set { FieldPut("PAYSQUSER", value); }
        }

        public string PAYSQPASS
        {
            get { return FieldGetC("PAYSQPASS"); }
            set { FieldPut("PAYSQPASS", value); }
        }

        public string PAYSQENTIT
        {
            get { return FieldGetC("PAYSQENTIT"); }
            set { FieldPut("PAYSQENTIT", value); }
        }

        public string ONPAYGATEWAYID
        {
            get { return FieldGetC("ONPAYGATEWAYID"); }
            set { FieldPut("ONPAYGATEWAYID", value); }
        }

        /// <summary>
        /// This is one of the two string properties here that read through FieldGetMemo rather than
        /// FieldGetC. The setter uses the same FieldPut call as the others.
        /// </summary>
        public string ONPAYSECRET
        {
            get { return FieldGetMemo("ONPAYSECRET"); }
            set { FieldPut("ONPAYSECRET", value); }
        }

        public string SAFERPAYCUSTOMERID
        {
            get { return FieldGetC("SAFERPAYCUSTOMERID"); }
            set { FieldPut("SAFERPAYCUSTOMERID", value); }
        }

        public string SAFERPAYTERMINALID
        {
            get { return FieldGetC("SAFERPAYTERMINALID"); }
            set { FieldPut("SAFERPAYTERMINALID", value); }
        }

        public string SAFERPAYSPECVERSION
        {
            get { return FieldGetC("SAFERPAYSPECVERSION"); }
            set { FieldPut("SAFERPAYSPECVERSION", value); }
        }

        /// <summary>
        /// This is the second FieldGetMemo property, while its neighbours with the same prefix read
        /// through FieldGetC.
        /// </summary>
        public string SAFERPAYFAILURL
        {
            get { return FieldGetMemo("SAFERPAYFAILURL"); }
            set { FieldPut("SAFERPAYFAILURL", value); }
        }

        public string SAFERPAYJSONAPIUSER
        {
            get { return FieldGetC("SAFERPAYJSONAPIUSER"); }
            set { FieldPut("SAFERPAYJSONAPIUSER", value); }
        }

        public string SAFERPAYJSONAPIPASS
        {
            get { return FieldGetC("SAFERPAYJSONAPIPASS"); }
            set { FieldPut("SAFERPAYJSONAPIPASS", value); }
        }

        public string TAPUSERNAME
        {
            get { return FieldGetC("TAPUSERNAME"); }
            set { FieldPut("TAPUSERNAME", value); }
        }

        public string APIKEY
        {
            get { return FieldGetC("APIKEY"); }
            set { FieldPut("APIKEY", value); }
        }

        public string PAYMENTURL
        {
            get { return FieldGetC("PAYMENTURL"); }
            set { FieldPut("PAYMENTURL", value); }
        }

        public string ADYENMERCHANT
        {
            get { return FieldGetC("ADYENMERCHANT"); }
            set { FieldPut("ADYENMERCHANT", value); }
        }

        public string ADYENBASICAUTHUSER
        {
            get { return FieldGetC("ADYENBASICAUTHUSER"); }
            set { FieldPut("ADYENBASICAUTHUSER", value); }
        }

        public string ADYENBASICAUTHPASS
        {
            get { return FieldGetC("ADYENBASICAUTHPASS"); }
            set { FieldPut("ADYENBASICAUTHPASS", value); }
        }

        public string EWAYAPIKEY
        {
            get { return FieldGetC("EWAYAPIKEY"); }
            set { FieldPut("EWAYAPIKEY", value); }
        }

        public string EWAYPASS
        {
            get { return FieldGetC("EWAYPASS"); }
            set { FieldPut("EWAYPASS", value); }
        }

        public string MELFORDIPADDRESS
        {
            get { return FieldGetC("MELFORDIPADDRESS"); }
            set { FieldPut("MELFORDIPADDRESS", value); }
        }

        public string MELFORDKIOSKNAME
        {
            get { return FieldGetC("MELFORDKIOSKNAME"); }
            set { FieldPut("MELFORDKIOSKNAME", value); }
        }

        public string MELFORDPASSWORD
        {
            get { return FieldGetC("MELFORDPASSWORD"); }
            set { FieldPut("MELFORDPASSWORD", value); }
        }

        public string HSBCSITENAME
        {
            get { return FieldGetC("HSBCSITENAME"); }
            set { FieldPut("HSBCSITENAME", value); }
        }

        public string HSBCREALMID
        {
            get { return FieldGetC("HSBCREALMID"); }
            set { FieldPut("HSBCREALMID", value); }
        }

        public string HSBCMEMBERID
        {
            get { return FieldGetC("HSBCMEMBERID"); }
            set { FieldPut("HSBCMEMBERID", value); }
        }

        public string HSBCSORTCODE
        {
            get { return FieldGetC("HSBCSORTCODE"); }
            set { FieldPut("HSBCSORTCODE", value); }
        }

        public string HSBCACCOUNTNO
        {
            get { return FieldGetC("HSBCACCOUNTNO"); }
            set { FieldPut("HSBCACCOUNTNO", value); }
        }

        /// <summary>
        /// USERNAME and CLIENTID carry no prefix and follow the prefixed blocks. Each maps straight
        /// to the field of its own name.
        /// </summary>
        public string USERNAME
        {
            get { return FieldGetC("USERNAME"); }
            set { FieldPut("USERNAME", value); }
        }

        public string CLIENTID
        {
            get { return FieldGetC("CLIENTID"); }
            set { FieldPut("CLIENTID", value); }
        }

        public bool SetOrderFast_WEBBETID() => SetOrderFast("WEBBETID");

        /// <summary>
        /// The short is boxed as a short, not an int, so the key keeps its declared type. For
        /// example, Seek_WEBBETID(3) sends { "webbetid", (short)3 }.
        /// </summary>
        public bool Seek_WEBBETID(short webbetid)
        {
            SetOrderFast("WEBBETID");
            return SeekIgnoreNullValues(new object[] { "webbetid", webbetid });
        }
    }
}
