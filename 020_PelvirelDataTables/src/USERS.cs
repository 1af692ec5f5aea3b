/*
 * Wraps a DbTable of user records and exposes each of its columns as a typed property whose getter
 * and setter pass the literal column name to the base class's FieldGet and FieldPut helpers. An
 * instance is either built around a table or built empty and given one later through SetDecorated.
 * Navigation goes through named orders. The SetOrderFast_ methods only switch the order and report
 * the result, while each Seek_ method first selects its order and then seeks using lower-case key
 * names. Two orders, DOOSOPEN and OpenId, take a pair of keys rather than one column.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Columns are addressed by string at run time, so a property compiles even if its column name
	/// does not exist in the table; the string in each accessor is the only link to the schema.
	/// </summary>
	public class USERS : DecoratedDbTable, IStronglyTypedDbTable
	{
        /// <summary>
        /// Passes null to the base, which leaves no wrapped table until SetDecorated is called;
        /// this form lets the type be created without arguments.
        /// </summary>
        public USERS() : base(null) { }
        public USERS(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Supplies the wrapped table after construction by calling the base Set method; this is
        /// the counterpart of the parameterless constructor's null.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

		/// <summary>
		/// Text columns are read with FieldGetC. The column name appears once in the getter and
		/// once in the setter, so renaming a column means changing both strings, or the two
		/// accessors will address different columns.
		/// </summary>
		public string USERID
		{
            get => FieldGetC("USERID");
			set => FieldPut("USERID", value);
		}
		
		public string PASSWORD
		{
            get => FieldGetC("PASSWORD");
			set => FieldPut("PASSWORD", value);
		}
		
		public string NAAM
		{
            get => FieldGetC("NAAM");
			set => FieldPut("NAAM", value);
		}
		
		public string TELEFOON
		{
            get => FieldGetC("TELEFOON");
			set => FieldPut("TELEFOON", value);
		}
		
		public string AFDELING
		{
            get => FieldGetC("AFDELING");
			set => FieldPut("AFDELING", value);
		}
		
		public string LOKATIE
		{
            get => FieldGetC("LOKATIE");
			set => FieldPut("LOKATIE", value);
		}
		
		/// <summary>
		/// Boolean columns are read with FieldGetL. The compiler picks the setter's FieldPut
		/// overload from the property's bool type, so changing the property type changes the write
		/// overload too, and the read helper must then be changed to match.
		/// </summary>
		public bool OMUNITCOD
		{
            get => FieldGetL("OMUNITCOD");
			set => FieldPut("OMUNITCOD", value);
		}
		
		public string UNITCOD
		{
            get => FieldGetC("UNITCOD");
			set => FieldPut("UNITCOD", value);
		}
		
		public string A
		{
            get => FieldGetC("A");
			set => FieldPut("A", value);
		}
		
		/// <summary>
		/// Date columns come back as DateTime through FieldGetD and are written with the DateTime
		/// FieldPut overload.
		/// </summary>
		public DateTime DATUM
		{
            get => FieldGetD("DATUM");
			set => FieldPut("DATUM", value);
		}
		
		public string TIJD
		{
            get => FieldGetC("TIJD");
			set => FieldPut("TIJD", value);
		}
		
		public string AUTOSTRING
		{
            get => FieldGetC("AUTOSTRING");
			set => FieldPut("AUTOSTRING", value);
		}
		
		public bool IALLOWED
		{
            get => FieldGetL("IALLOWED");
			set => FieldPut("IALLOWED", value);
		}
		
		public bool PALMTOP
		{
            get => FieldGetL("PALMTOP");
			set => FieldPut("PALMTOP", value);
		}
		
		public DateTime IDDATUM
		{
            get => FieldGetD("IDDATUM");
			set => FieldPut("IDDATUM", value);
		}
		
		public string UNITCOD2
		{
            get => FieldGetC("UNITCOD2");
			set => FieldPut("UNITCOD2", value);
		}
		
		public string UNITCOD3
		{
            get => FieldGetC("UNITCOD3");
			set => FieldPut("UNITCOD3", value);
		}
		
		public bool TOUCHSCROLL
		{
            get => FieldGetL("TOUCHSCROLL");
			set => FieldPut("TOUCHSCROLL", value);
		}
		
		public bool NODEBACTIV
		{
            get => FieldGetL("NODEBACTIV");
			set => FieldPut("NODEBACTIV", value);
		}
		
		public string EMAIL
		{
            get => FieldGetC("EMAIL");
			set => FieldPut("EMAIL", value);
		}
		
		public string FAX
		{
            get => FieldGetC("FAX");
			set => FieldPut("FAX", value);
		}
		
		public string VERKCOD
		{
            get => FieldGetC("VERKCOD");
			set => FieldPut("VERKCOD", value);
		}
		
		public string UNITCOD4
		{
            get => FieldGetC("UNITCOD4");
			set => FieldPut("UNITCOD4", value);
		}
		
		public string UNITCOD5
		{
            get => FieldGetC("UNITCOD5");
			set => FieldPut("UNITCOD5", value);
		}
		
		public bool PDALOGI
		{
            get => FieldGetL("PDALOGI");
			set => FieldPut("PDALOGI", value);
		}
		
		public bool SYSINST
		{
            get => FieldGetL("SYSINST");
			set => FieldPut("SYSINST", value);
		}
		
		/// <summary>
		/// 32-bit integer columns use FieldGetI, whereas LASTCHATID and GROEP1 below use FieldGetLI
		/// for long and FieldGetSI for short; the helper suffix must match the property type.
		/// </summary>
		public int SLUITMIN
		{
            get => FieldGetI("SLUITMIN");
			set => FieldPut("SLUITMIN", value);
		}
		
		public long LASTCHATID
		{
            get => FieldGetLI("LASTCHATID");
			set => FieldPut("LASTCHATID", value);
		}
		
		/// <summary>
		/// Together with DOOSORD below, this is a key of the DOOSOPEN order used by Seek_DOOSOPEN;
		/// no property is named DOOSOPEN, because that name only groups the two columns.
		/// </summary>
		public string DOOSDEB
		{
            get => FieldGetC("DOOSDEB");
			set => FieldPut("DOOSDEB", value);
		}
		
		public string DOOSORD
		{
            get => FieldGetC("DOOSORD");
			set => FieldPut("DOOSORD", value);
		}
		
		public int DOOSNR
		{
            get => FieldGetI("DOOSNR");
			set => FieldPut("DOOSNR", value);
		}
		
		public int SESSIE
		{
            get => FieldGetI("SESSIE");
			set => FieldPut("SESSIE", value);
		}
		
		/// <summary>
		/// A short column; Seek_GROEP1 takes the same short type for its key.
		/// </summary>
		public short GROEP1
		{
            get => FieldGetSI("GROEP1");
			set => FieldPut("GROEP1", value);
		}
		
		public bool PDAALTKEY
		{
            get => FieldGetL("PDAALTKEY");
			set => FieldPut("PDAALTKEY", value);
		}
		
		public string LEVCOD
		{
            get => FieldGetC("LEVCOD");
			set => FieldPut("LEVCOD", value);
		}
		
		public string AUTOUSER
		{
            get => FieldGetC("AUTOUSER");
			set => FieldPut("AUTOUSER", value);
		}
		
		public short WERKSTAT
		{
            get => FieldGetSI("WERKSTAT");
			set => FieldPut("WERKSTAT", value);
		}
		
		public string NFCREADER
		{
            get => FieldGetC("NFCREADER");
			set => FieldPut("NFCREADER", value);
		}
		
		public string NFCUSER
		{
            get => FieldGetC("NFCUSER");
			set => FieldPut("NFCUSER", value);
		}
		
		public string DEBNR
		{
            get => FieldGetC("DEBNR");
			set => FieldPut("DEBNR", value);
		}
		
		/// <summary>
		/// A long column with its own TELEGRAM order; Seek_TELEGRAM takes a long key to match.
		/// </summary>
		public long TELEGRAM
		{
            get => FieldGetLI("TELEGRAM");
			set => FieldPut("TELEGRAM", value);
		}
		
		public string FSVERSIE
		{
            get => FieldGetC("FSVERSIE");
			set => FieldPut("FSVERSIE", value);
		}
		
		/// <summary>
		/// Indexed by the PASNR order, which Seek_PASNR selects before seeking on this value.
		/// </summary>
		public string PASNR
		{
            get => FieldGetC("PASNR");
			set => FieldPut("PASNR", value);
		}
		
		public int CTRLBTIME
		{
            get => FieldGetI("CTRLBTIME");
			set => FieldPut("CTRLBTIME", value);
		}
		
		public int AANTUURPW
		{
            get => FieldGetI("AANTUURPW");
			set => FieldPut("AANTUURPW", value);
		}
		
		public bool VAKGELDIG
		{
            get => FieldGetL("VAKGELDIG");
			set => FieldPut("VAKGELDIG", value);
		}
		
		public DateTime DATUMDST
		{
            get => FieldGetD("DATUMDST");
			set => FieldPut("DATUMDST", value);
		}
		
		public string VAKMAIL
		{
            get => FieldGetC("VAKMAIL");
			set => FieldPut("VAKMAIL", value);
		}
		
		public bool VAKAUTO
		{
            get => FieldGetL("VAKAUTO");
			set => FieldPut("VAKAUTO", value);
		}
		
		/// <summary>
		/// Floating-point columns are read as double through FieldGetF.
		/// </summary>
		public double AANTALDAG
		{
            get => FieldGetF("AANTALDAG");
			set => FieldPut("AANTALDAG", value);
		}
		
		public double AANTALUUR
		{
            get => FieldGetF("AANTALUUR");
			set => FieldPut("AANTALUUR", value);
		}
		
		public string SLEUTEL
		{
            get => FieldGetC("SLEUTEL");
			set => FieldPut("SLEUTEL", value);
		}
		
		public bool FRPASS
		{
            get => FieldGetL("FRPASS");
			set => FieldPut("FRPASS", value);
		}
		
		public int PASSRNDAG
		{
            get => FieldGetI("PASSRNDAG");
			set => FieldPut("PASSRNDAG", value);
		}
		
		public bool NOAUTLOGIN
		{
            get => FieldGetL("NOAUTLOGIN");
			set => FieldPut("NOAUTLOGIN", value);
		}
		
		/// <summary>
		/// The only byte-array column here, read with FieldGetB and written with the byte[]
		/// FieldPut overload.
		/// </summary>
		public byte[] WINUSER
		{
            get => FieldGetB("WINUSER");
			set => FieldPut("WINUSER", value);
		}
		
		public string NAVUSERID
		{
            get => FieldGetC("NAVUSERID");
			set => FieldPut("NAVUSERID", value);
		}
		
		public string DASHUSERID
		{
            get => FieldGetC("DASHUSERID");
			set => FieldPut("DASHUSERID", value);
		}
		
		public bool LOGINVIA
		{
            get => FieldGetL("LOGINVIA");
			set => FieldPut("LOGINVIA", value);
		}
		
		public bool VAKMINUREN
		{
            get => FieldGetL("VAKMINUREN");
			set => FieldPut("VAKMINUREN", value);
		}
		
		public bool VAKUSERS
		{
            get => FieldGetL("VAKUSERS");
			set => FieldPut("VAKUSERS", value);
		}
		
		public bool VAKAKKOORD
		{
            get => FieldGetL("VAKAKKOORD");
			set => FieldPut("VAKAKKOORD", value);
		}
		
		/// <summary>
		/// A boolean column that also has its own order, so Seek_WINLOGON takes a bool key.
		/// </summary>
		public bool WINLOGON
		{
            get => FieldGetL("WINLOGON");
			set => FieldPut("WINLOGON", value);
		}
		
		public bool NOKOLOMMEN
		{
            get => FieldGetL("NOKOLOMMEN");
			set => FieldPut("NOKOLOMMEN", value);
		}
		
		public bool KOLOMVIA
		{
            get => FieldGetL("KOLOMVIA");
			set => FieldPut("KOLOMVIA", value);
		}
		
		public bool NOWBSO
		{
            get => FieldGetL("NOWBSO");
			set => FieldPut("NOWBSO", value);
		}
		
		public string UURASSORT
		{
            get => FieldGetC("UURASSORT");
			set => FieldPut("UURASSORT", value);
		}
		
		public string KWARTASSORT
		{
            get => FieldGetC("KWARTASSORT");
			set => FieldPut("KWARTASSORT", value);
		}
		
		public bool VAKWBSO
		{
            get => FieldGetL("VAKWBSO");
			set => FieldPut("VAKWBSO", value);
		}
		
		public bool DVFUSTRO
		{
            get => FieldGetL("DVFUSTRO");
			set => FieldPut("DVFUSTRO", value);
		}
		
		public DateTime JARIG
		{
            get => FieldGetD("JARIG");
			set => FieldPut("JARIG", value);
		}
		
		public DateTime DATUMUIT
		{
            get => FieldGetD("DATUMUIT");
			set => FieldPut("DATUMUIT", value);
		}
		
		public bool UITDIENST
		{
            get => FieldGetL("UITDIENST");
			set => FieldPut("UITDIENST", value);
		}
		
		public double URENVER
		{
            get => FieldGetF("URENVER");
			set => FieldPut("URENVER", value);
		}
		
		public bool ACCHELPDSK
		{
            get => FieldGetL("ACCHELPDSK");
			set => FieldPut("ACCHELPDSK", value);
		}
		
		public bool INACTIEF
		{
            get => FieldGetL("INACTIEF");
			set => FieldPut("INACTIEF", value);
		}
		
		public bool ROLUSER
		{
            get => FieldGetL("ROLUSER");
			set => FieldPut("ROLUSER", value);
		}
		
		public int CHLOGVERSIE
		{
            get => FieldGetI("CHLOGVERSIE");
			set => FieldPut("CHLOGVERSIE", value);
		}
		
		public bool CHANGELOG
		{
            get => FieldGetL("CHANGELOG");
			set => FieldPut("CHANGELOG", value);
		}
		
		public int COLOR
		{
            get => FieldGetI("COLOR");
			set => FieldPut("COLOR", value);
		}
		
		public bool IMPMELDING
		{
            get => FieldGetL("IMPMELDING");
			set => FieldPut("IMPMELDING", value);
		}
		
		public int USERGROEP
		{
            get => FieldGetI("USERGROEP");
			set => FieldPut("USERGROEP", value);
		}
		
		public string TELIP
		{
            get => FieldGetC("TELIP");
			set => FieldPut("TELIP", value);
		}
		
		public string USRGUID
		{
            get => FieldGetC("USRGUID");
			set => FieldPut("USRGUID", value);
		}
		
		public short LICTYPE
		{
            get => FieldGetSI("LICTYPE");
			set => FieldPut("LICTYPE", value);
		}
		
		public int AGENDAGROUPID
		{
            get => FieldGetI("AGENDAGROUPID");
			set => FieldPut("AGENDAGROUPID", value);
		}
		
		/// <summary>
		/// Property names repeat their column names verbatim, including mixed-case ones such as
		/// this, so the two strings here are what to change if the column is renamed.
		/// </summary>
		public string FinancieleAdministratieId
		{
            get => FieldGetC("FinancieleAdministratieId");
			set => FieldPut("FinancieleAdministratieId", value);
		}
		
		public bool PelvirelLanenVullen
		{
            get => FieldGetL("PelvirelLanenVullen");
			set => FieldPut("PelvirelLanenVullen", value);
		}
		
		public bool PelvirelLanenLegen
		{
            get => FieldGetL("PelvirelLanenLegen");
			set => FieldPut("PelvirelLanenLegen", value);
		}
		
		/// <summary>
		/// Although this is a string like the FieldGetC columns, it is read with FieldGetMemo; it
		/// still shares the string FieldPut overload for writing.
		/// </summary>
		public string ToegestaneBetaalwijzen
		{
            get => FieldGetMemo("ToegestaneBetaalwijzen");
			set => FieldPut("ToegestaneBetaalwijzen", value);
		}
		
		public int AANTALUURPERDAG
		{
            get => FieldGetI("AANTALUURPERDAG");
			set => FieldPut("AANTALUURPERDAG", value);
		}
		
		public bool PelvirelLanenLegenDoorScan
		{
            get => FieldGetL("PelvirelLanenLegenDoorScan");
			set => FieldPut("PelvirelLanenLegenDoorScan", value);
		}
		
		/// <summary>
		/// A long column with its own order, searched by Seek_FidgetsTelegramChatId independently
		/// of TELEGRAM.
		/// </summary>
		public long FidgetsTelegramChatId
		{
            get => FieldGetLI("FidgetsTelegramChatId");
			set => FieldPut("FidgetsTelegramChatId", value);
		}
		
		public string BijDoorsturenWeekpuntenUpdatenInLijst
		{
            get => FieldGetC("BijDoorsturenWeekpuntenUpdatenInLijst");
			set => FieldPut("BijDoorsturenWeekpuntenUpdatenInLijst", value);
		}
		
		public string BinVersie
		{
            get => FieldGetC("BinVersie");
			set => FieldPut("BinVersie", value);
		}
		
		public string InkoperCode
		{
            get => FieldGetC("InkoperCode");
			set => FieldPut("InkoperCode", value);
		}
		
		public bool IsLijst
		{
            get => FieldGetL("IsLijst");
			set => FieldPut("IsLijst", value);
		}
		
		public int SLEEmailSettingsID
		{
            get => FieldGetI("SLEEmailSettingsID");
			set => FieldPut("SLEEmailSettingsID", value);
		}
		
		public bool IsTemplate
		{
            get => FieldGetL("IsTemplate");
			set => FieldPut("IsTemplate", value);
		}
		
		public string VoorradenViaUser
		{
            get => FieldGetC("VoorradenViaUser");
			set => FieldPut("VoorradenViaUser", value);
		}
		
		public string TeleverkoopVoorradenViaUser
		{
            get => FieldGetC("TeleverkoopVoorradenViaUser");
			set => FieldPut("TeleverkoopVoorradenViaUser", value);
		}
		
		public string BestellijstenViaUser
		{
            get => FieldGetC("BestellijstenViaUser");
			set => FieldPut("BestellijstenViaUser", value);
		}
		
		public bool IgnoreCurrentColumnSettings
		{
            get => FieldGetL("IgnoreCurrentColumnSettings");
			set => FieldPut("IgnoreCurrentColumnSettings", value);
		}
		
		public long GebruikersAfdelingId
		{
            get => FieldGetLI("GebruikersAfdelingId");
			set => FieldPut("GebruikersAfdelingId", value);
		}
		
		public int AgendaARGB
		{
            get => FieldGetI("AgendaARGB");
			set => FieldPut("AgendaARGB", value);
		}
		
		public long CashRegisterId
		{
            get => FieldGetLI("CashRegisterId");
			set => FieldPut("CashRegisterId", value);
		}
		
		public string FactuurCreditRetourVoorCod
		{
            get => FieldGetC("FactuurCreditRetourVoorCod");
			set => FieldPut("FactuurCreditRetourVoorCod", value);
		}
		
		public int CommunicatieGROEPNR
		{
            get => FieldGetI("CommunicatieGROEPNR");
			set => FieldPut("CommunicatieGROEPNR", value);
		}
		
		public bool ZichtbaarVoorKlant
		{
            get => FieldGetL("ZichtbaarVoorKlant");
			set => FieldPut("ZichtbaarVoorKlant", value);
		}
		
		public bool KlantMagReageren
		{
            get => FieldGetL("KlantMagReageren");
			set => FieldPut("KlantMagReageren", value);
		}
		
		public short UpdateUitrolgroep
		{
            get => FieldGetSI("UpdateUitrolgroep");
			set => FieldPut("UpdateUitrolgroep", value);
		}
		
		/// <summary>
		/// Together with OpenIdSubject, this forms the two-part OpenId order; Seek_OpenId takes the
		/// issuer first and the subject second.
		/// </summary>
		public string OpenIdIssuer
		{
            get => FieldGetC("OpenIdIssuer");
			set => FieldPut("OpenIdIssuer", value);
		}
		
		public string OpenIdSubject
		{
            get => FieldGetC("OpenIdSubject");
			set => FieldPut("OpenIdSubject", value);
		}
		
		/// <summary>
		/// Each of these methods passes an order name to SetOrderFast and returns its bool
		/// unchanged; the Seek_ methods below use the same order names.
		/// </summary>
		public bool SetOrderFast_USERID()
		{
			return SetOrderFast("USERID");
		}
		
		public bool SetOrderFast_NAAM()
		{
			return SetOrderFast("NAAM");
		}
		
		/// <summary>
		/// DOOSOPEN names an order, not a property. It is the two-key order that Seek_DOOSOPEN
		/// searches by doosdeb and doosord.
		/// </summary>
		public bool SetOrderFast_DOOSOPEN()
		{
			return SetOrderFast("DOOSOPEN");
		}
		
		public bool SetOrderFast_GROEP1()
		{
			return SetOrderFast("GROEP1");
		}
		
		public bool SetOrderFast_TELEGRAM()
		{
			return SetOrderFast("TELEGRAM");
		}
		
		public bool SetOrderFast_VERKCOD()
		{
			return SetOrderFast("VERKCOD");
		}
		
		public bool SetOrderFast_PASNR()
		{
			return SetOrderFast("PASNR");
		}
		
		public bool SetOrderFast_WINLOGON()
		{
			return SetOrderFast("WINLOGON");
		}
		
		public bool SetOrderFast_FidgetsTelegramChatId()
		{
			return SetOrderFast("FidgetsTelegramChatId");
		}
		
		/// <summary>
		/// OpenId likewise names the order that Seek_OpenId searches by issuer and subject.
		/// </summary>
		public bool SetOrderFast_OpenId()
		{
			return SetOrderFast("OpenId");
		}
		
		/// <summary>
		/// Selects the USERID order, then seeks with the key name in lower case. The bool from
		/// SetOrderFast is not used, so the returned value is the seek's result alone.
		/// </summary>
		public bool Seek_USERID(SeekString userid)
		{
			SetOrderFast("USERID");
			return SeekIgnoreNullValues("userid", userid);
		}
		
		public bool Seek_NAAM(SeekString naam)
		{
			SetOrderFast("NAAM");
			return SeekIgnoreNullValues("naam", naam);
		}
		
		/// <summary>
		/// Key names and values alternate in the call, doosdeb first and doosord second. Because
		/// doosord is a nullable SeekString that defaults to null, Seek_DOOSOPEN(d) hands
		/// SeekIgnoreNullValues a null as the second value.
		/// </summary>
		public bool Seek_DOOSOPEN(SeekString doosdeb, SeekString? doosord = null)
		{
			SetOrderFast("DOOSOPEN");
			return SeekIgnoreNullValues("doosdeb", doosdeb, "doosord", doosord);
		}
		
		/// <summary>
		/// The key is a short that matches the GROEP1 property type, rather than a SeekString.
		/// </summary>
		public bool Seek_GROEP1(short groep1)
		{
			SetOrderFast("GROEP1");
			return SeekIgnoreNullValues("groep1", groep1);
		}
		
		public bool Seek_TELEGRAM(long telegram)
		{
			SetOrderFast("TELEGRAM");
			return SeekIgnoreNullValues("telegram", telegram);
		}
		
		public bool Seek_VERKCOD(SeekString verkcod)
		{
			SetOrderFast("VERKCOD");
			return SeekIgnoreNullValues("verkcod", verkcod);
		}
		
		public bool Seek_PASNR(SeekString pasnr)
		{
			SetOrderFast("PASNR");
			return SeekIgnoreNullValues("pasnr", pasnr);
		}
		
		/// <summary>
		/// The key is a plain bool that matches the WINLOGON column type.
		/// </summary>
		public bool Seek_WINLOGON(bool winlogon)
		{
			SetOrderFast("WINLOGON");
			return SeekIgnoreNullValues("winlogon", winlogon);
		}
		
		public bool Seek_FidgetsTelegramChatId(long fidgetstelegramchatid)
		{
			SetOrderFast("FidgetsTelegramChatId");
			return SeekIgnoreNullValues("fidgetstelegramchatid", fidgetstelegramchatid);
		}
		
		/// <summary>
		/// The key pairs follow the order's layout, issuer then subject; the subject may be left
		/// out, in which case it defaults to null.
		/// </summary>
		public bool Seek_OpenId(SeekString openidissuer, SeekString? openidsubject = null)
		{
			SetOrderFast("OpenId");
			return SeekIgnoreNullValues("openidissuer", openidissuer, "openidsubject", openidsubject);
		}
	}
}
