/*
 * Declares the OrderKKLog table. Its rows hold BasisPrijs, OpslagBedrag, OpslagPercentage and
 * EindBedrag, each with two decimals, plus Prijsveld, Stap, Volgorde, LGKosttype and a Created
 * time. A single composite index orders rows by OrderKKLogID, then Prijsveld, then Volgorde.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

	public class OrderKKLog : Table<OrderKKLog>
	{
		public FieldLong OrderKKLogID;
		public FieldShort Prijsveld;
		public FieldShort Stap;
		public FieldDouble BasisPrijs;
		public FieldDouble OpslagBedrag;
		public FieldDouble OpslagPercentage;
		public FieldDouble EindBedrag;
		public FieldInteger Volgorde;
		public FieldDateTime Created;
		public FieldInteger LGKosttype;

		public IndexBTree _OrderKKLog;

		public OrderKKLog() : base() => this.Name = "OrderKKLog";

		public override void InitFields()
		{
			OrderKKLogID = base.Long(name: "OrderKKLogID");
			this.Prijsveld = base.Short(name: "Prijsveld");
			this.Stap = base.Short(name: "Stap");
			this.BasisPrijs = base.Double(name: "BasisPrijs", decimals: 2);
			this.OpslagBedrag = base.Double(name: "OpslagBedrag", decimals: 2);
			this.OpslagPercentage = base.Double(name: "OpslagPercentage", decimals: 2);
			this.EindBedrag = base.Double(name: "EindBedrag", decimals: 2);
			this.Volgorde = base.Integer(name: "Volgorde");
			this.Created = base.DateTime(name: "Created");
			LGKosttype = base.Integer(name: "LGKosttype");
		}

		public override void InitIndexes()
		{
			// The index is named OrderKKLog rather than after its leading field. Stap is not part
			// of the index, so two rows that differ only in Stap have the same key value.
			this._OrderKKLog = this.Index("OrderKKLog").Min().Field(OrderKKLogID).Min().Field(Prijsveld).Min().Field(Volgorde);
		}
	}
}
