/*
 * Describes the OmpakBedrijf table: an integer ID with its own index and a name of up to 50
 * characters, with no primary key override or relations.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
namespace ZenviLio
{
	public class OmpakBedrijf : Table<OmpakBedrijf>
	{
		public OmpakBedrijf()
		{
			Name = "OmpakBedrijf";
		}
		public FieldInteger ID;
		public FieldString Naam;
		public IndexBTree _ID;

		public override void InitFields()
		{
			ID = this.Integer("ID");
			Naam = this.String("Naam", 50);
		}
		public override void InitIndexes()
		{
			_ID = this.Index("ID").Integer(ID);
		}
	}
}
