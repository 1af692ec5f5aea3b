using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class SLOTPLT : Table<SLOTPLT>
	{
		Relation Orderregels;

		public FieldString SLOTPLT_;
		public FieldString BARCODE;
		public FieldString VERKCOD;
		public FieldString LOCATIE;
		public FieldDate DATUM;
		public FieldString TIJD;
		public FieldString VEILCOD;
		public FieldString HISTDEBNR;
		public FieldString DEBNR;
		public FieldDate T_DATUM;
		public FieldString T_TIJD;
		public FieldString T_VERKCOD;
		public FieldString T_LOCATIE;
		public FieldString FUSTCOD;
		public FieldInteger KOLLI;
		public FieldString VRACHTW;
		public FieldDateTime EXPDTUIT;
		public FieldDateTime EXPDTIN;
		public FieldLong EXUNIEKID;
		public FieldLong UNIEKID;
		public FieldString USERID;
		public FieldDateTime DATUMCONTR;
		public FieldString FactuurNummer;
		public FieldString FinancieleDebiteurNummer;

		public IndexBTree _BARCODE, _DEBNR, _SLOTPLT, _DATUM, _T_DATUM, _UNIEKID, _EXUNIEKID, _T_LOCATIE;

		public SLOTPLT() { Name = "SLOTPLT";
			SetExportDebug(false, 30, "DTOS(DATUM) >= {0}"); }
        public override Field[] GetPrimaryKey() => new Field[] { UNIEKID };
        public override void InitFields()
		{
			SLOTPLT_ = String("SLOTPLT", 30);
			BARCODE = String("BARCODE", 30);
			VERKCOD = String("VERKCOD", 6);
			LOCATIE = String("LOCATIE", 6);
			DATUM = Date("DATUM");
			TIJD = String("TIJD", 8);
			VEILCOD = String("VEILCOD", 6);
			HISTDEBNR = String("HISTDEBNR", 6);
			DEBNR = String("DEBNR", 6);
			T_DATUM = Date("T_DATUM");
			T_TIJD = String("T_TIJD", 8);
			T_VERKCOD = String("T_VERKCOD", 6);
			T_LOCATIE = String("T_LOCATIE", 6);
			FUSTCOD = String("FUSTCOD", 6);
			KOLLI = Integer("KOLLI");
			VRACHTW = String("VRACHTW", 20);
			EXPDTUIT = DateTime("EXPDTUIT");
			EXPDTIN = DateTime("EXPDTIN");
			EXUNIEKID = Long("EXUNIEKID", null, null, null, false);
			UNIEKID = Long("UNIEKID", null, 118, null, false);
			USERID = String("USERID", 8);
			DATUMCONTR = DateTime("DATUMCONTR");
			FactuurNummer = String("FactuurNummer", 10);
			FinancieleDebiteurNummer = String("FinancieleDebiteurNummer", 10);
		}
		public override void InitIndexes()
		{
			_BARCODE = Index("BARCODE").With(BARCODE, Direction.ASC);
			_DEBNR = Index("DEBNR").With(DEBNR, Direction.ASC).With(SLOTPLT_, Direction.ASC);
			_SLOTPLT = Index("SLOTPLT").With(SLOTPLT_, Direction.ASC);
			_DATUM = Index("DATUM").With(DATUM, Direction.ASC);
			_T_DATUM = Index("T_DATUM").With(T_DATUM, Direction.ASC);
			_UNIEKID = Index("UNIEKID").With(UNIEKID, Direction.ASC).With(BARCODE, Direction.ASC).With(SLOTPLT_, Direction.ASC);
			_EXUNIEKID = Index("EXUNIEKID").With(EXUNIEKID, Direction.ASC).With(BARCODE, Direction.ASC).With(SLOTPLT_, Direction.ASC);
			_T_LOCATIE = Index("T_LOCATIE").With(T_LOCATIE, Direction.ASC);
		}
		public override void InitRelations()
		{
			Orderregels = RelationToMany<ORDERREG>("Orderregels").WithSourceKeys(DEBNR, BARCODE).WithTargetKeys(p => p.DEBNR, p => p.SLOTPLT);
		}
	}
}
