/*
 * Declares the HFCVF table. Each row holds ARTNR, KEUR and DATUM; three SORT and three SCODE
 * integers; KWEKER, FUSTCOD, LANDCOD and ARTGRPCOD codes; six prediction doubles; JOBID,
 * PrognoseLevel, Alert and SalesAdvies. It overrides no primary key. Its only index, _JOBID, is
 * built in InitIndexes from the field that InitFields creates.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

	public class HFCVF : Table<HFCVF>
	{
		public FieldString		ARTNR;
		public FieldString		KEUR;
		public FieldDateTime	DATUM;
		public FieldInteger		SORT1;
		public FieldInteger		SORT2;
		public FieldInteger		SORT3;
		public FieldString		KWEKER;
		public FieldString		FUSTCOD;
		public FieldString		LANDCOD;
		public FieldDouble		PRICEPREDICTIONLOW;
		public FieldDouble		PRICEPREDICTIONMID;
		public FieldDouble		PRICEPREDICTIONHIGH;
		public FieldDouble		SALESPREDICTIONLOW;
		public FieldDouble		SALESPREDICTIONMID;
		public FieldDouble		SALESPREDICTIONHIGH;
		public FieldString		JOBID;
		public FieldString		ARTGRPCOD;
		public FieldInteger		SCODE1;
		public FieldInteger		SCODE2;
		public FieldInteger		SCODE3;
		public FieldInteger		PrognoseLevel;
		public FieldString		Alert;
		public FieldInteger		SalesAdvies;

		public IndexBTree _JOBID;

		public HFCVF() : base() => this.Name = "HFCVF";

		public override void InitFields()
		{
			this.ARTNR = base.String(name: "ARTNR", length: 10);
			this.KEUR = base.String(name: "KEUR", length: 3);
			this.DATUM = base.DateTime(name: "DATUM");
			this.SORT1 = base.Integer(name: "SORT1");
			this.SORT2 = base.Integer(name: "SORT2");
			this.SORT3 = base.Integer(name: "SORT3");
			this.KWEKER = base.String(name: "KWEKER", length: 6);
			this.FUSTCOD = base.String(name: "FUSTCOD", length: 6);
			this.LANDCOD = base.String(name: "LANDCOD", length: 6);
			// Each prediction column is a double with two decimals. The price and sales columns
			// mirror each other, each as a LOW, MID and HIGH variant.
			this.PRICEPREDICTIONLOW = base.Double(name: "PRICEPREDICTIONLOW", decimals: 2);
			this.PRICEPREDICTIONMID = base.Double(name: "PRICEPREDICTIONMID", decimals: 2);
			this.PRICEPREDICTIONHIGH = base.Double(name: "PRICEPREDICTIONHIGH", decimals: 2);
			this.SALESPREDICTIONLOW = base.Double(name: "SALESPREDICTIONLOW", decimals: 2);
			this.SALESPREDICTIONMID = base.Double(name: "SALESPREDICTIONMID", decimals: 2);
			this.SALESPREDICTIONHIGH = base.Double(name: "SALESPREDICTIONHIGH", decimals: 2);
			this.JOBID = base.String(name: "JOBID", length: 36);
			this.ARTGRPCOD = base.String(name: "ARTGRPCOD", length: 8);
			this.SCODE1 = base.Integer(name: "SCODE1");
			this.SCODE2 = base.Integer(name: "SCODE2");
			this.SCODE3 = base.Integer(name: "SCODE3");
			this.PrognoseLevel = base.Integer(name: "PrognoseLevel");
			this.Alert = base.String(name: "Alert", length: 50);
			this.SalesAdvies = base.Integer(name: "SalesAdvies");
		}

		public override void InitIndexes()
		{
			// This single-field index on the 36-character JOBID is the only one declared. Lookups
			// by ARTNR, DATUM or any other column have no index in this table.
			this._JOBID = this.Index("JOBID").Min().Field(JOBID);
		}
	}
}
