/*
 * Defines the AfboekenEFactuurregelHPartij table, which pairs a VPartijnummer with
 * EFactuurFactuurnummmer and EFactuurFactuurregelId. It also defines a to-many relation that joins
 * EFactuurFactuurregelId to XFACTREG.IdFactuurregel. Id is both the primary key and the sole
 * column of its own index.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class AfboekenEFactuurregelHPartij : Table<AfboekenEFactuurregelHPartij>
	{
		public FieldLong Id;
		
		public FieldString EFactuurFactuurnummmer;
		
		public FieldString EFactuurFactuurregelId;
		
		public FieldLong VPartijnummer;
		
		#region Indexes
		public IndexBTree _Id;
		
		public IndexBTree _VPartijnummer;
		#endregion Indexes
		
		#region Relations
		/// <summary>
		/// Private, so the relation is reachable only through this class.
		/// </summary>
		private Relation XFactRegels;
		#endregion Relations
		
		public AfboekenEFactuurregelHPartij() : base()
		{
			Name = "AfboekenEFactuurregelHPartij"; 
 
			
		}
		
		public override Field[] GetPrimaryKey() => [Id];
		
		#region Init fields
		public override void InitFields()
		{
			Id = Long("Id", legacyDecimals: 224);
			EFactuurFactuurnummmer = String("EFactuurFactuurnummmer", size: 30);
			EFactuurFactuurregelId = String("EFactuurFactuurregelId", size: 30);
			VPartijnummer = Long("VPartijnummer");
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			_Id = Index("Id").Add(Id);
			// A composite index in which entries for one VPartijnummer are ordered by
			// EFactuurFactuurnummmer.
			_VPartijnummer = Index("VPartijnummer").Add(VPartijnummer).Add(EFactuurFactuurnummmer);
		}
		#endregion Init indexes
		#region Relations
		public override void InitRelations()
		{
			// Reads EFactuurFactuurregelId, so InitFields must run first or a null source key is
			// passed. The string field is matched against IdFactuurregel on each related XFACTREG
			// row.
			XFactRegels = RelationToMany<XFACTREG>("XFactRegels").WithSourceKeys(EFactuurFactuurregelId).WithTargetKeys(p => p.IdFactuurregel);
		}
		#endregion Relations
	}
}
