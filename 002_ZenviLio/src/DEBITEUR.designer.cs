namespace ZenviLio
{
    using System.Linq.Expressions;

    public partial class DEBITEUR : Pelvirel.Data.Meta.Table<DEBITEUR>
    {
        public DEBITEUR() : base()
        {
            this.Name = "DEBITEUR";
            this.HasChildTables = true;
            this.SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
        }
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            return [this.DEBNR];
        }
        public override void InitRelations()
        {
            this.Subklanten = this.RelationToMany<ZenviLio.DEBIVERZ>("Subklanten")
                .WithTargetKeys(
                    d => d.DEBNR);
            this.Hoofdklanten = this.RelationToMany<ZenviLio.DEBIVERZ>("Hoofdklanten")
                .WithTargetKeys(
                    d => d.FROMDEB);
            this.DebFinan = this.RelationToOne<ZenviLio.DEBFINAN>("DebFinan");
            this.Verdelingen = this.RelationToMany<ZenviLio.VERDEEL>("Verdelingen")
                .WithTargetKeys(
                    v => v.DEBNR);
            this.Factuurregels = this.RelationToMany<ZenviLio.ORDERREG>("Factuurregels")
                .WithTargetKeys(
                    o => o.DEBNR);
            this.Bestellingen = this.RelationToMany<ZenviLio.BESTVERD>("Bestellingen")
                .WithTargetKeys(
                    b => b.DEBNR);
            this.Land = this.RelationToOne<ZenviLio.LAND>("Land")
                .WithTargetKeys(
                    l => l.LANDCOD)
                .WithSourceKeys(
                    this.DEBLANDCOD);
            this.LeverLand = this.RelationToOne<ZenviLio.LAND>("LeverLand")
                .WithTargetKeys(
                    l => l.LANDCOD)
                .WithSourceKeys(
                    this.LVLANDCDDB);
            this.PostAdresLand = this.RelationToOne<ZenviLio.LAND>("PostAdresLand")
                .WithTargetKeys(
                    l => l.LANDCOD)
                .WithSourceKeys(
                    this.PSTLANDCOD);
            this.OrderKop = this.RelationToMany<ZenviLio.ORDERKOP>("OrderKop")
                .WithTargetKeys(
                    o => o.DEBNR);
            this.HistorischeOrderKop = this.RelationToMany<ZenviLio.HORDERKP>("HistorischeOrderKop")
                .WithTargetKeys(
                    h => h.DEBNR);
            this.Deb2 = this.RelationToOne<ZenviLio.DEB2>("Deb2")
                .WithSourceKeys(
                    this.DEBNR);
            this.DebiteurHoofdGroep = this.RelationToOne<ZenviLio.DBHFDGRP>("DebiteurHoofdGroep")
                .WithTargetKeys(
                    a => a.GROEPNR)
                .WithSourceKeys(
                    this.GROEPNR);
            this.Pickorders = this.RelationToMany<ZenviLio.XORDER>("Pickorders")
                .WithTargetKeys(
                    x => x.DEBNR);
            this.FinancieleAdministratie = this.RelationToOne<ZenviLio.FINADMIN>("FinancieleAdministratie")
                .WithSourceKeys(
                    this.FINADMIN)
                .WithTargetKeys(
                    f => f.ID);
            this.DebiteurFactuur = this.RelationToOne<ZenviLio.DEBFACT>("DebiteurFactuur")
                .WithSourceKeys(
                    this.DEBNR);
            this.RegioStaffel = this.RelationToMany<ZenviLio.RegioStaffel>("RegioStaffel")
                .WithSourceKeys(
                    this.REGIOID)
                .WithTargetKeys(
                    f => f.RegioID);
            this.Region = this.RelationToOne<ZenviLio.REGIO>("Region")
                .WithSourceKeys(
                    this.REGIOID)
                .WithTargetKeys(
                    r => r.UID);
            this.DebFust = this.RelationToMany<ZenviLio.DEBFUST>("DebFust")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.DEBNR);
            this.INSTHFDKLNT = this.RelationToMany<ZenviLio.INSTHFDKLNT>("INSTHFDKLNT")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.DEBNR);
            this.OpenPosten = this.RelationToMany<ZenviLio.OPENPOST>("OpenPosten")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    o => o.DEBNR);
            this.EigenInpaktype = this.RelationToOne<ZenviLio.INPAKTYPE>("EigenInpaktype")
                .WithSourceKeys(
                    this.EIGINPAKTP)
                .WithTargetKeys(
                    f => f.ID);
            this.DebDagen = this.RelationToMany<ZenviLio.DEBDAG>("DebDagen")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    o => o.DEBNR);
            this.DebiteurWms = this.RelationToOne<ZenviLio.DEBWMS>("DebiteurWms")
                .WithSourceKeys(
                    this.DEBNR);
            this.Hub = this.RelationToOne<ZenviLio.HUB>("Hub")
                .WithSourceKeys(
                    this.HUBCODE)
                .WithTargetKeys(
                    f => f.CODE);
            this.LijnBerFact = this.RelationToOne<ZenviLio.BERFACT>("LijnBerFact")
                .WithSourceKeys(
                    this.LIJNKKAFD, 
                    this.LIJNKKBERC)
                .WithTargetKeys(
                    a => a.AFDELING, 
                    a => a.BERCOD);
            this.DebiteurGroepen = this.RelationToMany<ZenviLio.DEBNRGPCOD>("DebiteurGroepen")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    o => o.DEBNR);
            this.Categorie = this.RelationToOne<ZenviLio.DEBCAT>("Categorie")
                .WithSourceKeys(
                    this.DEBCAT)
                .WithTargetKeys(
                    o => o.CATEGORY);
            this.FloridayOrganization = this.RelationToOne<ZenviLio.FloridayOrganization>("FloridayOrganization")
                .WithSourceKeys(
                    this.GLNADRES)
                .WithTargetKeys(
                    f => f.CompanyGln);
            this.InpakType = this.RelationToOne<ZenviLio.INPAKTYPE>("InpakType")
                .WithSourceKeys(
                    this.EIGINPAKTP)
                .WithTargetKeys(
                    i => i.ID);
            this.Xorders = this.RelationToMany<ZenviLio.XORDER>("Xorders")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.DEBNR);
            this.KoppelingAlternatiefHoofdDebiteur = this.RelationToMany<ZenviLio.KoppelingAlternatiefHoofdDebiteur>("KoppelingAlternatiefHoofdDebiteur")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.AlternatiefHoofdDebiteur);
            this.DebActiv = this.RelationToMany<ZenviLio.DEBACTIV>("DebActiv")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.DEBNR);
            this.LadingDrager = this.RelationToOne<ZenviLio.FUST>("LadingDrager")
                .WithSourceKeys(
                    this.VOLDRAGER)
                .WithTargetKeys(
                    i => i.FUSTCOD);
            this.IKlantVanDebiteur = this.RelationToOne<ZenviLio.DEBITEUR>("IKlantVanDebiteur")
                .WithSourceKeys(
                    this.IKLANTVAN);
            this.Orderregels = this.RelationToMany<ZenviLio.ORDERREG>("Orderregels")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.DEBNR);
            this.Tickets = this.RelationToMany<ZenviLio.COMM>("Tickets")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.INDEBNR);
            this.DebDatHub = this.RelationToMany<ZenviLio.DEBDATHUB>("DebDatHub")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    a => a.DEBNR);
            this.DebDat = this.RelationToMany<ZenviLio.DEBDAT>("DebDat")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    a => a.DEBNR);
            this.DebTransDate = this.RelationToMany<ZenviLio.DEBDATPTR>("DebTransDate")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    a => a.DEBNR);
            this.OgVeiling = this.RelationToOne<ZenviLio.VEILING>("OgVeiling")
                .WithSourceKeys(
                    this.OGVEILCOD)
                .WithTargetKeys(
                    t => t.VEILCOD);
            this.Valuta = this.RelationToOne<ZenviLio.VALUTA>("Valuta")
                .WithSourceKeys(
                    this.DEBVALCOD);
            this.KARLOCATIE_Relation = this.RelationToOne<ZenviLio.KARLOCATIE>("KARLOCATIE")
                .WithSourceKeys(
                    this.DEFKARLOC)
                .WithTargetKeys(
                    k => k.KARLOCATIE_);
            this.DebContact = this.RelationToMany<ZenviLio.DEBCONTACT>("DebContact")
                .WithTargetKeys(
                    a => a.DEBNR);
            this.DebiteurPickorder = this.RelationToOne<ZenviLio.DebiteurPickorder>("DebiteurPickorder")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    t => t.DEBNR);
            this.DebShop = this.RelationToOne<ZenviLio.DEBSHOP>("DebShop")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    t => t.DEBNR);
            this.DebiteurBoeket = this.RelationToOne<ZenviLio.DEBBOEKET>("DebiteurBoeket")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    d => d.DEBNR);
            this.TrolleyStagingAreaHub = this.RelationToMany<ZenviLio.TrolleyStagingArea>("TrolleyStagingAreaHub")
                .WithSourceKeys(
                    this.HUBCODE)
                .WithTargetKeys(
                    i => i.HubCode);
            this.TrolleyStagingAreaDefaultTrolleyLocation = this.RelationToMany<ZenviLio.TrolleyStagingArea>("TrolleyStagingAreaDefaultTrolleyLocation")
                .WithSourceKeys(
                    this.DEFKARLOC)
                .WithTargetKeys(
                    i => i.TrolleyLocation);
            this.DebLocatie = this.RelationToMany<ZenviLio.DEBLOCATIE>("DebLocatie")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.DEBNR);
            this.DoosVullenFust = this.RelationToOne<ZenviLio.FUST>("DoosVullenFust")
                .WithSourceKeys(
                    this.DOOSVULFC)
                .WithTargetKeys(
                    i => i.FUSTCOD);
            this.LoyaltyCustomer = this.RelationToMany<ZenviLio.LoyaltyCustomer>("LoyaltyCustomer")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    i => i.CustomerID);
            this.Transporteur = this.RelationToOne<ZenviLio.TRANSPTR>("Transporteur")
                .WithSourceKeys(
                    this.TRANSPTR);
            this.Voorraad = this.RelationToOne<ZenviLio.VOORRAAD>("Voorraad")
                .WithTargetKeys(
                    v => v.DEBNR);
            this.VoorraadDebiteur = this.RelationToOne<ZenviLio.VoorraadDebiteur>("VoorraadDebiteur")
                .WithSourceKeys(
                    this.DEBNR)
                .WithTargetKeys(
                    v => v.DEBNR);
            this.AfwijkendeLeverancier = this.RelationToOne<ZenviLio.LEVER>("AfwijkendeLeverancier")
                .WithSourceKeys(
                    this.AFWLEVCOD)
                .WithTargetKeys(
                    l => l.LEVCOD);
            this.TransportRoute = this.RelationToOne<ZenviLio.TRANSROUTE>("TransportRoute")
                .WithSourceKeys(
                    this.TRANSPID)
                .WithTargetKeys(
                    l => l.TRANSPID);
            this.AccountManager = this.RelationToOne<ZenviLio.VERKOPER>("AccountManager")
                .WithSourceKeys(
                    this.ACCTMNGR)
                .WithTargetKeys(
                    l => l.VERKOOPNR);
        }
    }
}
