/*
 * Wraps a DbTable of mail server settings rows keyed by an integer EmailSettingsID. Each row holds
 * two sets of server, port, SSL and TLS columns, one without a prefix and one prefixed SMTP, plus
 * user, login type and description columns and BasicPassword and Xoath2RefreshToken text columns.
 * Ports are shorts, flags are bools, and all text is read with FieldGetC. The single order and the
 * single seek are on EmailSettingsID.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EmailSettings : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EmailSettings() : base(null) { }
        public EmailSettings(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public int EmailSettingsID
        {
            get => FieldGetI("EmailSettingsID"); 
            set => FieldPut("EmailSettingsID", value);
        }

        public string Server
        {
            get => FieldGetC("Server"); 
            set => FieldPut("Server", value);
        }

        public short Port
        {
            // Port and SMTPPort are shorts read with FieldGetSI, so each holds values from -32768
            // to 32767.
            get => FieldGetSI("Port"); 
            set => FieldPut("Port", value);
        }

        public bool SSL
        {
            get => FieldGetL("SSL"); 
            set => FieldPut("SSL", value);
        }

        public bool TLS
        {
            get => FieldGetL("TLS"); 
            set => FieldPut("TLS", value);
        }

        public string User
        {
            get => FieldGetC("User"); 
            set => FieldPut("User", value);
        }

        public string BasicPassword
        {
            get => FieldGetC("BasicPassword"); 
            set => FieldPut("BasicPassword", value);
        }

        public string Xoath2RefreshToken
        {
            get => FieldGetC("Xoath2RefreshToken"); 
            set => FieldPut("Xoath2RefreshToken", value);
        }

        public short LoginType
        {
            // LoginType is a short that is only read and written here, with no branching on its
            // value.
            get => FieldGetSI("LoginType"); 
            set => FieldPut("LoginType", value);
        }

        public string Omschrijving
        {
            get => FieldGetC("Omschrijving"); 
            set => FieldPut("Omschrijving", value);
        }

        public string SMTPServer
        {
            get => FieldGetC("SMTPServer"); 
            set => FieldPut("SMTPServer", value);
        }

        public short SMTPPort
        {
            get => FieldGetSI("SMTPPort"); 
            set => FieldPut("SMTPPort", value);
        }

        public bool SMTPSSL
        {
            get => FieldGetL("SMTPSSL"); 
            set => FieldPut("SMTPSSL", value);
        }

        public bool SMTPTLS
        {
            get => FieldGetL("SMTPTLS"); 
            set => FieldPut("SMTPTLS", value);
        }


        //Convenience functies

        public bool SetOrderFast_EmailSettingsID()
        {
            return SetOrderFast("EmailSettingsID");
        }

        /// <summary>
        /// Seek_EmailSettingsID(1) switches to the EmailSettingsID order and sends
        /// ("emailsettingsid", 1).
        /// </summary>
        public bool Seek_EmailSettingsID(int emailsettingsid)
        {
            SetOrderFast("EmailSettingsID");
            return SeekIgnoreNullValues("emailsettingsid", emailsettingsid);
        }
    }
}
