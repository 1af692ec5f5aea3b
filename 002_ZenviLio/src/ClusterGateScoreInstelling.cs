/*
 * Describes ClusterGateScoreInstelling, a list of settings keyed by Code, each with a Volgorde and
 * a Gewicht, declaring no relations and no indexes.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class ClusterGateScoreInstelling : Table<ClusterGateScoreInstelling>
	{
		public FieldString Code;
		public FieldInteger Volgorde;
		public FieldDouble Gewicht;
		public ClusterGateScoreInstelling()
		{
			Name = "ClusterGateScoreInstelling";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Code };
		}

		public override void InitFields()
		{
			Code = String("Code", 30);
			Volgorde = Integer("Volgorde");
			Gewicht = Double("Gewicht", 2);
		}

		public override void InitRelations()
		{
		}
		public override void InitIndexes()
		{
		}
	}
}
