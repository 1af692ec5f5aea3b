namespace Pelvirel.Data.Tables {
	/// <summary>
	///  
	/// </summary>
	public class COMM : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {
		/// <summary>
		///  
		/// </summary>
		public COMM() : base() {
		}
		/// <summary>
		///  
		/// </summary>
		/// <param name="decorated"> </param>
		public COMM(Pelvirel.DbTable decorated) : base(decorated) {
		}
		/// <summary>
		/// Set the internal database table object.
		/// </summary>
		/// <param name="decorated"> </param>
		public void SetDecorated(Pelvirel.DbTable decorated) {
			// Replaces the wrapped table for all later calls on this wrapper.
			this.Set(decorated);
		}
		/// <summary>
		///  
		/// </summary>
		public long COMMID {
			get {
				// COMMID is the 64-bit record number that the COMMID and PROBID seeks use.
				return this.FieldGetLI("COMMID");
			}
			set {
				this.FieldPut("COMMID", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string INUSERID {
			get {
				return this.FieldGetC("INUSERID");
			}
			set {
				this.FieldPut("INUSERID", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string INDEBNR {
			get {
				return this.FieldGetC("INDEBNR");
			}
			set {
				this.FieldPut("INDEBNR", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public string OUTUSERID {
			get {
				return this.FieldGetC("OUTUSERID");
			}
			set {
				this.FieldPut("OUTUSERID", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string OUTDEBNR {
			get {
				return this.FieldGetC("OUTDEBNR");
			}
			set {
				this.FieldPut("OUTDEBNR", value);
			}
		}
		/// <summary>
		/// A datatype for memo-functionality.
		/// </summary>
		public string TEXT {
			get {
				// TEXT and PLAINTXT are memo fields and are read with FieldGetMemo. Writing goes
				// through the same FieldPut as the character fields.
				return this.FieldGetMemo("TEXT");
			}
			set {
				this.FieldPut("TEXT", value);
			}
		}
		/// <summary>
		/// A datatype for date and time expressions.
		/// </summary>
		public System.DateTime CREATIE {
			get {
				return this.FieldGetTS("CREATIE");
			}
			set {
				this.FieldPut("CREATIE", value);
			}
		}
		/// <summary>
		/// A datatype for date and time expressions.
		/// </summary>
		public System.DateTime STREEFDATE {
			get {
				// STREEFDATE is the target date used as the last key in the STREEF orders and in
				// SetFilter_StreefDate.
				return this.FieldGetTS("STREEFDATE");
			}
			set {
				this.FieldPut("STREEFDATE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int MEDIUM {
			get {
				return this.FieldGetI("MEDIUM");
			}
			set {
				this.FieldPut("MEDIUM", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public long PROBID {
			get {
				return this.FieldGetLI("PROBID");
			}
			set {
				this.FieldPut("PROBID", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool GEREED {
			get {
				return this.FieldGetL("GEREED");
			}
			set {
				this.FieldPut("GEREED", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool AANPASSING {
			get {
				return this.FieldGetL("AANPASSING");
			}
			set {
				this.FieldPut("AANPASSING", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int TIJDREG {
			get {
				return this.FieldGetI("TIJDREG");
			}
			set {
				this.FieldPut("TIJDREG", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string CATEGORIE {
			get {
				return this.FieldGetC("CATEGORIE");
			}
			set {
				this.FieldPut("CATEGORIE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public System.DateTime AFHANDEL {
			get {
				return this.FieldGetTS("AFHANDEL");
			}
			set {
				this.FieldPut("AFHANDEL", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string PROG {
			get {
				return this.FieldGetC("PROG");
			}
			set {
				this.FieldPut("PROG", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string CONTACTPERS {
			get {
				return this.FieldGetC("CONTACTPERS");
			}
			set {
				this.FieldPut("CONTACTPERS", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int BIJLAGEID {
			get {
				return this.FieldGetI("BIJLAGEID");
			}
			set {
				this.FieldPut("BIJLAGEID", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string ONDERWERP {
			get {
				return this.FieldGetC("ONDERWERP");
			}
			set {
				this.FieldPut("ONDERWERP", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool BELSTATUS {
			get {
				return this.FieldGetL("BELSTATUS");
			}
			set {
				this.FieldPut("BELSTATUS", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool FACTURATIE {
			get {
				return this.FieldGetL("FACTURATIE");
			}
			set {
				this.FieldPut("FACTURATIE", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool GELEZEN {
			get {
				return this.FieldGetL("GELEZEN");
			}
			set {
				this.FieldPut("GELEZEN", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public double GROOTTE {
			get {
				return this.FieldGetF("GROOTTE");
			}
			set {
				this.FieldPut("GROOTTE", (double) value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int CATID {
			get {
				return this.FieldGetI("CATID");
			}
			set {
				this.FieldPut("CATID", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool AUTO {
			get {
				return this.FieldGetL("AUTO");
			}
			set {
				this.FieldPut("AUTO", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool DEBVISIBLE {
			get {
				return this.FieldGetL("DEBVISIBLE");
			}
			set {
				this.FieldPut("DEBVISIBLE", value);
			}
		}
		/// <summary>
		/// Obsolete !!
		/// </summary>
		public System.DateTime PROGSTARTED {
			get {
				return this.FieldGetTS("PROGSTARTED");
			}
			set {
				this.FieldPut("PROGSTARTED", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool EERST {
			get {
				return this.FieldGetL("EERST");
			}
			set {
				this.FieldPut("EERST", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public System.DateTime BEANTDAT {
			get {
				return this.FieldGetTS("BEANTDAT");
			}
			set {
				this.FieldPut("BEANTDAT", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string BEANTUSER {
			get {
				return this.FieldGetC("BEANTUSER");
			}
			set {
				this.FieldPut("BEANTUSER", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string PROG2 {
			get {
				return this.FieldGetC("PROG2");
			}
			set {
				this.FieldPut("PROG2", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string PROG2CHNG {
			get {
				return this.FieldGetC("PROG2CHNG");
			}
			set {
				this.FieldPut("PROG2CHNG", value);
			}
		}
		/// <summary>
		/// Geboekte tijd op deze regel<br/>
		/// Obsolute
		/// </summary>
		public int WBSOTIJD {
			get {
				return this.FieldGetI("WBSOTIJD");
			}
			set {
				this.FieldPut("WBSOTIJD", value);
			}
		}
		/// <summary>
		/// gekoppld project<br/>
		/// Obsolute
		/// </summary>
		public string WBSOPROJ {
			get {
				return this.FieldGetC("WBSOPROJ");
			}
			set {
				this.FieldPut("WBSOPROJ", value);
			}
		}
		/// <summary>
		/// A datatype with equal functionality to DBTYPE_P that can be saved with over 40 characters.<br/>
		/// For instance to save user-defined keys.
		/// </summary>
		public string LINKEDID {
			get {
				return this.FieldGetC("LINKEDID");
			}
			set {
				this.FieldPut("LINKEDID", value);
			}
		}
		/// <summary>
		/// A datatype for memo-functionality.
		/// </summary>
		public string PLAINTXT {
			get {
				return this.FieldGetMemo("PLAINTXT");
			}
			set {
				this.FieldPut("PLAINTXT", value);
			}
		}
		/// <summary>
		/// E-mailadress van gebruiker<br/>
		/// @deprecated <br/>
		/// (deprecated in Client) 
		/// </summary>
		public string DEBEMAIL {
			get {
				return this.FieldGetC("DEBEMAIL");
			}
			set {
				this.FieldPut("DEBEMAIL", value);
			}
		}
		/// <summary>
		/// Deze record dient niet waargenomen te worden bij eerst-waarneming.
		/// </summary>
		public bool TIMER {
			get {
				return this.FieldGetL("TIMER");
			}
			set {
				this.FieldPut("TIMER", value);
			}
		}
		/// <summary>
		/// Gekoppelde project
		/// </summary>
		public int PROJECTID {
			get {
				return this.FieldGetI("PROJECTID");
			}
			set {
				this.FieldPut("PROJECTID", value);
			}
		}
		/// <summary>
		/// Het commando besteed is goedgekeurd door de klant.
		/// </summary>
		public bool KLTAKKOORD {
			get {
				return this.FieldGetL("KLTAKKOORD");
			}
			set {
				this.FieldPut("KLTAKKOORD", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public bool AUTOLOCK {
			get {
				return this.FieldGetL("AUTOLOCK");
			}
			set {
				this.FieldPut("AUTOLOCK", value);
			}
		}
		/// <summary>
		/// De laatste wijziging is door opname van dit commando ontstaan. Weghalen telefoonnr in notitie.
		/// </summary>
		public string DEBTELNR {
			get {
				return this.FieldGetC("DEBTELNR");
			}
			set {
				this.FieldPut("DEBTELNR", value);
			}
		}
		/// <summary>
		/// Seriennummer voor de offerte van Saas abonnementen. Via supservice
		/// </summary>
		public string SAASOFFNR {
			get {
				return this.FieldGetC("SAASOFFNR");
			}
			set {
				this.FieldPut("SAASOFFNR", value);
			}
		}
		/// <summary>
		/// Seriennummer van offerte normaal aangemaakt via support.
		/// </summary>
		public string NORMOFFNR {
			get {
				return this.FieldGetC("NORMOFFNR");
			}
			set {
				this.FieldPut("NORMOFFNR", value);
			}
		}
		/// <summary>
		/// Type commando 0 = commando, 1 = notitie, 2 = Ta;<br/>
		/// @deprecated<br/>
		/// (deprecated in Client)
		/// </summary>
		public int COMMTYPE {
			get {
				return this.FieldGetI("COMMTYPE");
			}
			set {
				this.FieldPut("COMMTYPE", value);
			}
		}
		/// <summary>
		/// Welke flexlink/flexshop ;0 = niet geselecteerd of onbekend.
		/// </summary>
		public int FSAPPS {
			get {
				return this.FieldGetI("FSAPPS");
			}
			set {
				this.FieldPut("FSAPPS", value);
			}
		}
		/// <summary>
		/// Mag toekomstig commando automatisch afgehandeld worden als berhandeling = bestelling.
		/// </summary>
		public bool AUTONEGEER {
			get {
				return this.FieldGetL("AUTONEGEER");
			}
			set {
				this.FieldPut("AUTONEGEER", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public int GROEPNR {
			get {
				return this.FieldGetI("GROEPNR");
			}
			set {
				this.FieldPut("GROEPNR", value);
			}
		}
		/// <summary>
		///  
		/// </summary>
		public short STATUSID {
			get {
				return this.FieldGetSI("STATUSID");
			}
			set {
				this.FieldPut("STATUSID", value);
			}
		}
		/// <summary>
		/// Is de configuratie uit het supporterminal goed gekomen?<br/>
		/// @deprecated Gaat waarschijnlijk niet meer gebruikt worden.
		/// </summary>
		public string SUPTYPE {
			get {
				return this.FieldGetC("SUPTYPE");
			}
			set {
				this.FieldPut("SUPTYPE", value);
			}
		}
		/// <summary>
		/// Door welk programma/gebruiker is deze record vergrendeld?
		/// </summary>
		public string LOCKEDBY {
			get {
				return this.FieldGetC("LOCKEDBY");
			}
			set {
				this.FieldPut("LOCKEDBY", value);
			}
		}
		/// <summary>
		/// Percentage gedaan tav problemen facturen rechtstreeks uit problemen verwijderd
		/// </summary>
		public int PERCENTAGE {
			get {
				return this.FieldGetI("PERCENTAGE");
			}
			set {
				this.FieldPut("PERCENTAGE", value);
			}
		}
		/// <summary>
		/// Code in het impa onderzoek
		/// </summary>
		public int IMPACODE {
			get {
				return this.FieldGetI("IMPACODE");
			}
			set {
				this.FieldPut("IMPACODE", value);
			}
		}
		/// <summary>
		/// @see CommandAgendaUser
		/// </summary>
		public string AGENDAUSER {
			get {
				return this.FieldGetC("AGENDAUSER");
			}
			set {
				this.FieldPut("AGENDAUSER", value);
			}
		}
		/// <summary>
		/// Ingepland = true, Ter inzage = false
		/// </summary>
		public bool INGEPLAND {
			get {
				return this.FieldGetL("INGEPLAND");
			}
			set {
				this.FieldPut("INGEPLAND", value);
			}
		}
		/// <summary>
		/// Prio van todo 0 = gewoon 1 = laag 2 = hoog. @see CommandAgendaUser
		/// </summary>
		public int PRIO {
			get {
				return this.FieldGetI("PRIO");
			}
			set {
				this.FieldPut("PRIO", value);
			}
		}
		/// <summary>
		/// id van geplande item @see CommandAgendaUser
		/// </summary>
		public long AGENDAID {
			get {
				return this.FieldGetLI("AGENDAID");
			}
			set {
				this.FieldPut("AGENDAID", value);
			}
		}
		/// <summary>
		/// Ingegeven aantal uren voor de standaard afhandeling.
		/// </summary>
		public double URENGEDAAN {
			get {
				return this.FieldGetF("URENGEDAAN");
			}
			set {
				this.FieldPut("URENGEDAAN", (double) value);
			}
		}
		/// <summary>
		/// The serialized string of one or more CommandAgendaID objects.<br/>
		/// The appointment may contain one or more agendaitems.<br/>
		/// If this property is not an empty string, the AGENDAID from this record should not be used and should be considered legacy.<br/>
		/// The ID's can be retrieved as objects by unserializing them.
		/// </summary>
		public string AGENDAIDS {
			get {
				// When AGENDAIDS is not empty, the summary above says AGENDAID is to be treated as
				// legacy. Readers should check this field first.
				return this.FieldGetC("AGENDAIDS");
			}
			set {
				this.FieldPut("AGENDAIDS", value);
			}
		}
		/// <summary>
		/// @see ClaimModuleEnum
		/// </summary>
		public string MODULE {
			get {
				return this.FieldGetC("MODULE");
			}
			set {
				this.FieldPut("MODULE", value);
			}
		}
		public int WeekpuntPrio {
			get {
				return this.FieldGetI("WeekpuntPrio");
			}
			set {
				this.FieldPut("WeekpuntPrio", value);
			}
		}
		public string WeekpuntVoor {
			get {
				return this.FieldGetC("WeekpuntVoor");
			}
			set {
				this.FieldPut("WeekpuntVoor", value);
			}
		}
		public int TicketPrioriteit {
			get {
				return this.FieldGetI("TicketPrioriteit");
			}
			set {
				this.FieldPut("TicketPrioriteit", value);
			}
		}
		public string MDTEXT {
			get {
				// MDTEXT is a memo field read with FieldGetMemo.
				return this.FieldGetMemo("MDTEXT");
			}
			set {
				this.FieldPut("MDTEXT", value);
			}
		}
		/// <summary>
		/// Kolom voor MessageTypeId
		/// </summary>
		public int MessageTypeId {
			get {
				return this.FieldGetI("MessageTypeId");
			}
			set {
				this.FieldPut("MessageTypeId", value);
			}
		}
		/// <summary>
		/// Kloom voor OnderdeelId.
		/// </summary>
		public long OnderdeelId {
			get {
				return this.FieldGetLI("OnderdeelId");
			}
			set {
				this.FieldPut("OnderdeelId", value);
			}
		}
		/// <summary>
		/// Kolom voor CommChannelId en relatie met CommChannelLocalization.Id
		/// </summary>
		public long CommChannelId {
			get {
				return this.FieldGetLI("CommChannelId");
			}
			set {
				this.FieldPut("CommChannelId", value);
			}
		}
		/// <summary>
		/// Kolom voor ContactPersoonId
		/// </summary>
		public long ContactPersoonId {
			get {
				return this.FieldGetLI("ContactPersoonId");
			}
			set {
				this.FieldPut("ContactPersoonId", value);
			}
		}
		/// <summary>
		/// Kolom voor Sentiment
		/// </summary>
		public int Sentiment {
			get {
				return this.FieldGetI("Sentiment");
			}
			set {
				this.FieldPut("Sentiment", value);
			}
		}
		/// <summary>
		/// Kolom voor Consultancy
		/// </summary>
		public int Consultancy {
			get {
				return this.FieldGetI("Consultancy");
			}
			set {
				this.FieldPut("Consultancy", value);
			}
		}
		/// <summary>
		/// Kolom voor AI bepaalde prioriteit
		/// </summary>
		public int AiPrioriteit {
			get {
				return this.FieldGetI("AiPrioriteit");
			}
			set {
				this.FieldPut("AiPrioriteit", value);
			}
		}
		/// <summary>
		/// Kolom voor Prioriteit ID
		/// </summary>
		public int CommPrioriteitID {
			get {
				return this.FieldGetI("CommPrioriteitID");
			}
			set {
				this.FieldPut("CommPrioriteitID", value);
			}
		}
		/// <summary>
		/// Backoffice wenst het comm niet te tonen in de klant-portal
		/// </summary>
		public bool VerbergVoorKlantOpPortal {
			get {
				return this.FieldGetL("VerbergVoorKlantOpPortal");
			}
			set {
				this.FieldPut("VerbergVoorKlantOpPortal", value);
			}
		}
		/// <summary>
		/// Set index sequence to 'Geschiedenis 1        (FLAG)'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_GEREED() {
			// Makes GEREED the active index. The return value reports whether the order could be
			// set.
			return this.SetOrderFast("GEREED");
		}
		/// <summary>
		/// Set index sequence to 'Datum toegevoegd  (cr/tr/ma)'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_CREATIE() {
			return this.SetOrderFast("CREATIE");
		}
		/// <summary>
		/// Set index sequence to 'Probleem: gereed'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_PROBGEREED() {
			// PROBGEREED orders by PROBID and then GEREED, as the key pairs in Seek_PROBGEREED
			// show.
			return this.SetOrderFast("PROBGEREED");
		}
		/// <summary>
		/// Set index sequence to 'Klant gereed streefdatum '.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_OUTUSERIDSTREEF() {
			// OUTUSERIDSTREEF orders by OUTUSERID, GEREED and STREEFDATE, in that key sequence.
			return this.SetOrderFast("OUTUSERIDSTREEF");
		}
		/// <summary>
		/// Set index sequence to 'Debnr'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_INDEBNRSTREEF() {
			return this.SetOrderFast("INDEBNRSTREEF");
		}
		/// <summary>
		/// Set index sequence to 'Probleem#'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_PROBID() {
			return this.SetOrderFast("PROBID");
		}
		/// <summary>
		/// Set index sequence to 'Category id'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_CATEGORYIDSTREEF() {
			return this.SetOrderFast("CATEGORYIDSTREEF");
		}
		/// <summary>
		/// Set index sequence to 'Commid'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_COMMID() {
			return this.SetOrderFast("COMMID");
		}
		/// <summary>
		/// Set index sequence to 'OnderdeelId'.
		/// </summary>
		/// <returns>
		///  </returns>
		public bool SetOrderFast_OnderdeelId() {
			return this.SetOrderFast("OnderdeelId");
		}
		/// <summary>
		/// Seek for a record in the 'Geschiedenis 1        (FLAG)' index sequence.
		/// </summary>
		/// <param name="gereed"> Alleen geopende probleem in de lijst </param>
		/// <returns>
		///  </returns>
		public bool Seek_GEREED(bool gereed) {
			// Seeking switches the active order to GEREED, and that order stays active after the
			// call.
			this.SetOrderFast("GEREED");
			return this.SeekIgnoreNullValues(new object[] {
				"gereed",
				gereed,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Datum toegevoegd  (cr/tr/ma)' index sequence.
		/// </summary>
		/// <param name="creatie"> Datum vanaf wanneer (Creatiedatum) </param>
		/// <returns>
		///  </returns>
		public bool Seek_CREATIE(System.DateTime creatie) {
			// This is an exact seek on CREATIE. SeekSoft_CREATIE below is the variant that finds
			// the first record at or after a date.
			this.SetOrderFast("CREATIE");
			return this.SeekIgnoreNullValues(new object[] {
				"creatie",
				creatie,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Probleem: gereed' index sequence.
		/// </summary>
		/// <param name="probid"> Probid </param>
		/// <param name="gereed"> Gereed </param>
		/// <returns>
		///  </returns>
		public bool Seek_PROBGEREED(long probid, bool? gereed = default(bool?)) {
			// GEREED may be null to seek on PROBID alone.
			this.SetOrderFast("PROBGEREED");
			return this.SeekIgnoreNullValues(new object[] {
				"probid",
				probid,
				"gereed",
				gereed,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Klant gereed streefdatum ' index sequence.
		/// </summary>
		/// <param name="outuserid"> Uitvoerende Code </param>
		/// <param name="gereed"> Gereed </param>
		/// <param name="streefdate"> Afgesproken voor streefdatum </param>
		/// <returns>
		///  </returns>
		public bool Seek_OUTUSERIDSTREEF(Pelvirel.Data.Common.SeekString outuserid, bool? gereed = default(bool?), System.DateTime? streefdate = default(System.DateTime?)) {
			// The trailing keys are optional and must be left off from the end. For example,
			// passing streefdate without gereed still sends a null gereed in the middle of the
			// key.
			this.SetOrderFast("OUTUSERIDSTREEF");
			return this.SeekIgnoreNullValues(new object[] {
				"outuserid",
				outuserid,
				"gereed",
				gereed,
				"streefdate",
				streefdate,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Debnr' index sequence.
		/// </summary>
		/// <param name="indebnr"> Debiteurnummer </param>
		/// <param name="gereed"> Gereed </param>
		/// <param name="streefdate"> Afgesproken voor streefdatum </param>
		/// <returns>
		///  </returns>
		public bool Seek_INDEBNRSTREEF(Pelvirel.Data.Common.SeekString indebnr, bool? gereed = default(bool?), System.DateTime? streefdate = default(System.DateTime?)) {
			// INDEBNR is passed as a SeekString, while SeekSoft_INDEBNRSTREEF takes a plain string
			// for the same key.
			this.SetOrderFast("INDEBNRSTREEF");
			return this.SeekIgnoreNullValues(new object[] {
				"indebnr",
				indebnr,
				"gereed",
				gereed,
				"streefdate",
				streefdate,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Probleem#' index sequence.
		/// </summary>
		/// <param name="probid"> Probid </param>
		/// <param name="commid"> Commid (unieke reeks) </param>
		/// <returns>
		///  </returns>
		public bool Seek_PROBID(long probid, long? commid = default(long?)) {
			// COMMID can be added after PROBID to reach one message within a problem.
			this.SetOrderFast("PROBID");
			return this.SeekIgnoreNullValues(new object[] {
				"probid",
				probid,
				"commid",
				commid,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Category id' index sequence.
		/// </summary>
		/// <param name="catid"> Category id </param>
		/// <param name="gereed"> Gereed </param>
		/// <param name="streefdate"> Afgesproken voor streefdatum </param>
		/// <returns>
		///  </returns>
		public bool Seek_CATEGORYIDSTREEF(int catid, bool? gereed = default(bool?), System.DateTime? streefdate = default(System.DateTime?)) {
			// This is the same key sequence as the other STREEF orders, with CATID as the leading
			// key.
			this.SetOrderFast("CATEGORYIDSTREEF");
			return this.SeekIgnoreNullValues(new object[] {
				"catid",
				catid,
				"gereed",
				gereed,
				"streefdate",
				streefdate,
			});
		}
		/// <summary>
		/// Seek for a record in the 'Commid' index sequence.
		/// </summary>
		/// <param name="commid"> Commid </param>
		/// <returns>
		///  </returns>
		public bool Seek_COMMID(long commid) {
			// Switches to the COMMID order before the lookup, and leaves that order active.
			this.SetOrderFast("COMMID");
			return this.SeekIgnoreNullValues(new object[] {
				"commid",
				commid,
			});
		}
		/// <summary>
		/// Seek for a record in the 'OnderdeelId' index sequence.
		/// </summary>
		/// <param name="onderdeelid"> Onderdeelid </param>
		/// <returns>
		///  </returns>
		public bool Seek_OnderdeelId(long onderdeelid) {
			// Seeking switches the active order to OnderdeelId.
			this.SetOrderFast("OnderdeelId");
			return this.SeekIgnoreNullValues(new object[] {
				"onderdeelid",
				onderdeelid,
			});
		}
		/// <summary>
		///  
		/// </summary>
		public string ROWID {
			// This is read-only; there is no setter, so ROWID cannot be written through this
			// wrapper.
			get => this.FieldGetC("ROWID");
		}
		/// <summary>
		/// Seeks last record in sequence 'PROBID' in table 'COMM' for requested key
		/// </summary>
		public bool SeekLast_PROBID(long PROBID, long? COMMID = null) {
			// Moves to the last record for the PROBID key, or for PROBID plus COMMID when COMMID
			// is given. Within one PROBID the last record is the one with the highest COMMID.
			SetOrderFast("PROBID");
			// Set last comm on this probleem
			return SeekLastIgnoreNullValues(new object[] { "PROBID", PROBID, "COMMID", COMMID });
		}

		/// <summary>
		/// Returns true if a record is found with value CREATIE equal or greater then given 'datum'
		/// </summary>
		public bool SeekSoft_CREATIE(System.DateTime CREATIE) {
			// A soft seek, which per the summary returns true for the first record with CREATIE on
			// or after the given date. It can therefore be used as a starting point to read
			// forward.
			SetOrderFast("CREATIE");
			return SeekSoftIgnoreNullValues(new object[] { "CREATIE", CREATIE });
		}

		/// <summary>
		/// Seek last
		/// </summary>
		public bool SeekLast_GEREED(bool GEREED) {

			// Moves to the last record that has the given GEREED value in the GEREED order.
			SetOrderFast("GEREED");
			return SeekLastIgnoreNullValues(new object[] { "GEREED", GEREED });
		}

		/// <summary>
		/// Alleen uitvoerende code vullen voor Zoek klant
		/// </summary>
		public bool SeekSoft_INDEBNRSTREEF(string INDEBNR, bool? GEREED = null, System.DateTime? STREEFDATE = null) {

			// The extra true argument is passed only in this soft seek. The key names here are
			// upper case, unlike the lower-case names in Seek_INDEBNRSTREEF.
			SetOrderFast("INDEBNRSTREEF");
			return SeekSoftIgnoreNullValues(true, new object[] { "INDEBNR", INDEBNR, "GEREED", GEREED, "STREEFDATE", STREEFDATE });
		}

		/// <summary>
		/// Set SQL filter where value of 'STREEFDATE' field is between passed params.
		/// </summary>
		public bool SetFilter_StreefDate(string streefDateVanaf, string streefDateTot) {
			// Both bounds are inclusive, and single quotes are doubled so they stay inside the
			// literal; for example, a'b becomes 'a''b'. The dates are inserted as text, so they
			// must be in a format the database accepts.
			return SetFilter("STREEFDATE " + " >= " + "'" + streefDateVanaf?.Replace("'", "''") + "'" + " AND STREEFDATE " + " <= " + "'" + streefDateTot?.Replace("'", "''") + "'" + " AND STREEFDATE != NULL", false, false);
		}
	}
}
