/*
 * Declares the ORDERKOPA table for the Pelvirel.Data.Meta layer: its name, a set of typed fields,
 * a primary key on DEBNR plus ORDNR, one index on the same pair, and a to-one relation to
 * ORDERKOP. The constructor sets the name, and the Init overrides and GetPrimaryKey fill in or
 * read the field members. InitRelations and GetPrimaryKey depend on InitFields having run first,
 * because until then the field members they read are null. DEBNR and ORDNR are the shared key: the
 * primary key, the index and the relation all use them in that order.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// ORDERKOPA table.
    /// </summary>
    public class ORDERKOPA : Table<ORDERKOPA>
    {
        public ORDERKOPA()
        {
            this.Name = "ORDERKOPA";
        }

        /// <summary>
        /// Assigned in InitRelations; links this row to the ORDERKOP row whose DEBNR and ORDNR
        /// equal this row's.
        /// </summary>
        public Relation OrderKop;
        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldString KARLOCATIE;
        public FieldTime OPENTIJD1;
        public FieldTime DICHTTIJD1;
        public FieldTime OPENTIJD2;
        public FieldTime DICHTTIJD2;
        public FieldTime OPENTIJD3;
        public FieldTime DICHTTIJD3;
        public FieldTime OPENTIJD4;
        public FieldTime DICHTTIJD4;
        public FieldTime OPENTIJD5;
        public FieldTime DICHTTIJD5;
        public FieldTime OPENTIJD6;
        public FieldTime DICHTTIJD6;
        public FieldTime OPENTIJD7;
        public FieldTime DICHTTIJD7;
        public FieldTime OPENTIJD8;
        public FieldTime DICHTTIJD8;
        public FieldLong FACTIDENT;
        public FieldString TUSSENUIT;
        public FieldDateTime OT1AANPDT;
        public FieldString OT1AANPUSR;
        public FieldInteger LASTDOOSNR;
        public FieldInteger LASTKARNR;
        public FieldTime VERTREKTYD;
        public FieldDouble KarVolume;
        public FieldString KarVolumeUserId;
        public FieldDateTime KarVolumeOp;
        public FieldInteger FactuurMarkeringCode;
        public FieldBoolean Stickeren;
        public FieldTime LaadTijd;
        public FieldDateTime BlokkeringBestellingenVanaf;
        public FieldInteger STDINPAK;
        public FieldBoolean EmailVerstuurd;
        public IndexBTree _DEBNRORDNR;

        public override void InitRelations()
        {
            // Keys are listed in the same order on both sides, so each source key sits opposite
            // the target key of the same name.
            this.OrderKop = RelationToOne<ORDERKOP>("OrderKop")
                .WithSourceKeys(this.DEBNR, this.ORDNR)
                .WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
        }

        public override Field[] GetPrimaryKey()
        {
            // Builds a new array on each call, so a caller can change it without touching the
            // table; its entries are null if InitFields has not run yet.
            return new Field[] { this.DEBNR, this.ORDNR };
        }

        public override void InitFields()
        {
            // DEBNR and ORDNR get sizes 6 and 10. ORDERKPLOG, ORDERLOCK, ORDERMOVE,
            // OrderNoParameters and OrderkopLockDebiteur declare their DEBNR and ORDNR columns (in
            // any casing) with the same sizes, so values copied between these tables fit.
            this.DEBNR = String("DEBNR", 6);
            this.ORDNR = String("ORDNR", 10);
            this.KARLOCATIE = String("KARLOCATIE", 20);
            // Eight OPENTIJD/DICHTTIJD pairs, numbered 1 to 8, each declared as a Time field;
            // adding a ninth pair needs both a new member above and a new assignment here.
            this.OPENTIJD1 = Time("OPENTIJD1");
            this.DICHTTIJD1 = Time("DICHTTIJD1");
            this.OPENTIJD2 = Time("OPENTIJD2");
            this.DICHTTIJD2 = Time("DICHTTIJD2");
            this.OPENTIJD3 = Time("OPENTIJD3");
            this.DICHTTIJD3 = Time("DICHTTIJD3");
            this.OPENTIJD4 = Time("OPENTIJD4");
            this.DICHTTIJD4 = Time("DICHTTIJD4");
            this.OPENTIJD5 = Time("OPENTIJD5");
            this.DICHTTIJD5 = Time("DICHTTIJD5");
            this.OPENTIJD6 = Time("OPENTIJD6");
            this.DICHTTIJD6 = Time("DICHTTIJD6");
            this.OPENTIJD7 = Time("OPENTIJD7");
            this.DICHTTIJD7 = Time("DICHTTIJD7");
            this.OPENTIJD8 = Time("OPENTIJD8");
            this.DICHTTIJD8 = Time("DICHTTIJD8");
            this.FACTIDENT = Long("FACTIDENT");
            this.TUSSENUIT = String("TUSSENUIT", 3);
            this.OT1AANPDT = DateTime("OT1AANPDT");
            this.OT1AANPUSR = String("OT1AANPUSR", 8);
            this.LASTDOOSNR = Integer("LASTDOOSNR");
            this.LASTKARNR = Integer("LASTKARNR");
            this.VERTREKTYD = Time("VERTREKTYD");
            // KarVolume, KarVolumeUserId and KarVolumeOp are three separate columns, and nothing
            // in this declaration updates one when another changes.
            this.KarVolume = Double("KarVolume", 2);
            this.KarVolumeUserId = String("KarVolumeUserId", 8);
            this.KarVolumeOp = DateTime("KarVolumeOp");
            this.FactuurMarkeringCode = Integer("FactuurMarkeringCode");
            this.Stickeren = Boolean("Stickeren");
            this.LaadTijd = Time("LaadTijd");
            this.BlokkeringBestellingenVanaf = DateTime("BlokkeringBestellingenVanaf");
            this.STDINPAK = Integer("STDINPAK");
            this.EmailVerstuurd = Boolean("EmailVerstuurd");
        }

        public override void InitIndexes()
        {
            // Rows are ordered by DEBNR and then ORDNR, the same pair and order as GetPrimaryKey,
            // so every row for one DEBNR is grouped together before ORDNR is compared.
            this._DEBNRORDNR = Index("DEBNRORDNR", Direction.ASC).
                _(this.DEBNR, Direction.ASC).
                _(this.ORDNR, Direction.ASC);
        }
    }
}
