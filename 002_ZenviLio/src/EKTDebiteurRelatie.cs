/*
 * Describes the EKTDebiteurRelatie table, which links a DebNr to a RelatieDebNr with a ZendEKT
 * flag, plus a to-one relation from RelatieDebNr to the DEBNR key of DEBITEUR. InitFields creates
 * the fields, and the relation and index definitions then pass them on by reference.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EKTDebiteurRelatie : Table<EKTDebiteurRelatie>
{
    public Relation RelatieDebiteur;
    public FieldString DebNr;
    public FieldString RelatieDebNr;
    public FieldBoolean ZendEKT;
    public IndexBTree _DebNr;

    /// <summary>
    /// A row is identified by the pair DebNr and RelatieDebNr, in that order, so one DebNr can pair
    /// with several RelatieDebNr values.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
        return new Field[]
        {
            this.DebNr,
            this.RelatieDebNr
        };
    }
    public EKTDebiteurRelatie()
    {
        Name = "EKTDebiteurRelatie";
    }
    
    public override void InitRelations()
    {
        // Reads RelatieDebNr when called, so InitFields must already have assigned it; otherwise
        // null is passed as the source key.
        this.RelatieDebiteur = RelationToOne<DEBITEUR>(NameInRows: "RelatieDebiteur").
            WithSourceKeys(RelatieDebNr).
            WithTargetKeys(a => a.DEBNR);
    }
    
    public override void InitFields()
    {
        DebNr = String(NameInRows: "DebNr", Length: 6);
        RelatieDebNr = String(NameInRows: "RelatieDebNr", Length: 6);
        ZendEKT = Boolean(NameInRows: "ZendEKT");
    }
    
    public override void InitIndexes()
    {
        // Covers only DebNr, the first key column, so all relations of one DebNr can be found
        // together.
        _DebNr = Index(NameInRows: "DEBNR").
            _(DebNr, Direction.Ascending);
    }
    
    
    
    
}
