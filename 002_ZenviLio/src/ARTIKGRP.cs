using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using CultureInfo = System.Globalization.CultureInfo;
using static Pelvirel.Data.Meta.Table;
namespace ZenviLio
{
    /// <summary>
    /// ARTIKGRP: Artikelgroepen
    /// </summary>
    public class ARTIKGRP : Table<ARTIKGRP>
    {
        public Relation FloricastKenmerk;   // Floricast artikelgroep koppelingen
        public Relation GPCCode;    // GPC-code
        public Relation ArtikelgroepLanden; // Artikelgroep land codes
        public Relation BotanischeNaam; // Botanische naam
        public Relation ProductMatchRules;  // Trekroos rules
        /// <summary>
        /// The table name is a literal while the field, relation and index names come from nameof.
        /// Only this string stays put when the class is renamed.
        /// </summary>
        public ARTIKGRP()
        {
            Name = "ARTIKGRP";
            AddVersion();
        }
        /// <summary>
        /// The group code alone identifies a row, so two groups can never share an ARTGRPCOD.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { ARTGRPCOD };
        /// <summary>
        /// Every relation below passes field objects such as ARTGRPCOD, GPCID and BOTID as keys.
        /// InitFields must have assigned those fields before this runs, or the keys passed here are
        /// still null.
        /// </summary>
        public override void InitRelations()
        {
            // This link and ArtikelgroepLanden both join on ARTGRPCOD. Changing the width or type
            // of the group code affects FCKENMERK and ARTGRPLD as well.
            FloricastKenmerk = RelationToMany<FCKENMERK>(nameof(FloricastKenmerk)).WithSourceKeys(ARTGRPCOD).WithTargetKeys(p => p.ARTGRPCOD);
            // Only the source key GPCID is given here; the three other relations also name the key
            // on the target side. GPCID is declared as a long so it has the same width as the key
            // it points at.
            GPCCode = RelationToOne<GPCcodes>(nameof(GPCCode)).WithSourceKeys(GPCID);
            ArtikelgroepLanden = RelationToMany<ARTGRPLD>(nameof(ArtikelgroepLanden)).WithSourceKeys(ARTGRPCOD).WithTargetKeys(p => p.ARTGRPCOD);
            BotanischeNaam = RelationToOne<BOTANISCHE>(nameof(BotanischeNaam)).WithSourceKeys(BOTID).WithTargetKeys(b => b.BOTID);
            // ProductMatchRulesId is a long on this side, matching the Id property it is paired
            // with on ProductMatchRules. This is a to-one link, so each article group points at no
            // more than one rule set.
            ProductMatchRules = RelationToOne<ProductMatchRules>(nameof(ProductMatchRules)).WithSourceKeys(ProductMatchRulesId).WithTargetKeys(p => p.Id);
        }
        /// <summary>
        /// Fixes the width of ARTGRPCOD, which is the primary key and the join key for FCKENMERK
        /// and ARTGRPLD. A longer value would not fit the column.
        /// </summary>
        public const int ARTGRPCODLENGTH = 8; // Length of ARTGRPCOD field

        public FieldString ARTGRPCOD;   // Artikelgroep code
        public FieldString ARTGRPTXT;   // Artikelgroeptekst Nederlands
        public FieldString PD_HFDGRP;   // FASCODE van FASEINP
        public FieldString LIJN_GRP;    // Lijngroep
        public FieldInteger VERPAK_EH;  // Verpakkingseenheid
        public FieldInteger BOSAANTAL;  // Standaard aantal in een bos
        public FieldDouble BOSTAKOPSL;  // Opslagpercentage bij aankoop per bos
        public FieldDouble INKOPSLAG;   // Opslagpercentage bij inkoop per stuk
        public FieldString FUSTCOD;     // Vat/Fuut code
        public FieldString GEMPRIJSCD;  // Beoordelingscode voor gemiddelde prijs
        /// <summary>
        /// CELCOD is both the first part of the _CELCOD index and a field in its own right.
        /// </summary>
        public FieldString CELCOD;      // Celofaancode
        public FieldString LEVCOD;      // Leveranciercode
        public FieldShort INHSTAFFEL;   // Inhoudelijke staffel
        public FieldString VEILGRP;     // Veiling artikelgroep
        public FieldString VERKOOPEH;   // Verkooptype
        public FieldBoolean VEILPRSINCL;    // Veilingsprijs inclusief opslag
        /// <summary>
        /// OPSLAG1C to OPSLAG15C pair by number with OPSLAG1P to OPSLAG15P and with
        /// OpslagStaffelKey1 to OpslagStaffelKey15. Adding or removing one level means touching all
        /// three sets.
        /// </summary>
        public FieldShort OPSLAG1C;     // Opslag procenten
        public FieldShort OPSLAG2C;
        public FieldShort OPSLAG3C;
        public FieldShort OPSLAG4C;
        public FieldShort OPSLAG5C;
        public FieldDouble OPSLAG1P;    // Opslag waarden
        public FieldDouble OPSLAG2P;
        public FieldDouble OPSLAG3P;
        public FieldDouble OPSLAG4P;
        public FieldDouble OPSLAG5P;
        public FieldInteger DAGIND;     // Aantal dagen uitlooptijd
        public FieldBoolean BESTINHVE;  // Bos vaste inhoud
        public FieldShort VE;       // Databonummers
        public FieldShort MAXINETDAGEN; // Maximale dode dagen internet
        /// <summary>
        /// SORT1 to SORT10 line up by number with NOS1INEKT to NOS10INEKT. S1REQ to S7REQ only go
        /// as far as 7.
        /// </summary>
        public FieldShort SORT1;    // Aantal per bos
        public FieldShort SORT2;
        public FieldShort SORT3;
        /// <summary>
        /// All translated texts are 50 characters wide, while the Dutch ARTGRPTXT is 30. A text
        /// copied into ARTGRPTXT can be longer than that column allows.
        /// </summary>
        public FieldString TEXT_D;  // Omschrijving in diverse talen
        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldDouble DEFPRIJS;    // Stelprijs
        public FieldBoolean VEISKOLLI;  // Verkoop in inhoud per kolli
        public FieldInteger BOSAANT;    // Aantal In een bos totaal
        public FieldBoolean ARTFOTO;    // Indicatie aanwezigheid artikelgroep foto
        public FieldShort SORT4;        // Verpakking extra
        public FieldShort SORT5;
        public FieldShort SORT6;
        public FieldShort SORT7;
        public FieldShort SORT8;
        public FieldShort SORT9;
        public FieldShort SORT10;
        public FieldDouble VOLUME;      // Volume van de inhoud
        public FieldBoolean NOSTKOLLI;  // Geen sticker op kolli afdrukken
        public FieldInteger STAFFELKEY; // Sleutel van staffel in ESTAFFEL
        public FieldBoolean NOEXFOTO;   // Standaard foto niet met ex-fotos koppelen
        /// <summary>
        /// Levels 6 to 15 continue the same numbering as levels 1 to 5 above. Keep the pairing by
        /// number intact.
        /// </summary>
        public FieldShort OPSLAG6C;     // Opslag procenten
        public FieldShort OPSLAG7C;
        public FieldShort OPSLAG8C;
        public FieldShort OPSLAG9C;
        public FieldShort OPSLAG10C;
        public FieldShort OPSLAG11C;
        public FieldShort OPSLAG12C;
        public FieldShort OPSLAG13C;
        public FieldShort OPSLAG14C;
        public FieldShort OPSLAG15C;
        public FieldDouble OPSLAG6P;    // Opslag waarden
        public FieldDouble OPSLAG7P;
        public FieldDouble OPSLAG8P;
        public FieldDouble OPSLAG9P;
        public FieldDouble OPSLAG10P;
        public FieldDouble OPSLAG11P;
        public FieldDouble OPSLAG12P;
        public FieldDouble OPSLAG13P;
        public FieldDouble OPSLAG14P;
        public FieldDouble OPSLAG15P;
        public FieldBoolean VEVANPARTY; // Veilingsprijs is van toepassing op party's
        public FieldBoolean USESTOPSL;  // Artikel wel / niet gebruiken voor afwijkende stelprijs
        public FieldShort STOPSLCENT;   // Stelprijsopslag in centen
        public FieldDouble STOPSLPERC;  // Stelprijsopslag in procenten
        /// <summary>
        /// LEVCODE is distinct from LEVCOD further up. LEVCODE is the one the _LEVCODE index uses,
        /// together with EXCODE.
        /// </summary>
        public FieldString LEVCODE;     // Standaardleverancier
        public FieldString EXCODE;      // Standaardexpeditie
        public FieldInteger OUDCORR;    // Correctiepercentage winterkwekers
        public FieldString VOORVOEGSL;  // Voorvoegsel artikelcode (EAN btw code e.d.)
        public FieldShort BMINAFPRC;    // Besomde min.aand.betaling bij afwijking percentage
        public FieldDouble BMINAFPRP;   // Besomde min.aand.betaling bij afwijking ponds
        public FieldShort BMINAFPRC2;   // Besomde min.aand.betaling bij afwijking percentage
        public FieldDouble BMINAFPRP2;  // Besomde min.aand.betaling bij afwijking ponds
        public FieldShort MINAFPRC;     // Min.aand.betaling bij afwijking percentage
        public FieldDouble MINAFPRP;    // Min.aand.betaling bij afwijking ponds
        public FieldShort MINAFPRC2;    // Min.aand.betaling bij afwijking percentage
        public FieldDouble MINAFPRP2;   // Min.aand.betaling bij afwijking ponds
        public FieldBoolean GEENFSTKST; // Artikel vrij van fust kosten
        public FieldBoolean ARTVOLNEW;  // Volgorde nieuwe artikelen
        public FieldBoolean ARTVOLKWEK; // Volgorde nieuwe Kwekers artikelen
        public FieldBoolean PRYSPERINH; // Prijsafspraken per inhoud
        public FieldBoolean NOSTAFFEL;  // Staffel niet bekijken bij veilen of aankopen
        public FieldBoolean GEENPICK;   // Geen aansluitende picklocatie bepalen
        public FieldBoolean INROLLEN;   // Standaard artikel
        public FieldInteger VSTICKERS;  // Veiling stickers per kolli
        public FieldBoolean NIEUW;      // Nieuwe artikelgroep
        public FieldInteger PARTIJDGN;  // Partijdagen
        public FieldString VEILART;     // Veilingcode
        public FieldBoolean VEPERLEN;   // Verkoop per stuk in lengte/bol
        public FieldString LANDCODOV;   // Land van oorsprong
        public FieldString DEFMINAANT;  // Minimum aantal bij afmelden (op basis van kolli/bos)
        public FieldString DEFMINAAN2;  // Minimum aantal bij afmelden (op basis van stelaantal)
        public FieldInteger PARTINH;    // Partij-inhouds eenheid
        public FieldInteger PRSCFGSTAF; // Stamcode van staffel uit PRSCFG.TXT
        /// <summary>
        /// One flag per number from 1 to 10. It sits alongside the SORT fields with the same
        /// number.
        /// </summary>
        public FieldBoolean NOS1INEKT;  // S1 niet weergeven in ekt vraag
        public FieldBoolean NOS2INEKT;  // S2 niet weergeven in ekt vraag
        public FieldBoolean NOS3INEKT;  // S3 niet weergeven in ekt vraag
        public FieldBoolean NOS4INEKT;  // S4 niet weergeven in ekt vraag
        public FieldBoolean NOS5INEKT;  // S5 niet weergeven in ekt vraag
        public FieldBoolean NOS6INEKT;  // S6 niet weergeven in ekt vraag
        public FieldBoolean NOS7INEKT;  // S7 niet weergeven in ekt vraag
        public FieldBoolean NOS8INEKT;  // S8 niet weergeven in ekt vraag
        public FieldBoolean NOS9INEKT;  // S9 niet weergeven in ekt vraag
        public FieldBoolean NOS10INEKT; // S10 niet weergeven in ekt vraag
        public FieldString VERZORGCOD;  // Verzorg code
        public FieldInteger TEMPTYPE;   // Temperatuur type
        public FieldInteger BESTINHFST; // Bestelling in Aantal bundels per inhoud fust
        public FieldBoolean PCKNOKOL;   // Geen kolli gebruiken voor artikelgroep
        public FieldDouble UITVAL;      // Standaard uitval percentage
        public FieldString VANARTGRP;   // Afstammend van artikel voor analyse (fyto controle)
        public FieldBoolean RESTINFUST; // Restant binnen fustkosten
        public FieldInteger OUDSTAF;    // Oude staffelcode
        public FieldInteger KMRKGRP;    // Kenmerklijst (nog niet gebruikt)
        public FieldString PRODSOORT;   // Producttype (A fust / B aanbound) (nog niet gebruikt)
        public FieldBoolean FOTO;       // Foto bij artikelgrep beschikbaar (nog niet gebruikt)
        public FieldInteger ARTBARCTYP; // Barcode type
        public FieldBoolean NOCELCOD;   // Geen celofaan/verpakkingscode gebruiken (nog niet gebruikt)
        public FieldInteger PARTIJVERT; // Veiling artikel vertraging (nog niet gebruikt)
        public FieldString TEXT_G;  // Omschrijving in diverse talen 2
        public FieldString TEXT_H;
        public FieldString TEXT_I;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        public FieldString TEXT_M;
        public FieldString TEXT_O;
        public FieldString TEXT_P;
        public FieldString TEXT_Q;
        public FieldString TEXT_R;
        public FieldBoolean NOALTFOTO;  // Geen foto's van andere leveranciers gebruiken
        public FieldShort INPAKTYPE;    // Inpaktype
        public FieldInteger INHBOS;     // In een bos ook de inhoud per kolli opgeven
        /// <summary>
        /// Memo fields have no length argument, unlike the String fields, which all carry one.
        /// </summary>
        public FieldMemo FLAANTAL;      // Formule voor bereken vierkantsaantal
        /// <summary>
        /// There are seven of these flags, numbered 1 to 7, fewer than the ten NOSnINEKT flags.
        /// </summary>
        public FieldBoolean S1REQ;      // S1 verplicht op inkomende inmeldingen
        public FieldBoolean S2REQ;      // S2 verplicht op inkomende inmeldingen
        public FieldBoolean S3REQ;      // S3 verplicht op inkomende inmeldingen
        public FieldBoolean S4REQ;      // S4 verplicht op inkomende inmeldingen
        public FieldBoolean S5REQ;      // S5 verplicht op inkomende inmeldingen
        public FieldBoolean S6REQ;      // S6 verplicht op inkomende inmeldingen
        public FieldBoolean S7REQ;      // S7 verplicht op inkomende inmeldingen
        public FieldMemo VOLVOLG;       // Volgorde bepaling op veilingen
        public FieldInteger STDINHDOOS; // Standaard inhoud doos
        public FieldBoolean NONCONV;    // NonConvex gebruiken bij pickopdrachten
        public FieldBoolean INHBOSVE;   // Bos vaste inhoud
        public FieldBoolean ALTDARTFT;  // Alternatief bij artikel indien niet op voorraad
        public FieldBoolean ALTDKWKRFT; // Alternatief bij kwekersfoto indien niet op voorraad
        public FieldBoolean TMRPRSOMLG; // Maken Trendmatrix prijsomlijsting
        public FieldBoolean WMSFOTOMAKEN;   // WMS kwekersfoto ter goedkeuring naar fotostudio
        public FieldDateTime CREATED;   // CREATED
        public FieldShort OORSPRONG;    // Artikelgroep is van toepassing op classificatie artikelen
        /// <summary>
        /// Source key of the BotanischeNaam relation; it joins to BOTID on BOTANISCHE.
        /// </summary>
        public FieldInteger BOTID;      // Botanicus id
        public FieldInteger OUDKRTSCID; // Oude kenmerkreeks id
        public FieldInteger KENMERKNORMAALNAMINUTEN;    // OeverKenmerkreeksStandaardNormaalKwaliteitsScore
        /// <summary>
        /// Declared as a long because it is the source key of the GPCCode relation.
        /// </summary>
        public FieldLong GPCID; // Global Product Classification code id
        /// <summary>
        /// These keys are numbered 1 to 15, the same range as the OPSLAG code and value pairs.
        /// </summary>
        public FieldInteger OpslagStaffelKey1;  // Opslag Staffel Id
        public FieldInteger OpslagStaffelKey2;
        public FieldInteger OpslagStaffelKey3;
        public FieldInteger OpslagStaffelKey4;
        public FieldInteger OpslagStaffelKey5;
        public FieldInteger OpslagStaffelKey6;
        public FieldInteger OpslagStaffelKey7;
        public FieldInteger OpslagStaffelKey8;
        public FieldInteger OpslagStaffelKey9;
        public FieldInteger OpslagStaffelKey10;
        public FieldInteger OpslagStaffelKey11;
        public FieldInteger OpslagStaffelKey12;
        public FieldInteger OpslagStaffelKey13;
        public FieldInteger OpslagStaffelKey14;
        public FieldInteger OpslagStaffelKey15;
        public FieldBoolean StandaardFotoPerKweker; // Standaardfoto gekoppeld aan kweker
        public FieldInteger MaximaleOuderdomKwekerFoto; // Maximale ouderdom kwekersfoto
        public FieldMemo Opmerking; // Opmerking
        public FieldBoolean InActief;   // InActief
        public FieldBoolean NoExFotoKoppeling;  // NoExFotoKoppeling
        public FieldBoolean AlInDoos;   // Artikel wordt al in doos aangevoerd
        public FieldString Zones;   // Toewijzing aan zones (dicht bij pak- en pickstation)
        public FieldBoolean KarindelerSamenIndelen; // Binnengekomen en oude karindeling per kleinste verpakkingseenheid samen indelen bij opdrachten
        public FieldBoolean CreateGrowerPicture;    // Artikel gebruikt geen kwekersfoto
        public FieldBoolean CheckArticlesForDuplicatesDuringDivision;   // Bij dirigeren  controleren op dubbele artikelen binnen en buiten opdracht
        public FieldBoolean UseInhKolliValueAsCapacityValues;   // Gebruik Inh/Kolli waarde  bij ophalen artikel indicaties
        public FieldInteger WebshopVolgorde;    // Webshop volgorde
        public FieldBoolean DontCreateLivePhoto;    // Vervang live foto's
        /// <summary>
        /// Declared as a long to match the Id property it joins to on ProductMatchRules.
        /// </summary>
        public FieldLong ProductMatchRulesId;   // Product Match Rules
        public FieldBoolean ECertEenmaligeKeuring;  // Eenmalige keuring bij verkoop artikel met ECert
        public FieldInteger InkoopBtwCode;  // Code van Btw-tarief bij inkoop artikel
        public FieldInteger PrijzenActualiserenS1S2Overnemen;   // Prijzen activeren- opties voor S1 en S2
        public FieldInteger PrijzenActualiserenPrijsOvernemen;  // Prijzen activeren- opties voor Prijs
        public FieldInteger PrijzenActualiserenKalePrijsOvernemen;  // Prijzen activeren- opties voor Kale Prijs
        public FieldInteger PrijzenActualiserenInkoopPrijsOvernemen;    // Prijzen activeren- opties voor Inkoop prijs
        /// <summary>
        /// This index is on the primary key field ARTGRPCOD.
        /// </summary>
        public IndexBTree _ARTGRPCOD;   // Artikelcode
        public IndexBTree _PD_HFDGRP;   // Altijd Artikelcode
        /// <summary>
        /// This index covers LEVCODE and then EXCODE. It does not cover LEVCOD, which is a separate
        /// six-character field.
        /// </summary>
        public IndexBTree _LEVCODE;     // Leveranciercode
        /// <summary>
        /// Composite index on CELCOD then ARTGRPCOD. All groups sharing one cellophane code sit
        /// next to each other, ordered by group code.
        /// </summary>
        public IndexBTree _CELCOD;      // Celofaancode
        /// <summary>
        /// Lookups by name go through ARTGRPTXT only. The translated texts in TEXT_D to TEXT_R have
        /// no index.
        /// </summary>
        public IndexBTree _ARTGRPTXT;   // Artikelgroeptekst
        public IndexBTree _NIEUW;       // Nieuwe artikelen
        public IndexBTree _KMRKGRP;     // Kenmerklijst
        /// <summary>
        /// Each column name comes from nameof on the C# field. Renaming a field therefore renames
        /// the column it maps to, and existing data stored under the old name no longer lines up.
        /// </summary>
        public override void InitFields()
        {
            // The width comes from ARTGRPCODLENGTH so the code length lives in one place.
            // VANARTGRP also holds a group code and is declared with the same width of 8.
            ARTGRPCOD = String(nameof(ARTGRPCOD), ARTGRPCODLENGTH);
            ARTGRPTXT = String(nameof(ARTGRPTXT), 30);
            PD_HFDGRP = String(nameof(PD_HFDGRP), 6);
            LIJN_GRP = String(nameof(LIJN_GRP), 6);
            VERPAK_EH = Integer(nameof(VERPAK_EH));
            BOSAANTAL = Integer(nameof(BOSAANTAL));
            BOSTAKOPSL = Double(nameof(BOSTAKOPSL), 3);
            INKOPSLAG = Double(nameof(INKOPSLAG), 3);
            FUSTCOD = String(nameof(FUSTCOD), 6);
            GEMPRIJSCD = String(nameof(GEMPRIJSCD), 6);
            CELCOD = String(nameof(CELCOD), 6);
            LEVCOD = String(nameof(LEVCOD), 6);
            INHSTAFFEL = Short(nameof(INHSTAFFEL));
            VEILGRP = String(nameof(VEILGRP), 4);
            VERKOOPEH = String(nameof(VERKOOPEH), 1);
            VEILPRSINCL = Boolean(nameof(VEILPRSINCL));
            OPSLAG1C = Short(nameof(OPSLAG1C));
            OPSLAG2C = Short(nameof(OPSLAG2C));
            OPSLAG3C = Short(nameof(OPSLAG3C));
            OPSLAG4C = Short(nameof(OPSLAG4C));
            OPSLAG5C = Short(nameof(OPSLAG5C));
            OPSLAG1P = Double(nameof(OPSLAG1P), 1);
            OPSLAG2P = Double(nameof(OPSLAG2P), 1);
            OPSLAG3P = Double(nameof(OPSLAG3P), 1);
            OPSLAG4P = Double(nameof(OPSLAG4P), 1);
            OPSLAG5P = Double(nameof(OPSLAG5P), 1);
            DAGIND = Integer(nameof(DAGIND));
            BESTINHVE = Boolean(nameof(BESTINHVE));
            VE = Short(nameof(VE));
            MAXINETDAGEN = Short(nameof(MAXINETDAGEN));
            SORT1 = Short(nameof(SORT1));
            SORT2 = Short(nameof(SORT2));
            SORT3 = Short(nameof(SORT3));
            TEXT_D = String(nameof(TEXT_D), 50);
            TEXT_E = String(nameof(TEXT_E), 50);
            TEXT_F = String(nameof(TEXT_F), 50);
            DEFPRIJS = Double(nameof(DEFPRIJS), 2);
            VEISKOLLI = Boolean(nameof(VEISKOLLI));
            BOSAANT = Integer(nameof(BOSAANT));
            ARTFOTO = Boolean(nameof(ARTFOTO));
            SORT4 = Short(nameof(SORT4));
            SORT5 = Short(nameof(SORT5));
            SORT6 = Short(nameof(SORT6));
            SORT7 = Short(nameof(SORT7));
            SORT8 = Short(nameof(SORT8));
            SORT9 = Short(nameof(SORT9));
            SORT10 = Short(nameof(SORT10));
            VOLUME = Double(nameof(VOLUME), 5);
            NOSTKOLLI = Boolean(nameof(NOSTKOLLI));
            STAFFELKEY = Integer(nameof(STAFFELKEY));
            NOEXFOTO = Boolean(nameof(NOEXFOTO));
            OPSLAG6C = Short(nameof(OPSLAG6C));
            OPSLAG6P = Double(nameof(OPSLAG6P), 0);
            OPSLAG7C = Short(nameof(OPSLAG7C));
            OPSLAG7P = Double(nameof(OPSLAG7P), 0);
            OPSLAG8C = Short(nameof(OPSLAG8C));
            OPSLAG8P = Double(nameof(OPSLAG8P), 0);
            OPSLAG9C = Short(nameof(OPSLAG9C));
            OPSLAG9P = Double(nameof(OPSLAG9P), 0);
            OPSLAG10C = Short(nameof(OPSLAG10C));
            OPSLAG10P = Double(nameof(OPSLAG10P), 0);
            OPSLAG11C = Short(nameof(OPSLAG11C));
            OPSLAG11P = Double(nameof(OPSLAG11P), 0);
            OPSLAG12C = Short(nameof(OPSLAG12C));
            OPSLAG12P = Double(nameof(OPSLAG12P), 0);
            OPSLAG13C = Short(nameof(OPSLAG13C));
            OPSLAG13P = Double(nameof(OPSLAG13P), 0);
            OPSLAG14C = Short(nameof(OPSLAG14C));
            OPSLAG14P = Double(nameof(OPSLAG14P), 0);
            OPSLAG15C = Short(nameof(OPSLAG15C));
            OPSLAG15P = Double(nameof(OPSLAG15P), 0);
            VEVANPARTY = Boolean(nameof(VEVANPARTY));
            USESTOPSL = Boolean(nameof(USESTOPSL));
            STOPSLCENT = Short(nameof(STOPSLCENT));
            STOPSLPERC = Double(nameof(STOPSLPERC), 2);
            LEVCODE = String(nameof(LEVCODE), 6);
            EXCODE = String(nameof(EXCODE), 20);
            OUDCORR = Integer(nameof(OUDCORR));
            VOORVOEGSL = String(nameof(VOORVOEGSL), 20);
            BMINAFPRC = Short(nameof(BMINAFPRC));
            BMINAFPRP = Double(nameof(BMINAFPRP), 2);
            BMINAFPRC2 = Short(nameof(BMINAFPRC2));
            BMINAFPRP2 = Double(nameof(BMINAFPRP2), 2);
            MINAFPRC = Short(nameof(MINAFPRC));
            MINAFPRP = Double(nameof(MINAFPRP), 0);
            MINAFPRC2 = Short(nameof(MINAFPRC2));
            MINAFPRP2 = Double(nameof(MINAFPRP2), 0);
            GEENFSTKST = Boolean(nameof(GEENFSTKST));
            ARTVOLNEW = Boolean(nameof(ARTVOLNEW));
            ARTVOLKWEK = Boolean(nameof(ARTVOLKWEK));
            PRYSPERINH = Boolean(nameof(PRYSPERINH));
            NOSTAFFEL = Boolean(nameof(NOSTAFFEL));
            GEENPICK = Boolean(nameof(GEENPICK));
            INROLLEN = Boolean(nameof(INROLLEN));
            VSTICKERS = Integer(nameof(VSTICKERS));
            NIEUW = Boolean(nameof(NIEUW));
            PARTIJDGN = Integer(nameof(PARTIJDGN));
            VEILART = String(nameof(VEILART), 10);
            VEPERLEN = Boolean(nameof(VEPERLEN));
            LANDCODOV = String(nameof(LANDCODOV), 3);
            DEFMINAANT = String(nameof(DEFMINAANT), 5);
            DEFMINAAN2 = String(nameof(DEFMINAAN2), 5);
            PARTINH = Integer(nameof(PARTINH));
            PRSCFGSTAF = Integer(nameof(PRSCFGSTAF));
            NOS1INEKT = Boolean(nameof(NOS1INEKT));
            NOS2INEKT = Boolean(nameof(NOS2INEKT));
            NOS3INEKT = Boolean(nameof(NOS3INEKT));
            NOS4INEKT = Boolean(nameof(NOS4INEKT));
            NOS5INEKT = Boolean(nameof(NOS5INEKT));
            NOS6INEKT = Boolean(nameof(NOS6INEKT));
            NOS7INEKT = Boolean(nameof(NOS7INEKT));
            NOS8INEKT = Boolean(nameof(NOS8INEKT));
            NOS9INEKT = Boolean(nameof(NOS9INEKT));
            NOS10INEKT = Boolean(nameof(NOS10INEKT));
            VERZORGCOD = String(nameof(VERZORGCOD), 10);
            TEMPTYPE = Integer(nameof(TEMPTYPE));
            BESTINHFST = Integer(nameof(BESTINHFST));
            PCKNOKOL = Boolean(nameof(PCKNOKOL));
            UITVAL = Double(nameof(UITVAL), 2);
            VANARTGRP = String(nameof(VANARTGRP), 8);
            RESTINFUST = Boolean(nameof(RESTINFUST));
            OUDSTAF = Integer(nameof(OUDSTAF));
            KMRKGRP = Integer(nameof(KMRKGRP));
            PRODSOORT = String(nameof(PRODSOORT), 1);
            FOTO = Boolean(nameof(FOTO));
            ARTBARCTYP = Integer(nameof(ARTBARCTYP));
            NOCELCOD = Boolean(nameof(NOCELCOD));
            PARTIJVERT = Integer(nameof(PARTIJVERT));
            TEXT_G = String(nameof(TEXT_G), 50);
            TEXT_H = String(nameof(TEXT_H), 50);
            TEXT_I = String(nameof(TEXT_I), 50);
            TEXT_J = String(nameof(TEXT_J), 50);
            TEXT_K = String(nameof(TEXT_K), 50);
            TEXT_L = String(nameof(TEXT_L), 50);
            TEXT_M = String(nameof(TEXT_M), 50);
            TEXT_O = String(nameof(TEXT_O), 50);
            TEXT_P = String(nameof(TEXT_P), 50);
            TEXT_Q = String(nameof(TEXT_Q), 50);
            TEXT_R = String(nameof(TEXT_R), 50);
            NOALTFOTO = Boolean(nameof(NOALTFOTO));
            INPAKTYPE = Short(nameof(INPAKTYPE));
            INHBOS = Integer(nameof(INHBOS));
            FLAANTAL = Memo(nameof(FLAANTAL));
            S1REQ = Boolean(nameof(S1REQ));
            S2REQ = Boolean(nameof(S2REQ));
            S3REQ = Boolean(nameof(S3REQ));
            S4REQ = Boolean(nameof(S4REQ));
            S5REQ = Boolean(nameof(S5REQ));
            S6REQ = Boolean(nameof(S6REQ));
            S7REQ = Boolean(nameof(S7REQ));
            VOLVOLG = Memo(nameof(VOLVOLG));
            STDINHDOOS = Integer(nameof(STDINHDOOS));
            NONCONV = Boolean(nameof(NONCONV));
            INHBOSVE = Boolean(nameof(INHBOSVE));
            ALTDARTFT = Boolean(nameof(ALTDARTFT));
            ALTDKWKRFT = Boolean(nameof(ALTDKWKRFT));
            TMRPRSOMLG = Boolean(nameof(TMRPRSOMLG));
            WMSFOTOMAKEN = Boolean(nameof(WMSFOTOMAKEN));
            // The default is passed as a lambda, so NOW() is evaluated each time a default is
            // needed rather than once when this table object is built. Every new row therefore
            // gets its own creation time instead of a shared one.
            CREATED = DateTime(nameof(CREATED)).DefaultValue(() => NOW());
            OORSPRONG = Short(nameof(OORSPRONG));
            BOTID = Integer(nameof(BOTID));
            OUDKRTSCID = Integer(nameof(OUDKRTSCID));
            KENMERKNORMAALNAMINUTEN = Integer(nameof(KENMERKNORMAALNAMINUTEN));
            GPCID = Long(nameof(GPCID), null, null, null, false);
            OpslagStaffelKey1 = Integer(nameof(OpslagStaffelKey1));
            OpslagStaffelKey2 = Integer(nameof(OpslagStaffelKey2));
            OpslagStaffelKey3 = Integer(nameof(OpslagStaffelKey3));
            OpslagStaffelKey4 = Integer(nameof(OpslagStaffelKey4));
            OpslagStaffelKey5 = Integer(nameof(OpslagStaffelKey5));
            OpslagStaffelKey6 = Integer(nameof(OpslagStaffelKey6));
            OpslagStaffelKey7 = Integer(nameof(OpslagStaffelKey7));
            OpslagStaffelKey8 = Integer(nameof(OpslagStaffelKey8));
            OpslagStaffelKey9 = Integer(nameof(OpslagStaffelKey9));
            OpslagStaffelKey10 = Integer(nameof(OpslagStaffelKey10));
            OpslagStaffelKey11 = Integer(nameof(OpslagStaffelKey11));
            OpslagStaffelKey12 = Integer(nameof(OpslagStaffelKey12));
            OpslagStaffelKey13 = Integer(nameof(OpslagStaffelKey13));
            OpslagStaffelKey14 = Integer(nameof(OpslagStaffelKey14));
            OpslagStaffelKey15 = Integer(nameof(OpslagStaffelKey15));
            StandaardFotoPerKweker = Boolean(nameof(StandaardFotoPerKweker));
            MaximaleOuderdomKwekerFoto = Integer(nameof(MaximaleOuderdomKwekerFoto));
            Opmerking = Memo(nameof(Opmerking));
            InActief = Boolean(nameof(InActief));
            NoExFotoKoppeling = Boolean(nameof(NoExFotoKoppeling));
            AlInDoos = Boolean(nameof(AlInDoos));
            Zones = String(nameof(Zones), 50);
            KarindelerSamenIndelen = Boolean(nameof(KarindelerSamenIndelen));
            CreateGrowerPicture = Boolean(nameof(CreateGrowerPicture));
            CheckArticlesForDuplicatesDuringDivision = Boolean(nameof(CheckArticlesForDuplicatesDuringDivision));
            UseInhKolliValueAsCapacityValues = Boolean(nameof(UseInhKolliValueAsCapacityValues));
            WebshopVolgorde = Integer(nameof(WebshopVolgorde));
            DontCreateLivePhoto = Boolean(nameof(DontCreateLivePhoto));
            ProductMatchRulesId = Long(nameof(ProductMatchRulesId), null, null, null, false);
            ECertEenmaligeKeuring = Boolean(nameof(ECertEenmaligeKeuring));
            InkoopBtwCode = Integer(nameof(InkoopBtwCode));
            PrijzenActualiserenS1S2Overnemen = Integer(nameof(PrijzenActualiserenS1S2Overnemen));
            PrijzenActualiserenPrijsOvernemen = Integer(nameof(PrijzenActualiserenPrijsOvernemen));
            PrijzenActualiserenKalePrijsOvernemen = Integer(nameof(PrijzenActualiserenKalePrijsOvernemen));
            PrijzenActualiserenInkoopPrijsOvernemen = Integer(nameof(PrijzenActualiserenInkoopPrijsOvernemen));
        }
        /// <summary>
        /// Each index is named after its first field through nameof, so renaming that field also
        /// renames the index. In a composite index, rows are ordered by the first field and then by
        /// the second.
        /// </summary>
        public override void InitIndexes()
        {
            // Vragen op artikelcode
            _ARTGRPCOD = Index(nameof(ARTGRPCOD))._(ARTGRPCOD);

            // Vragen op Basically artikel code
            _PD_HFDGRP = Index(nameof(PD_HFDGRP))._(PD_HFDGRP);

            // Ophalen artikelcode bij leverancier en expeditie
            _LEVCODE = Index(nameof(LEVCODE))._(LEVCODE)._(EXCODE);

            // Ophalen artikelcode bij celofaancode
            _CELCOD = Index(nameof(CELCOD))._(CELCOD)._(ARTGRPCOD);

            // Vragen op artikelgroepnaam
            _ARTGRPTXT = Index(nameof(ARTGRPTXT))._(ARTGRPTXT);

            // Vragen op nieuwe artikelgroepen
            _NIEUW = Index(nameof(NIEUW))._(NIEUW);

            // Vragen op kenmerklijst
            _KMRKGRP = Index(nameof(KMRKGRP))._(KMRKGRP);
        }
    }
}
