/*
 * Declares DebiteurExtraLayout, whose rows are keyed by Id and attach a print layout code and
 * output settings (print type, Path, FileName, FileCounter) to a DebNr. The PrintReportLayout
 * relation resolves PrintReportLayoutCode to PRINTLAY.PRNLAYCOD. The DebNr index gathers all rows
 * of one DebNr, and there may be several because DebNr is not part of the key.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class DebiteurExtraLayout : Table<DebiteurExtraLayout>
{
    public Relation PrintReportLayout;

    public FieldLong Id;
    public FieldString DebNr;
    public FieldString PrintReportLayoutCode;
    public FieldInteger DetailPrintType;
    public FieldInteger Printwijze;
    public FieldMemo Path;
    public FieldString FileName;
    public FieldLong FileCounter;
    //  Indexen
    public IndexBTree _Id;
    public IndexBTree _DebNr;

    public DebiteurExtraLayout() : base()
    {
        Name = "DebiteurExtraLayout";
    }

    /// <summary>
    /// Only Id forms the key, so one DebNr may own any number of rows.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return [
            Id
        ];
    }

    public override void InitFields()
    {
        Id = Long("Id", 381);
        DebNr = String("DebNr", 6);
        PrintReportLayoutCode = String("PrintReportLayoutCode", 16);
        DetailPrintType = Integer("DetailPrintType");
        Printwijze = Integer("Printwijze");
        Path = Memo("Path");
        FileName = String("FileName", 50);
        FileCounter = Long("FileCounter", null);
    }

    public override void InitIndexes()
    {
        _Id = Index("Id").Desc(Id);
        _DebNr = Index("DebNr").Desc(DebNr);
    }

    public override void InitRelations()
    {
        // The 16-character PrintReportLayoutCode is matched against PRINTLAY.PRNLAYCOD.
        PrintReportLayout = RelationToOne<PRINTLAY>("PrintReportLayout").WithSourceKeys(PrintReportLayoutCode).WithTargetKeys(r => r.PRNLAYCOD);
    }
}
