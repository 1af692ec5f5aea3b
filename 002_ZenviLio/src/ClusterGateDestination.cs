/*
 * Defines ClusterGateDestination, whose rows tie a debtor number and order number to a gate
 * number, together with a queue position, a score, a count column and two boolean flags. Each row
 * links to ClusterGateGate, DEBITEUR and ClusterGateCluster. The primary key is the Long Id, and
 * indexes on Debnr and GateNr let rows be found per debtor or per gate. Modified holds a
 * timestamp.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class ClusterGateDestination : Table<ClusterGateDestination>
    {
        public ClusterGateDestination()
        {
            Name = "ClusterGateDestination";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { Id };
        }

        public override void InitIndexes()
        {
            // Only Debnr and GateNr get single-column indexes. ClusterId and QueuePosition have
            // none, so queries on them cannot use an index defined here.
            _Debnr = Index("Debnr", Direction.Ascending)
                      ._(Debnr, Direction.Ascending);
            _GateNr = Index("GateNr", Direction.Ascending)
                      ._(GateNr, Direction.Ascending);
        }

        public override void InitFields()
        {
            // Id is the only Long key among these tables. The others use Integer, Short or
            // PrimaryKeyAndIndex keys.
            Id = Long("Id", null, null, null, false);
            // Debnr has width 6, the same as DEBNR in CLIENTKOP, and is the source key of the
            // Debiteur relation.
            Debnr = String("Debnr", 6);
            Opmerking = Memo("Opmerking");
            Ordernummer = String("Ordernummer", 10);
            GateNr = Integer("GateNr");
            Modified = DateTime("Modified");
            QueuePosition = Integer("QueuePosition");
            Score = Double("Score", 3);
            ScoreHandmatigGewijzigd = Boolean("ScoreHandmatigGewijzigd");
            IndelingHandmatigGewijzigd = Boolean("IndelingHandmatigGewijzigd");
            Kolli = Integer("Kolli");
            DebiteurGroepCode = Integer("DebiteurGroepCode");
            // ClusterId and DebiteurGroepCode are the pair that ClusterGateDebiteurGroepVoorkeur
            // holds unique, but this table declares no such constraint, so repeats are allowed
            // here.
            ClusterId = Integer("ClusterId");
        }

        public override void InitRelations()
        {
            // Each relation matches one column on this row to its counterpart in the target:
            // GateNr to ClusterGateGate.GateNr, Debnr to DEBITEUR.DEBNR, and ClusterId to
            // ClusterGateCluster.ClusterId.
            Gate = RelationToOne<ClusterGateGate>("Gate"
                                       )
                .WithSourceKeys(GateNr)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<ClusterGateGate, Field>>[] {
                    (i) => i.GateNr,
                })
                ;
            Debiteur = RelationToOne<DEBITEUR>("Debiteur"
                                       )
                .WithSourceKeys(Debnr)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<DEBITEUR, Field>>[] {
                    (i) => i.DEBNR,
                })
                ;
            Cluster = RelationToOne<ClusterGateCluster>("Cluster"
                                       )
                .WithSourceKeys(ClusterId)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<ClusterGateCluster, Field>>[] {
                    (i) => i.ClusterId,
                })
                ;
        }

        public Pelvirel.Data.Meta.Relation Gate;
        public Pelvirel.Data.Meta.Relation Debiteur;
        public Pelvirel.Data.Meta.Relation Cluster;
        public Pelvirel.Data.Meta.FieldLong Id;
        public Pelvirel.Data.Meta.FieldString Debnr;
        public Pelvirel.Data.Meta.FieldMemo Opmerking;
        public Pelvirel.Data.Meta.FieldString Ordernummer;
        public Pelvirel.Data.Meta.FieldInteger ClusterId;
        public Pelvirel.Data.Meta.FieldInteger GateNr;
        public Pelvirel.Data.Meta.FieldInteger QueuePosition;
        public Pelvirel.Data.Meta.FieldDouble Score;
        public Pelvirel.Data.Meta.FieldBoolean ScoreHandmatigGewijzigd;
        public Pelvirel.Data.Meta.FieldBoolean IndelingHandmatigGewijzigd;
        public Pelvirel.Data.Meta.FieldInteger Kolli;
        public Pelvirel.Data.Meta.FieldInteger DebiteurGroepCode;
        public Pelvirel.Data.Meta.FieldDateTime Modified;
        public Pelvirel.Data.Meta.IndexBTree _Debnr;
        public Pelvirel.Data.Meta.IndexBTree _GateNr;
    }
}
