/*
 * Maps the RondoIndeelPeriode table with an ID key and two columns created through Date rather
 * than DateTime.
 */
namespace ZenviLio
{
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RondoIndeelPeriode : Pelvirel.Data.Meta.Table<RondoIndeelPeriode>
	{
		public Pelvirel.Data.Meta.FieldPrimaryKey ID;
		public Pelvirel.Data.Meta.FieldDate VanafVertrekdatum;
		public Pelvirel.Data.Meta.FieldDate TotEnMetVertrekdatum;
	
		public RondoIndeelPeriode() => 
			Name = "RondoIndeelPeriode";
	
		/// <summary>
		/// Names ID as the key explicitly, even though ID is already created by PrimaryKeyAndIndex
		/// in InitFields.
		/// </summary>
		public override Field[] GetPrimaryKey() => 
			new Field [] { ID };
	
		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex("ID");
			VanafVertrekdatum = Date("VanafVertrekdatum");
			TotEnMetVertrekdatum = Date("TotEnMetVertrekdatum");
		}
	}
}
