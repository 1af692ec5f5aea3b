/*
 * Describes the DEBWEBSERV table to the Pelvirel data layer as a row of settings identified by
 * DEBNR. Most columns are boolean flags, alongside a few strings, integers, one short, one long, a
 * date and a memo. The constructor only sets the table name. InitFields then creates one field
 * object for each public field and stores it in that field. InitIndexes builds a single B-tree
 * index over DEBNR from the stored DEBNR object, so it depends on InitFields having run first.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    /// <summary>
    /// Derives from the generic Table&lt;DEBWEBSERV&gt; and passes its own type, as DocumentType
    /// does, while the other tables in this set derive from the plain Table.
    /// </summary>
    public class DEBWEBSERV : Pelvirel.Data.Meta.Table<DEBWEBSERV>
    {
        /// <summary>
        /// DEBNR is declared with 6 here, in DEBWEBSES and in DEBWMS, so a change to its size
        /// should be made in all three.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldInteger ADVPRGRP;
        public Pelvirel.Data.Meta.FieldInteger AANTTYPE;
        public Pelvirel.Data.Meta.FieldBoolean COMDETAIL;
        public Pelvirel.Data.Meta.FieldBoolean NOVERIDVPF;
        public Pelvirel.Data.Meta.FieldBoolean MINSUPET;
        public Pelvirel.Data.Meta.FieldBoolean COMREALART;
        public Pelvirel.Data.Meta.FieldBoolean NOVEIDVPFL;
        public Pelvirel.Data.Meta.FieldBoolean WSBARZENDEN;
        public Pelvirel.Data.Meta.FieldBoolean WMSDATA;
        public Pelvirel.Data.Meta.FieldString ARTNRVOLG;
        public Pelvirel.Data.Meta.FieldBoolean WSPRSGRP;
        public Pelvirel.Data.Meta.FieldString EIGKWEKEAN;
        public Pelvirel.Data.Meta.FieldBoolean XMLKOPEN;
        public Pelvirel.Data.Meta.FieldDate KPLOGDATE;
        public Pelvirel.Data.Meta.FieldBoolean HOOFDEIND;
        public Pelvirel.Data.Meta.FieldBoolean DIRECORDNR;
        public Pelvirel.Data.Meta.FieldBoolean VERDTODAY;
        public Pelvirel.Data.Meta.FieldBoolean KOPEREAN;
        public Pelvirel.Data.Meta.FieldBoolean ET07VEIPQ;
        /// <summary>
        /// At 100, APIKEY has the largest size argument of any string in this table.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString APIKEY;
        public Pelvirel.Data.Meta.FieldBoolean ZSORTKENK;
        public Pelvirel.Data.Meta.FieldBoolean EINDPRSVAL;
        public Pelvirel.Data.Meta.FieldBoolean LOGALLEVERSCHILLEN;
        public Pelvirel.Data.Meta.FieldBoolean BestellijstWebserviceEindklant;
        public Pelvirel.Data.Meta.FieldBoolean GebruikKoppelingAlternatiefHoofdDebiteur;
        /// <summary>
        /// This is the only Short field in this table, and no range check is made on it here.
        /// </summary>
        public Pelvirel.Data.Meta.FieldShort WebDelivMaxDagenVooruit;
        public Pelvirel.Data.Meta.FieldBoolean EndUserPartyNameOpslaan;
        public Pelvirel.Data.Meta.FieldBoolean CBSGoederenCodeSturen;
        public Pelvirel.Data.Meta.FieldBoolean BestellingIdZenden;
        public Pelvirel.Data.Meta.FieldBoolean NoSendPurchasePrice;
        public Pelvirel.Data.Meta.FieldLong KaartNummer;
        public Pelvirel.Data.Meta.FieldBoolean AcceptUserId;
        public Pelvirel.Data.Meta.FieldBoolean WinkelWagenOpmerkingOvernemen;
        public Pelvirel.Data.Meta.FieldBoolean OntvangenPartijLocatieOpslaan;
        public Pelvirel.Data.Meta.FieldBoolean OntvangenEindPrijsInValAlsVerkprijs;
        public Pelvirel.Data.Meta.FieldBoolean DebinetVPrijsgroepAlsBasisprijs;
        public Pelvirel.Data.Meta.FieldBoolean DelivWithFirstForOrdNr;
        /// <summary>
        /// This is the only Memo field in this table, and it is created with its name alone.
        /// </summary>
        public Pelvirel.Data.Meta.FieldMemo PriceFieldsByStem;
        public Pelvirel.Data.Meta.FieldBoolean NoDefaultValuesForSortCodes;
        public Pelvirel.Data.Meta.FieldBoolean OrderNumFirstAfterDeparture;
        public Pelvirel.Data.Meta.FieldBoolean SendColorNrAsS50;
        public Pelvirel.Data.Meta.FieldBoolean NoMinimumPrices;
        public Pelvirel.Data.Meta.FieldBoolean OnlyOffers;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;

        /// <summary>
        /// The table name is a string literal that matches the class name, not a nameof expression
        /// like the fields use. Renaming the class therefore leaves Name unchanged.
        /// </summary>
        public DEBWEBSERV()
        {
            Name = "DEBWEBSERV";
        }

        /// <summary>
        /// Each factory call receives nameof of the field it fills, so the name passed always
        /// tracks the C# identifier, and renaming a field changes that string. A public field added
        /// above but not assigned here stays null.
        /// </summary>
        public override void InitFields()
        {
            DEBNR = String(nameof(DEBNR), 6);
            ADVPRGRP = Integer(nameof(ADVPRGRP));
            AANTTYPE = Integer(nameof(AANTTYPE));
            COMDETAIL = Boolean(nameof(COMDETAIL));
            NOVERIDVPF = Boolean(nameof(NOVERIDVPF));
            MINSUPET = Boolean(nameof(MINSUPET));
            COMREALART = Boolean(nameof(COMREALART));
            NOVEIDVPFL = Boolean(nameof(NOVEIDVPFL));
            WSBARZENDEN = Boolean(nameof(WSBARZENDEN));
            WMSDATA = Boolean(nameof(WMSDATA));
            ARTNRVOLG = String(nameof(ARTNRVOLG), 10);
            WSPRSGRP = Boolean(nameof(WSPRSGRP));
            EIGKWEKEAN = String(nameof(EIGKWEKEAN), 13);
            XMLKOPEN = Boolean(nameof(XMLKOPEN));
            KPLOGDATE = Date(nameof(KPLOGDATE));
            HOOFDEIND = Boolean(nameof(HOOFDEIND));
            DIRECORDNR = Boolean(nameof(DIRECORDNR));
            VERDTODAY = Boolean(nameof(VERDTODAY));
            KOPEREAN = Boolean(nameof(KOPEREAN));
            ET07VEIPQ = Boolean(nameof(ET07VEIPQ));
            APIKEY = String(nameof(APIKEY), 100);
            ZSORTKENK = Boolean(nameof(ZSORTKENK));
            EINDPRSVAL = Boolean(nameof(EINDPRSVAL));
            LOGALLEVERSCHILLEN = Boolean(nameof(LOGALLEVERSCHILLEN));
            BestellijstWebserviceEindklant = Boolean(nameof(BestellijstWebserviceEindklant));
            GebruikKoppelingAlternatiefHoofdDebiteur = Boolean(nameof(GebruikKoppelingAlternatiefHoofdDebiteur));
            WebDelivMaxDagenVooruit = Short(nameof(WebDelivMaxDagenVooruit));
            EndUserPartyNameOpslaan = Boolean(nameof(EndUserPartyNameOpslaan));
            CBSGoederenCodeSturen = Boolean(nameof(CBSGoederenCodeSturen));
            BestellingIdZenden = Boolean(nameof(BestellingIdZenden));
            NoSendPurchasePrice = Boolean(nameof(NoSendPurchasePrice));
            KaartNummer = Long(nameof(KaartNummer));
            AcceptUserId = Boolean(nameof(AcceptUserId));
            WinkelWagenOpmerkingOvernemen = Boolean(nameof(WinkelWagenOpmerkingOvernemen));
            OntvangenPartijLocatieOpslaan = Boolean(nameof(OntvangenPartijLocatieOpslaan));
            OntvangenEindPrijsInValAlsVerkprijs = Boolean(nameof(OntvangenEindPrijsInValAlsVerkprijs));
            DebinetVPrijsgroepAlsBasisprijs = Boolean(nameof(DebinetVPrijsgroepAlsBasisprijs));
            DelivWithFirstForOrdNr = Boolean(nameof(DelivWithFirstForOrdNr));
            PriceFieldsByStem = Memo(nameof(PriceFieldsByStem));
            NoDefaultValuesForSortCodes = Boolean(nameof(NoDefaultValuesForSortCodes));
            OrderNumFirstAfterDeparture = Boolean(nameof(OrderNumFirstAfterDeparture));
            SendColorNrAsS50 = Boolean(nameof(SendColorNrAsS50));
            NoMinimumPrices = Boolean(nameof(NoMinimumPrices));
            OnlyOffers = Boolean(nameof(OnlyOffers));
        }

        /// <summary>
        /// InitIndexes reads the DEBNR object that InitFields stores. If it ran first, it would
        /// pass null to the index builder.
        /// </summary>
        public override void InitIndexes()
        {
            // The index takes the name "DEBNR" from nameof and lists the stored DEBNR field object
            // as its only key part.
            _DEBNR = Index(nameof(DEBNR))
                ._(DEBNR);
        }
    }
}
