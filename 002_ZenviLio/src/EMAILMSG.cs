/*
 * Describes the EMAILMSG table, one row per mail message with sender, recipient lists, subject,
 * two timestamps, message and thread identifiers, FOLDER, PROBID, MSGTYPE and SERVERID. All five
 * indexes begin with USERID, so lookups are scoped to one user first and then narrowed by FOLDER,
 * MSGID, DATVERS or SERVERID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EMAILMSG : Table
{
    public FieldString AFZENDER;
    /// <summary>
    /// ONTVANGERS, CC and BCC are single strings of at most 150 characters each, so whatever they
    /// hold must fit in that length.
    /// </summary>
    public FieldString ONTVANGERS;
    public FieldString CC;
    public FieldString BCC;
    public FieldString ONDERWERP;
    public FieldDateTime DATONTV;
    public FieldDateTime DATVERS;
    public FieldString MSGID;
    public FieldString USERID;
    public FieldString FOLDER;
    public FieldLong PROBID;
    public FieldString THREAD;
    public FieldString TOPIC;
    public FieldString REPLYTO;
    public FieldShort MSGTYPE;
    public FieldInteger SERVERID;
    public IndexBTree _USERID;
    public IndexBTree _USERID_FOLDER;
    public IndexBTree _USERID_MSGID;
    public IndexBTree _USERID_DATVERS_DESC;
    public IndexBTree _USERID_SERVERID;

    
    public EMAILMSG()
    {
        Name = "EMAILMSG";
    }
    
    public override void InitFields()
    {
        AFZENDER = String(NameInRows: "AFZENDER", Length: 80);
        ONTVANGERS = String(NameInRows: "ONTVANGERS", Length: 150);
        CC = String(NameInRows: "CC", Length: 150);
        BCC = String(NameInRows: "BCC", Length: 150);
        ONDERWERP = String(NameInRows: "ONDERWERP", Length: 120);
        DATONTV = DateTime(NameInRows: "DATONTV");
        DATVERS = DateTime(NameInRows: "DATVERS");
        MSGID = String(NameInRows: "MSGID", Length: 100);
        // Eight characters, the same length as USERID in ENTREPOT; it is the leading column of
        // every index below.
        USERID = String(NameInRows: "USERID", Length: 8);
        FOLDER = String(NameInRows: "FOLDER", Length: 100);
        PROBID = Long(NameInRows: "PROBID");
        THREAD = String(NameInRows: "THREAD", Length: 100);
        TOPIC = String(NameInRows: "TOPIC", Length: 120);
        REPLYTO = String(NameInRows: "REPLYTO", Length: 100);
        MSGTYPE = Short(NameInRows: "MSGTYPE");
        SERVERID = Integer(NameInRows: "SERVERID");
    }
    
    public override void InitIndexes()
    {
        // Each composite index below also starts with USERID and sorts by it first, so a lookup on
        // USERID alone matches their leading column as well.
        _USERID = Index(NameInRows: "USERID").
            _(USERID, Direction.Ascending);
        _USERID_FOLDER = Index(NameInRows: "USERID_FOLDER").
            _(USERID, Direction.Ascending).
            _(FOLDER, Direction.Ascending);
        _USERID_MSGID = Index(NameInRows: "USERID_MSGID").
            _(USERID, Direction.Ascending).
            _(MSGID, Direction.Ascending);
        // Direction.Descending is passed to Index itself while both columns are added as
        // Ascending; how the two directions combine is decided inside Index.
        _USERID_DATVERS_DESC = Index(NameInRows: "USERID_DATVERS_DESC", Direction.Descending).
            _(USERID, Direction.Ascending).
            _(DATVERS, Direction.Ascending);
        // Pairs USERID with SERVERID, so one user's rows can be looked up by SERVERID.
        _USERID_SERVERID = Index(NameInRows: "USERID_SERVERID").
            _(USERID, Direction.Ascending).
            _(SERVERID, Direction.Ascending);
    }
    
    
    
    
}
