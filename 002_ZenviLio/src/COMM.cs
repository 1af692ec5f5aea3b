/*
 * Describes the COMM table to the Pelvirel metadata layer through public Relation, Field and Index
 * members that stay null until the Init overrides fill them. InitFields creates every column
 * object, and InitRelations and InitIndexes then pass those same objects to WithSourceKeys and the
 * index builders. Both therefore depend on InitFields having run first, or they would receive
 * null. Ten to-one relations reach DEBITEUR, USERS and lookup tables through single key fields,
 * and two to-many relations fan out by COMMID and by PROBID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;


/// <summary>
/// Schema for one support message or ticket, built on the Pelvirel metadata base; relations, fields
/// and indexes are set up by the three Init overrides.
/// </summary>
public class COMM : Table<COMM>
{
    /// <summary>
    /// InDebiteur/OutDebiteur and InUser/OutUser are pairs that target the same table through
    /// different key fields (INDEBNR vs OUTDEBNR, INUSERID vs OUTUSERID), so the In and Out sides
    /// resolve independently.
    /// </summary>
    public Pelvirel.Data.Meta.Relation InDebiteur;
    public Pelvirel.Data.Meta.Relation OutDebiteur;
    public Pelvirel.Data.Meta.Relation InUser;
    public Pelvirel.Data.Meta.Relation OutUser;
    public Pelvirel.Data.Meta.Relation CommCategorie;
    public Pelvirel.Data.Meta.Relation CommMessageType;
    public Pelvirel.Data.Meta.Relation CommOnderdeel;
    public Pelvirel.Data.Meta.Relation CommChannel;
    public Pelvirel.Data.Meta.Relation CommPrioriteit;
    /// <summary>
    /// BugFixReports and ExtraInfos are the only to-many relations; every other Relation member
    /// here is built with RelationToOne.
    /// </summary>
    public Pelvirel.Data.Meta.Relation BugFixReports;
    public Pelvirel.Data.Meta.Relation ContactPersoon;
    public Pelvirel.Data.Meta.Relation ExtraInfos;


    /// <summary>
    /// COMMID is the source key of BugFixReports and is indexed on its own as well as second in the
    /// PROBID index; unlike COMMCAT, this class does not override GetPrimaryKey.
    /// </summary>
    public Pelvirel.Data.Meta.FieldLong COMMID;
    /// <summary>
    /// The user id fields here (INUSERID, OUTUSERID, PROG, BEANTUSER, LOCKEDBY and others) are all
    /// built with String(8), the same size COMMCATG uses for USERID; the debtor numbers use
    /// String(6).
    /// </summary>
    public Pelvirel.Data.Meta.FieldString INUSERID;
    public Pelvirel.Data.Meta.FieldString INDEBNR;
    public Pelvirel.Data.Meta.FieldString OUTUSERID;
    public Pelvirel.Data.Meta.FieldString OUTDEBNR;
    /// <summary>
    /// TEXT, PLAINTXT and MDTEXT are the three Memo fields, and only PLAINTXT gets a full-text
    /// index.
    /// </summary>
    public Pelvirel.Data.Meta.FieldMemo TEXT;
    public Pelvirel.Data.Meta.FieldDateTime CREATIE;
    public Pelvirel.Data.Meta.FieldDateTime STREEFDATE;
    public Pelvirel.Data.Meta.FieldInteger MEDIUM;
    /// <summary>
    /// PROBID is not unique per row in this schema: it joins ExtraInfos and leads both the
    /// PROBGEREED and PROBID indexes.
    /// </summary>
    public Pelvirel.Data.Meta.FieldLong PROBID;
    /// <summary>
    /// GEREED appears in five indexes, alone or combined, so changing its type affects all of them.
    /// </summary>
    public Pelvirel.Data.Meta.FieldBoolean GEREED;
    public Pelvirel.Data.Meta.FieldBoolean AANPASSING;
    public Pelvirel.Data.Meta.FieldInteger TIJDREG;
    public Pelvirel.Data.Meta.FieldString CATEGORIE;
    public Pelvirel.Data.Meta.FieldDateTime AFHANDEL;
    public Pelvirel.Data.Meta.FieldString PROG;
    public Pelvirel.Data.Meta.FieldString CONTACTPERS;
    public Pelvirel.Data.Meta.FieldInteger BIJLAGEID;
    public Pelvirel.Data.Meta.FieldString ONDERWERP;
    public Pelvirel.Data.Meta.FieldBoolean BELSTATUS;
    public Pelvirel.Data.Meta.FieldBoolean FACTURATIE;
    public Pelvirel.Data.Meta.FieldBoolean GELEZEN;
    /// <summary>
    /// GROOTTE and URENGEDAAN are the two Double fields, and both are limited to two decimals in
    /// InitFields.
    /// </summary>
    public Pelvirel.Data.Meta.FieldDouble GROOTTE;
    /// <summary>
    /// CATID is the Integer source key of CommCategorie and matches COMMCAT's Integer primary key;
    /// the String CATEGORIE field next to it takes part in no relation.
    /// </summary>
    public Pelvirel.Data.Meta.FieldInteger CATID;
    public Pelvirel.Data.Meta.FieldBoolean AUTO;
    public Pelvirel.Data.Meta.FieldBoolean DEBVISIBLE;
    public Pelvirel.Data.Meta.FieldDateTime PROGSTARTED;
    public Pelvirel.Data.Meta.FieldBoolean EERST;
    public Pelvirel.Data.Meta.FieldDateTime BEANTDAT;
    public Pelvirel.Data.Meta.FieldString BEANTUSER;
    public Pelvirel.Data.Meta.FieldString PROG2;
    public Pelvirel.Data.Meta.FieldString PROG2CHNG;
    public Pelvirel.Data.Meta.FieldInteger WBSOTIJD;
    public Pelvirel.Data.Meta.FieldString WBSOPROJ;
    public Pelvirel.Data.Meta.FieldString LINKEDID;
    public Pelvirel.Data.Meta.FieldMemo PLAINTXT;
    public Pelvirel.Data.Meta.FieldString DEBEMAIL;
    public Pelvirel.Data.Meta.FieldBoolean TIMER;
    public Pelvirel.Data.Meta.FieldInteger PROJECTID;
    public Pelvirel.Data.Meta.FieldBoolean KLTAKKOORD;
    public Pelvirel.Data.Meta.FieldBoolean AUTOLOCK;
    public Pelvirel.Data.Meta.FieldString DEBTELNR;
    public Pelvirel.Data.Meta.FieldString SAASOFFNR;
    public Pelvirel.Data.Meta.FieldString NORMOFFNR;
    public Pelvirel.Data.Meta.FieldInteger COMMTYPE;
    public Pelvirel.Data.Meta.FieldInteger FSAPPS;
    public Pelvirel.Data.Meta.FieldBoolean AUTONEGEER;
    public Pelvirel.Data.Meta.FieldInteger GROEPNR;
    /// <summary>
    /// STATUSID is the only field of this table built with Short().
    /// </summary>
    public Pelvirel.Data.Meta.FieldShort STATUSID;
    public Pelvirel.Data.Meta.FieldString SUPTYPE;
    public Pelvirel.Data.Meta.FieldString LOCKEDBY;
    public Pelvirel.Data.Meta.FieldInteger PERCENTAGE;
    public Pelvirel.Data.Meta.FieldInteger IMPACODE;
    public Pelvirel.Data.Meta.FieldString AGENDAUSER;
    public Pelvirel.Data.Meta.FieldBoolean INGEPLAND;
    public Pelvirel.Data.Meta.FieldInteger PRIO;
    public Pelvirel.Data.Meta.FieldLong AGENDAID;
    public Pelvirel.Data.Meta.FieldDouble URENGEDAAN;
    public Pelvirel.Data.Meta.FieldString AGENDAIDS;
    public Pelvirel.Data.Meta.FieldString MODULE;
    public Pelvirel.Data.Meta.FieldInteger WeekpuntPrio;
    public Pelvirel.Data.Meta.FieldString WeekpuntVoor;
    public Pelvirel.Data.Meta.FieldInteger TicketPrioriteit;
    public Pelvirel.Data.Meta.FieldMemo MDTEXT;
    /// <summary>
    /// MessageTypeId, OnderdeelId, CommChannelId, ContactPersoonId and CommPrioriteitID feed the
    /// to-one relations; MessageTypeId and CommPrioriteitID are Integer while the other three are
    /// Long, so values must use the matching field type.
    /// </summary>
    public Pelvirel.Data.Meta.FieldInteger MessageTypeId;
    public Pelvirel.Data.Meta.FieldLong OnderdeelId;
    public Pelvirel.Data.Meta.FieldLong CommChannelId;
    public Pelvirel.Data.Meta.FieldLong ContactPersoonId;
    public Pelvirel.Data.Meta.FieldInteger Sentiment;
    public Pelvirel.Data.Meta.FieldInteger Consultancy;
    public Pelvirel.Data.Meta.FieldInteger AiPrioriteit;
    public Pelvirel.Data.Meta.FieldInteger CommPrioriteitID;
    public Pelvirel.Data.Meta.FieldBoolean VerbergVoorKlantOpPortal;

    /// <summary>
    /// Ten of these are B-tree indexes built by chaining fields with _, and the two FTS indexes
    /// each cover a single text field.
    /// </summary>
    public Pelvirel.Data.Meta.IndexBTree _GEREED;
    public Pelvirel.Data.Meta.IndexBTree _CREATIE;
    public Pelvirel.Data.Meta.IndexBTree _PROBGEREED;
    public Pelvirel.Data.Meta.IndexBTree _OUTUSERIDSTREEF;
    public Pelvirel.Data.Meta.IndexBTree _INDEBNRSTREEF;
    public Pelvirel.Data.Meta.IndexBTree _PROBID;
    public Pelvirel.Data.Meta.IndexBTree _CATEGORYIDSTREEF;
    public Pelvirel.Data.Meta.IndexBTree _COMMID;
    public Pelvirel.Data.Meta.IndexBTree _OnderdeelId;
    public Pelvirel.Data.Meta.IndexFTS _FTSPLAINTXT;
    public Pelvirel.Data.Meta.IndexFTS _FTSOnderwerp;

    /// <summary>
    /// Only the table name is set here; columns, relations and indexes are created by the Init
    /// overrides, not by this constructor.
    /// </summary>
    public COMM()
    {
        Name = "COMM";
    }

    /// <summary>
    /// Each relation reads a field member such as INDEBNR, so the relation objects built here are
    /// only valid once InitFields has assigned those members.
    /// </summary>
    public override void InitRelations()
    {
        this.InDebiteur = RelationToOne<ZenviLio.DEBITEUR>("InDebiteur").WithSourceKeys(this.INDEBNR);
        this.OutDebiteur = RelationToOne<ZenviLio.DEBITEUR>("OutDebiteur").WithSourceKeys(this.OUTDEBNR);
        this.InUser = RelationToOne<ZenviLio.USERS>("InUser").WithSourceKeys(this.INUSERID);
        this.OutUser = RelationToOne<ZenviLio.USERS>("OutUser").WithSourceKeys(this.OUTUSERID);
        this.CommCategorie = RelationToOne<ZenviLio.COMMCAT>("CommCategorie").WithSourceKeys(this.CATID);
        // The relation is registered under "MessageType" although the member is CommMessageType;
        // anything resolving it by name must use the string.
        this.CommMessageType = RelationToOne<ZenviLio.MessageType>("MessageType").WithSourceKeys(this.MessageTypeId);
        // Example: a COMM row with COMMID 42 relates to every BUGFIXREP row whose COMMID is 42.
        this.BugFixReports = RelationToMany<ZenviLio.BUGFIXREP>("BugFixReports").WithSourceKeys(this.COMMID).WithTargetKeys(i => i.COMMID);
        this.CommOnderdeel = RelationToOne<ZenviLio.Onderdeel>("CommOnderdeel").WithSourceKeys(this.OnderdeelId);
        this.CommChannel = RelationToOne<ZenviLio.CommChannel>("CommChannel").WithSourceKeys(this.CommChannelId);
        this.CommPrioriteit = RelationToOne<ZenviLio.CommPrioriteit>("CommPrioriteit").WithSourceKeys(this.CommPrioriteitID);
        // This is the only to-one relation that names its target key explicitly,
        // ContactPersoon.ID.
        this.ContactPersoon = RelationToOne<ZenviLio.ContactPersoon>("ContactPersoon").WithSourceKeys(this.ContactPersoonId).WithTargetKeys(p => p.ID);
        // Joined on PROBID, not COMMID: two COMM rows that both hold PROBID 7 reach the same
        // COMMEXTRAINFO rows with PROBID 7.
        this.ExtraInfos = RelationToMany<ZenviLio.COMMEXTRAINFO>("ExtraInfos").WithSourceKeys(this.PROBID).WithTargetKeys(i => i.PROBID);
    }

    /// <summary>
    /// The order of assignments here does not matter to the other overrides, but every field they
    /// reference must be assigned here.
    /// </summary>
    public override void InitFields()
    {
        this.COMMID = Long();
        this.INUSERID = String(8);
        this.INDEBNR = String(6);
        this.OUTUSERID = String(8);
        this.OUTDEBNR = String(6);
        this.TEXT = Memo();
        this.CREATIE = DateTime();
        this.STREEFDATE = DateTime();
        this.MEDIUM = Integer();
        this.PROBID = Long();
        // GEREED is the only Boolean built with an explicit false argument; all other Boolean
        // fields use Boolean().
        this.GEREED = Boolean(false);
        this.AANPASSING = Boolean();
        this.TIJDREG = Integer();
        this.CATEGORIE = String(50);
        this.AFHANDEL = DateTime();
        this.PROG = String(8);
        this.CONTACTPERS = String(50);
        this.BIJLAGEID = Integer();
        this.ONDERWERP = String(200);
        this.BELSTATUS = Boolean();
        this.FACTURATIE = Boolean();
        this.GELEZEN = Boolean();
        this.GROOTTE = Double().Decimals(2);
        this.CATID = Integer();
        this.AUTO = Boolean();
        this.DEBVISIBLE = Boolean();
        this.PROGSTARTED = DateTime();
        this.EERST = Boolean();
        this.BEANTDAT = DateTime();
        this.BEANTUSER = String(8);
        this.PROG2 = String(8);
        this.PROG2CHNG = String(8);
        this.WBSOTIJD = Integer();
        this.WBSOPROJ = String(10);
        this.LINKEDID = String(60);
        this.PLAINTXT = Memo();
        this.DEBEMAIL = String(200);
        this.TIMER = Boolean();
        this.PROJECTID = Integer();
        this.KLTAKKOORD = Boolean();
        this.AUTOLOCK = Boolean();
        this.DEBTELNR = String(20);
        this.SAASOFFNR = String(15);
        this.NORMOFFNR = String(15);
        this.COMMTYPE = Integer();
        this.FSAPPS = Integer();
        this.AUTONEGEER = Boolean();
        this.GROEPNR = Integer();
        this.STATUSID = Short();
        this.SUPTYPE = String(6);
        this.LOCKEDBY = String(8);
        this.PERCENTAGE = Integer();
        this.IMPACODE = Integer();
        this.AGENDAUSER = String(200);
        this.INGEPLAND = Boolean();
        this.PRIO = Integer();
        this.AGENDAID = Long();
        this.URENGEDAAN = Double().Decimals(2);
        this.AGENDAIDS = String(100);
        this.MODULE = String(10);
        this.WeekpuntPrio = Integer();
        this.WeekpuntVoor = String(8);
        this.TicketPrioriteit = Integer();
        this.MDTEXT = Memo();
        this.MessageTypeId = Integer();
        this.OnderdeelId = Long();
        this.CommChannelId = Long();
        this.ContactPersoonId = Long();
        this.Sentiment = Integer();
        this.Consultancy = Integer();
        this.AiPrioriteit = Integer();
        this.CommPrioriteitID = Integer();
        this.VerbergVoorKlantOpPortal = Boolean();
    }

    public override void InitIndexes()
    {
        // Index names are strings separate from the member names, so renaming a member does not
        // rename the index.
        this._GEREED = Index("GEREED")._(GEREED);
        this._CREATIE = Index("CREATIE")._(CREATIE);
        // PROBGEREED lists PROBID first and GEREED second, pairing a PROBID with its GEREED flag.
        this._PROBGEREED = Index("PROBGEREED")._(PROBID)._(GEREED);
        // OUTUSERIDSTREEF, INDEBNRSTREEF and CATEGORYIDSTREEF share GEREED then STREEFDATE as
        // trailing fields and differ only in the leading field.
        this._OUTUSERIDSTREEF = Index("OUTUSERIDSTREEF")._(OUTUSERID)._(GEREED)._(STREEFDATE);
        this._INDEBNRSTREEF = Index("INDEBNRSTREEF")._(INDEBNR)._(GEREED)._(STREEFDATE);
        // PROBID adds COMMID as a second field, which distinguishes rows sharing one PROBID.
        this._PROBID = Index("PROBID")._(PROBID)._(COMMID);
        this._CATEGORYIDSTREEF = Index("CATEGORYIDSTREEF")._(CATID)._(GEREED)._(STREEFDATE);
        // The FTS indexes take the field as an argument instead of a chained _ call.
        this._FTSPLAINTXT = IndexFTS("FTSPLAINTXT", PLAINTXT);
        this._FTSOnderwerp = IndexFTS("FTSOnderwerp", ONDERWERP);
        this._COMMID = Index("COMMID")._(COMMID);
        this._OnderdeelId = Index("OnderdeelId")._(OnderdeelId);
    }
}
