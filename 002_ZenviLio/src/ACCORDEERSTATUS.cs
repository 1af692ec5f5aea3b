/*
 * Defines the schema of the ACCORDEERSTATUS table. The constructor sets the table name, InitFields
 * creates each column object, InitIndexes builds an index over ID, and GetPrimaryKey reports ID as
 * the key.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class ACCORDEERSTATUS : Table<ACCORDEERSTATUS>
	{
		public FieldLong ID;
		
		public FieldString TEXT;
		
		public FieldString TEXT_D;
		
		public FieldString TEXT_E;
		
		public FieldString TEXT_F;
		
		public FieldString TEXT_G;
		
		public FieldString TEXT_H;
		
		public FieldString TEXT_I;
		
		public FieldString TEXT_J;
		
		public FieldString TEXT_K;
		
		public FieldString TEXT_L;
		
		public FieldInteger KLEUR;
		
		public FieldShort ACTIE;
		
		public FieldBoolean VerstopInStandaardLijst;
		
		public FieldInteger StatusGroup;
		
		#region Indexes
		public IndexBTree _ID;
		#endregion Indexes
		
		public ACCORDEERSTATUS() : base()
		{
			Name = "ACCORDEERSTATUS"; 
 
			
		}
		
		/// <summary>
		/// Returns a new one-element array on each call, and ID is null until InitFields has run.
		/// </summary>
		public override Field[] GetPrimaryKey() => [ID];
		
		
		#region Relations
		public override void InitRelations()
		{

		}
		#endregion Relations

		#region Init fields
		public override void InitFields()
		{
			// The legacyDecimals argument is given only here. TEXT and its nine suffixed variants
			// all get the same size of 50.
			ID = Long("ID", legacyDecimals: 305);
			TEXT = String("TEXT", size: 50);
			TEXT_D = String("TEXT_D", size: 50);
			TEXT_E = String("TEXT_E", size: 50);
			TEXT_F = String("TEXT_F", size: 50);
			TEXT_G = String("TEXT_G", size: 50);
			TEXT_H = String("TEXT_H", size: 50);
			TEXT_I = String("TEXT_I", size: 50);
			TEXT_J = String("TEXT_J", size: 50);
			TEXT_K = String("TEXT_K", size: 50);
			TEXT_L = String("TEXT_L", size: 50);
			KLEUR = Integer("KLEUR");
			ACTIE = Short("ACTIE");
			VerstopInStandaardLijst = Boolean("VerstopInStandaardLijst", false);
			StatusGroup = Integer("StatusGroup");
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			// Reads ID, so InitFields must have assigned it first; an earlier call would hand null
			// to Add.
			_ID = Index("ID").Add(ID);
		}
		#endregion Init indexes
	}
}
