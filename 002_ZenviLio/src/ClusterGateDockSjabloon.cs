/*
 * Describes ClusterGateDockSjabloon: a named template with an Actief flag, creation and change
 * times and a Gebruiker. Naam must be unique. SjabloonId is the target key of the relations from
 * ClusterGateDockSjabloonRegel, ClusterGateDockSjabloonWeekdag and ClusterGateDockDagIndeling.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class ClusterGateDockSjabloon : Table<ClusterGateDockSjabloon>
	{
		public FieldPrimaryKey SjabloonId;
		public FieldString Naam;
		public FieldBoolean Actief;
		public FieldDateTime Aangemaakt;
		public FieldDateTime Gewijzigd;
		public FieldString Gebruiker;
		public ClusterGateDockSjabloon()
		{
			Name = "ClusterGateDockSjabloon";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { SjabloonId };
		}

		public override void InitConstraints()
		{
			AddUniqueConstraint(new Field[] { Naam });
		}

		public override void InitFields()
		{
			SjabloonId = PrimaryKeyAndIndex("SjabloonId");
			Naam = String("Naam", 50);
			Actief = Boolean("Actief");
			Aangemaakt = DateTime("Aangemaakt");
			Gewijzigd = DateTime("Gewijzigd");
			Gebruiker = String("Gebruiker", 30);
		}

		/// <summary>
		/// Left empty because this table declares no outgoing relations and no indexes beyond the
		/// one created for SjabloonId.
		/// </summary>
		public override void InitRelations()
		{
		}
		public override void InitIndexes()
		{
		}
	}
}
