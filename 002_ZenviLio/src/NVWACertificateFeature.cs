/*
 * Declares the schema of the NVWACertificateFeature table: an ID key, a type, a memo description,
 * a value code and description, and an expiry timestamp.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
namespace ZenviLio
{
	public class NVWACertificateFeature : Table<NVWACertificateFeature>
	{
		public NVWACertificateFeature()
		{
			Name = "NVWACertificateFeature";
		}
		public FieldPrimaryKey ID;
		public FieldString Type;
		public FieldMemo Description;
		public FieldString ValueCode;
		public FieldString ValueDescription;
		public FieldDateTime ExpiryDate;

		public override void InitFields()
		{
			// ID comes from PrimaryKeyAndIndex, so this type neither overrides GetPrimaryKey nor
			// declares any index or relation of its own; InitIndexes and InitRelations stay empty.
			ID = this.PrimaryKeyAndIndex("ID");
			Type = this.String("Type", 100);
			Description = this.Memo("Description");
			ValueCode = this.String("ValueCode", 100);
			ValueDescription = this.String("ValueDescription", 100);
			ExpiryDate = this.DateTime("ExpiryDate");
		}
		public override void InitIndexes()
		{
		}
		public override void InitRelations()
		{
		}
	}
}
