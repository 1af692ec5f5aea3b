/*
 * Describes the REGKASSE table to the Pelvirel metadata layer. InitFields creates four columns
 * through the base factory methods and stores them in public fields. InitIndexes then builds two
 * single-column B-tree indexes from those stored fields, so it relies on InitFields having run
 * first.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class REGKASSE : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldString KASSANUMMER;
		public Pelvirel.Data.Meta.FieldString KASSAID;
		public Pelvirel.Data.Meta.FieldDouble KASSASTAND;
		public Pelvirel.Data.Meta.FieldString LAATSTEBON;
		public Pelvirel.Data.Meta.IndexBTree _KASSANUMMER;
		public Pelvirel.Data.Meta.IndexBTree _KASSAID;
	
		public REGKASSE() => 
			Name = "REGKASSE";
	
		public override void InitFields()
		{
			KASSANUMMER = String("KASSANUMMER", 4, null, null);
			KASSAID = String("KASSAID", 32, null, null);
			KASSASTAND = Double("KASSASTAND", 2, null, null);
			LAATSTEBON = String("LAATSTEBON", 32, null, null);
		}
	
		public override void InitIndexes()
		{
			_KASSANUMMER = Index("KASSANUMMER").@_(KASSANUMMER);
			_KASSAID = Index("KASSAID").@_(KASSAID);
		}
	}
}
