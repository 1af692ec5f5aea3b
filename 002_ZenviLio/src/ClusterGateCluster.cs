/*
 * Defines ClusterGateCluster, keyed on an integer ClusterId and indexed on its 10-character Code.
 * It declares no relations of its own. ClusterGateDebiteurGroepVoorkeur and ClusterGateDestination
 * both point at it through their ClusterId columns.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class ClusterGateCluster : Table<ClusterGateCluster>
    {
        public ClusterGateCluster()
        {
            Name = "ClusterGateCluster";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ClusterId };
        }

        public override void InitIndexes()
        {
            _Code = Index("Code", Direction.Ascending)
                      ._(Code, Direction.Ascending);
        }

        public override void InitFields()
        {
            ClusterId = Integer("ClusterId");
            Code = String("Code", 10);
            Naam = String("Naam", 50);
            // This definition sets no range on MaxActieveKlanten, so it does not reject zero or
            // negative values.
            MaxActieveKlanten = Integer("MaxActieveKlanten");
            AutoDoorschuiven = Boolean("AutoDoorschuiven");
            Zijde = String("Zijde", 10);
        }

        public override void InitRelations()
        {
        }

        public Pelvirel.Data.Meta.FieldInteger ClusterId;
        public Pelvirel.Data.Meta.FieldString Code;
        public Pelvirel.Data.Meta.FieldString Naam;
        public Pelvirel.Data.Meta.FieldInteger MaxActieveKlanten;
        public Pelvirel.Data.Meta.FieldBoolean AutoDoorschuiven;
        public Pelvirel.Data.Meta.FieldString Zijde;
        public Pelvirel.Data.Meta.IndexBTree _Code;
    }
}
