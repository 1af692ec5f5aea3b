/*
 * Declares the COMMTRELLO table, which extends Table<COMMTRELLO> instead of the plain Table used
 * by COMMTIJD. InitFields binds the columns, InitIndexes builds two indexes and InitRelations adds
 * a to-one relation to COMM. The last two steps use field objects that InitFields assigns. String
 * lengths cap stored values: 30 for SHORTURL and both Trello ids, and 500 for GithubUrl.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class COMMTRELLO : Table<COMMTRELLO>
{
    public Relation Comm;
    
    public FieldLong PROBID;
    public FieldString SHORTURL;
    public FieldMemo TRELLOTITL;
    public FieldMemo TRELLODESC;
    public FieldMemo CHANGESET;
    public FieldString UITUSERID;
    public FieldInteger TIJD;
    public FieldShort ORDER;
    public FieldString LISTNAME;
    public FieldString BoardName;
    public FieldLong PelvirelID;
    public FieldString TrelloLijstID;
    public FieldString TrelloBordID;
    public FieldShort ControlHeight;
    public FieldString GithubID;
    public FieldString GithubUrl;
    public FieldString GithubRepo;
    public FieldInteger GithubIssueNumber;
    public FieldBoolean Completed;
    public FieldDateTime GereedDatumTijd;
    public FieldLong ProjectPhaseId;
    /// <summary>
    /// Returns the base key unchanged, so the key stays whatever Table&lt;COMMTRELLO&gt; defines.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return base.GetPrimaryKey();
    }

    public COMMTRELLO()
    {
        Name = "COMMTRELLO";
    }

    public override void InitFields()
    {
        PROBID = Long("PROBID");
        SHORTURL = String("SHORTURL", 30);
        TRELLOTITL = Memo("TRELLOTITL");
        TRELLODESC = Memo("TRELLODESC");
        CHANGESET = Memo("CHANGESET");
        UITUSERID = String("UITUSERID", length: 8);
        TIJD = Integer("TIJD");
        ORDER = Short("ORDER");
        LISTNAME = String("LISTNAME", 30);
        BoardName = String("BoardName", 100);
        PelvirelID = Long("PelvirelID");
        TrelloLijstID = String("TrelloLijstID", length: 30);
        TrelloBordID = String("TrelloBordID", length: 30);
        ControlHeight = Short("ControlHeight");
        GithubID = String("GithubID", length: 50);
        GithubUrl = String("GithubUrl", length: 500);
        GithubRepo = String("GithubRepo", length: 100);
        GithubIssueNumber = Integer("GithubIssueNumber");
        Completed = Boolean("Completed");
        GereedDatumTijd = DateTime("GereedDatumTijd");
        ProjectPhaseId = Long("ProjectPhaseId");
    }
    
    public IndexBTree _PROBID;
    public IndexBTree _SHORTURL;
    public override void InitIndexes()
    {
        // This is a composite index, so rows for one PROBID come back sorted by SHORTURL, and the
        // pair can be sought together.
        _PROBID = Index("PROBID").
            _(PROBID, Direction.Asc).
            _(SHORTURL, Direction.Asc);
        
        // This index is separate because the PROBID index can't be searched by SHORTURL alone when
        // PROBID is unknown.
        _SHORTURL = Index("SHORTURL").
            _(SHORTURL, Direction.Asc);
    }

    public override void InitRelations()
    {
        // Joins on PelvirelID, not PROBID, so this relation only resolves when PelvirelID holds a
        // COMM.COMMID value.
        Comm = RelationToOne<COMM>("Comm").
            WithSourceKeys(PelvirelID).
            WithTargetKeys(i => i.COMMID);
    }
}
