/*
 * Declares LabelServiceServer, keyed on a long ID. It holds a server name, credentials, a URL, a
 * download path, an integer server type, a default customer GLN, and a flag for logging request
 * and response XML.
 */
using Pelvirel.Data.Meta;

using System;

namespace ZenviLio;

public class LabelServiceServer : Table<LabelServiceServer>
{
    public FieldLong ID;
    public FieldString ServerName;
    public FieldString ServerUserID;
    public FieldString ServerPassword;
    public FieldMemo ServerURL;
    public FieldMemo DownloadPath;
    public FieldInteger ServerType;
    public FieldString DefaultCustomerGLN;
    public FieldBoolean LogRequestAndResponseXML;

    public IndexBTree _ID;

    public LabelServiceServer() => Name = "LabelServiceServer";

    public override Field[] GetPrimaryKey() => [ID];

    /// <summary>
    /// The override is empty, so this table declares no relations.
    /// </summary>
    public override void InitRelations() { }

    public override void InitFields()
    {
        ID = Long(nameof(ID), memory: 338);
        ServerName = String(nameof(ServerName), 50);
        ServerUserID = String(nameof(ServerUserID), 50);
        ServerPassword = String(nameof(ServerPassword), 50);
        // ServerURL and DownloadPath are memo fields, so unlike the other strings here they carry
        // no declared length.
        ServerURL = Memo(nameof(ServerURL));
        DownloadPath = Memo(nameof(DownloadPath));
        ServerType = Integer(nameof(ServerType));
        DefaultCustomerGLN = String(nameof(DefaultCustomerGLN), 20);
        LogRequestAndResponseXML = Boolean(nameof(LogRequestAndResponseXML));
    }

    public override void InitIndexes() => _ID = Index(nameof(ID)) * ID;
}
