using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    /// <summary>Tabel voor de Nova opslag per gebruiker 
    ///Debnr = debiteurnummer van 6 posities en opgevuld met spaties
    /////*  Voorraden:
    ///*  Een opslag percentage (opslagperc 0% voor niet gebruikt)
    ///*  Opslag in centen : opslagcent0 voor niet gebruikt
    ///Voorraad = veldnaam wat is opgeslagen.
    ///*  voor standaard voorraad op Art.Voorraad naar 01EE gaan
    ///*	voor Orderafwijking op Order.AfwijkingVor
    ///*	voor Inkomendpartij op Partij.ViaPartij
    ///Inkprijs = true false, geldt voor alle voorraden waar Opslagperc wordt berekend</summary>
    public class TELEOPSL : Table
    {
        /// <summary>Nummer van de verkoper bij Nova</summary>
        public FieldString DEBNR;
        /// <summary>veldnaam zonder dcl: 
        ///01EE
        ///AFWIJKVOR
        ///VIAPARTIJ (naar veld ontvangpartij)</summary>
        public FieldString VOORRAAD;
        /// <summary>% opslag van veld voorraad te gebruiken gebruikt bij nova log import</summary>
        public FieldDouble OPSLAGPERC;
        /// <summary>false= opslag &lt;&gt; inkoop prijs
        ///true= opslag = inkoop prijs Dit alleen retour in perc is bedoeld</summary>
        public FieldBoolean INKPRIJS;
        /// <summary>Opslag op inkoopprijs in centen of op alleen schema</summary>
        public FieldInteger OPSLAGCENT;



            /// <summary>Index op DEBNR, VOORRAAD 
            ///Unique=Nee; Range=Ja; 
            ///</summary>
            public IndexBTree _DEBNR;
        public TELEOPSL()
        {
            this.Name = @"TELEOPSL";
            // Export debug only includes rows that actually carry a markup: a nonzero percentage,
            // an inkprijs flag, or a nonzero cents amount. All-zero rows mean "not used" and are
            // skipped.
            SetExportDebug(false, null, @"opslagperc <> 0 or inkprijs <> false or opslagcent <> 0");
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            // VOORRAAD names the stock field the markup applies to, for example 01EE, AFWIJKVOR or
            // VIAPARTIJ. Six characters leaves no room for longer names.
            this.VOORRAAD = String("VOORRAAD", 6);
            // The percentage has two decimals. A value of 0 means no percentage markup, not a 0%
            // charge.
            OPSLAGPERC = Double("OPSLAGPERC", 2);
            INKPRIJS = Boolean("INKPRIJS");
            OPSLAGCENT = Integer("OPSLAGCENT", null, null);
        }

        /// <summary>
        /// The first key is computed: DEBNR is trimmed and then left-padded to 6 characters. For
        /// example, "123  " and " 123" both index as "   123", so lookups must pad the same way
        /// before seeking.
        /// </summary>
        public override void InitIndexes()
            => _DEBNR = Index("DEBNR").Key(r => PADL(TRIM(DEBNR[r]), 6), default(DbFieldType), -1, Direction.Ascending).Key(this.VOORRAAD, Direction.Ascending);
    }
}
#pragma warning restore
