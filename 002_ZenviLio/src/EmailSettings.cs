/*
 * Describes the EmailSettings table, one row per EmailSettingsID. Each row holds a server, port,
 * SSL and TLS flags, the login User and LoginType, BasicPassword and Xoath2RefreshToken, plus a
 * separate SMTP server, port and flags. EmailSettingsID is named as the key twice, by the
 * PrimaryKey argument in InitFields and by GetPrimaryKey.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EmailSettings : Table<EmailSettings>
{
    /// <summary>
    /// Being a const, 2048 is compiled into every place that uses it, including the Length of
    /// Xoath2RefreshToken below, so code in other assemblies that references it must be rebuilt
    /// after a change.
    /// </summary>
    public const int Xoath2RefreshTokenLength = 2048;

    public FieldInteger EmailSettingsID;
    public FieldString Omschrijving;
    public FieldString Server;
    public FieldShort Port;
    public FieldBoolean SSL;
    public FieldBoolean TLS;
    public FieldString User;
    public FieldString BasicPassword;
    public FieldString Xoath2RefreshToken;
    /// <summary>
    /// LoginType is a short, and the values it can take are not defined in this class.
    /// </summary>
    public FieldShort LoginType;
    public FieldString SMTPServer;
    public FieldShort SMTPPort;
    public FieldBoolean SMTPSSL;
    public FieldBoolean SMTPTLS;
    public IndexBTree _EmailSettingsID;

    public override Field[] GetPrimaryKey()
    {
        return new Field[]
        {
            this.EmailSettingsID
        };
    }

    public EmailSettings()
    {
        Name = "EmailSettings";
    }
    
    public override void InitFields()
    {
        EmailSettingsID = Integer(NameInRows: "EmailSettingsID", PrimaryKey: 304);
        Server = String(NameInRows: "Server", Length: 150);
        Port = Short(NameInRows: "Port");
        SSL = Boolean(NameInRows: "SSL");
        TLS = Boolean(NameInRows: "TLS");
        User = String(NameInRows: "User", Length: 100);
        BasicPassword = String(NameInRows: "BasicPassword", Length: 50);
        Xoath2RefreshToken = String(NameInRows: "Xoath2RefreshToken", Length: Xoath2RefreshTokenLength);
        LoginType = Short(NameInRows: "LoginType");
        Omschrijving = String(NameInRows: "Omschrijving", Length: 30);
        // The SMTP columns are separate from Server, Port, SSL and TLS, so SMTPServer and SMTPPort
        // can differ from them.
        SMTPServer = String(NameInRows: "SMTPServer", Length: 150);
        SMTPPort = Short(NameInRows: "SMTPPort");
        SMTPSSL = Boolean(NameInRows: "SMTPSSL");
        SMTPTLS = Boolean(NameInRows: "SMTPTLS");
    }
    
    public override void InitIndexes()
    {
        // A single-column index on EmailSettingsID, the same column as the primary key.
        _EmailSettingsID = Index(NameInRows: "EmailSettingsID").
            _(EmailSettingsID, Direction.Ascending);
    }
    
    
    
    
}
