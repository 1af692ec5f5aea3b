using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Pelvirel
{
   /// <remarks>Base class for specific ADS database table objects.</remarks>
   public abstract class DbTable : IDisposable
   {
      /// <summary>
      /// Read by GetName together with Name; null by default.
      /// </summary>
      public string AfwijkendeTabelNaam { get; set; } = null;
      /// <summary>
      /// Static, so one list is shared by all DbTable instances. PrintOpenTables and
      /// ShowErrorOnOpenTables report from it.
      /// </summary>
      internal static List<OpenTable> s_openTables = new List<OpenTable>();

      /// <summary>
      /// Static, so one list is shared by every table in the process.
      /// </summary>
      public static List<TableHandleAndName> LockedRecords = new List<TableHandleAndName>();

      // local members
      protected bool lUsed;
      public static int? LockRetryCount;
      public static int? LockRetrySleep;
      protected AdsModifyFeedback feedback;
      public string openerStackTrace;


      internal class OpenTable
      {
         public string Filename;
         public string Info;
         public StackTrace Exc;
         public int adsTable;
         public bool Finalized; //Wordt op true gezet als in deze class de finalize methode wordt aangeroepen , de tabel bestaat dan niet meer..

         /// <summary>
         /// Keeps only the table's hash code, not a reference, so the entry does not keep the table
         /// alive. Hash codes are not unique, so this identifies a table only loosely.
         /// StackTrace(true) captures file and line information where available, which
         /// PrintOpenTables prints to show where the table was opened.
         /// </summary>
         public OpenTable(string table, string info, DbTable adsTable)
         {
            this.Filename = table;
            this.Info = info;
            this.Exc = new StackTrace(true);
            this.adsTable = adsTable.GetHashCode();
         }
         public override string ToString()
         {
            // Stack traces are appended separately by ShowErrorOnOpenTables, so this text holds
            // only the file name and info.
            return string.Format("Tabel: {0}\nInfo: {1}\n", Filename, Info);
         }
      }

      public class TableHandleAndName
      {
         public IntPtr Handle;
         public string Name;
         public int Record;
         public bool Expliciet;

         public enum Explicieten
         {
            AlleenExpliciet = 0,
            AlleenImpliciet = 1,
            Allebij = 2
         }

         /// <summary>
         /// Tests only this entry's Expliciet flag. An undefined Explicieten value matches nothing.
         /// </summary>
         private bool CheckExpliciet(Explicieten expliciet)
         {
            switch (expliciet)
            {
               case Explicieten.AlleenExpliciet:
                  return Expliciet;
               case Explicieten.AlleenImpliciet:
                  return !Expliciet;
               case Explicieten.Allebij:
                  return true;
               default:
                  return false;
            }
         }

         /// <summary>
         /// The explicitness filter looks at this entry's flag, not at other's. Name is compared
         /// case-sensitively.
         /// </summary>
         public bool IsEqualTo(TableHandleAndName other, Explicieten expliciet)
         {
            return Handle == other.Handle && Name == other.Name && Record == other.Record && CheckExpliciet(expliciet);
         }

         /// <summary>
         /// Like IsEqualTo but without the record number, so it matches any entry with the same
         /// handle and name.
         /// </summary>
         public bool IsTableEqual(TableHandleAndName other, Explicieten expliciet)
         {
            return Handle == other.Handle && Name == other.Name && CheckExpliciet(expliciet);
         }
      }

      /// <summary>
      /// Pairs a field name with its value. PutRecordBackup restores by name, so entries from
      /// another structure only fill fields that exist here.
      /// </summary>
      public struct BackupRecord
      {
         public string VeldNaam;
         public object VeldWaarde;
      }

      #region Constants

      /// <summary>
      ///  DbTable.Info() constants (kInfoType)
      /// </summary>
      public enum DBI
      {
         /// <summary>Lock-Status algemene tabel. 0=niet gelockt,1=Share locked door verschillende gebruikers</summary>
         ISFLOCK = 20,
      };

      /// <summary>
      ///  DbTable.OrderInfo() constants (kInfoType)
      /// </summary>
      public enum DBOI
      {
         /// <summary>OrderInfo returns the Express criterion for the index/tag.</summary>
         EXPRESSION = 2,

         /// <summary>OrderInfo returns the field position of the first field in the index expression.</summary>
         POSITION = 3,

         /// <summary>OrderInfo returns the current table record number.</summary>
         RECNO = 4,

         /// <summary>OrderInfo returns the name of the tag or index file</summary>
         NAME = 5
      }

      /// <summary>
      ///  DbTable.DbStruct constants (uFieldNumber)
      /// </summary>
      public enum DBS
      {
         /// <summary>Field Name</summary>
         NAME = 1,

         /// <summary>Field Type</summary>
         TYPE = 2,

         /// <summary>Field Width</summary>
         LEN = 3,

         /// <summary>Field Decimals</summary>
         DEC = 4
      };

      /// <summary>
      /// Members are stored as integers in the DEL_INFO field and read back by a plain cast.
      /// Existing numbers must therefore never be renumbered or reused, and a new reason needs a
      /// new number.
      /// </summary>
      public enum DeleteRedenen
      {
         Onbekend = 0,
         /// <summary>tblIfActi</summary>
         FactuurDoorboeken = 1,
         /// <summary>tblIfActi</summary>
         FactuurLeeg = 2,
         /// <summary>tblIfActi</summary>
         FactuurVerplaatsen = 3,
         /// <summary>tblIfActi</summary>
         FactuurVerzamelen = 4,
         /// <summary>tblIfActi</summary>
         FactuurSplitsenOpVoorraad = 5,
         /// <summary>tblIfActi</summary>
         FactuurVerwijderKnop = 6,
         FactuurVernietigToets = 7,
         /// <summary>tblIfActi</summary>
         FactuurSubVerwijderenBijDoorboeken = 8,
         /// <summary>tblOrdReg</summary>
         OrderRegelAfboekenOpNul = 9,
         /// <summary>dlgStdvl</summary>
         WebshopLaatsteBoxVerdelingVerwijderd = 10,
         /// <summary>dlgPart</summary>
         VerwijderdDoorVerwijderKnop = 11,
         /// <summary>dlgclCC</summary>
         VerwijderenVoorOpslaan = 12,
         /// <summary>tblPart PartijIsMixGesplitst</summary>
         PartijIsMixGesplitst = 13,
         /// <summary>cls_frf_delvoormsgs</summary>
         DebAfleverSchermVerwijderKnop = 14,
         /// <summary>(tblbest)frbest_attn</summary>
         BestellijstLeegmakenNietPersistent = 15,
         /// <summary>(tblDoos)pdadosBoxAnnulering</summary>
         BoxAnnulering = 16,
         /// <summary>(tblPart)HPartij</summary>
         PartijWijzigHPartij = 17,
         /// <summary>(tblPart)frm_attn_partij_verwijderen</summary>
         VerwijderKnopLogistiekePartijenScherm = 18,
         /// <summary>(tblPart)zet_verw_logpart_time_</summary>
         VerwijderdViaTime = 19,
         /// <summary>(tblLabelTransactie)TransactieFactuurToevoegen</summary>
         FactuurHandeling = 20,
         ProfielenAangepast = 21,
         /// <summary>(tblLabelTransactie)InlezenKoppeling_GeenReferentie_verwijderen</summary>
         InlezenKoppelingGeenReferentie = 22,
         /// <summary>flexpartners.b070000.ProcessLegeFacuren</summary>
         LegeFacturenVerwijderen = 23,
         /// <summary>winforms.frmClose.pdaCloseLocatie</summary>
         LogistiekePartijVerwijderdViaPDALocatie = 24,
         /// <summary>flexcc.cc_actions.cc_actions_false_endup<summary>
         NulVoorraadVerwijderdCC = 25,
         /// <summary>flexinkster.call_history.sp_inkstr_history_data_fillAtLanguage <summary>
         NulVoorraadVerwijderdVoorraad = 26,
         /// <summary>flexinkstr.forms.frm_attn_art_leveranciers<summary>
         VerwijderdBijVoorraadDoorboeken = 27,
         /// <summary>flexfloriday.forms.frm_ifact_import<summary>
         VoorraadVerwijderd = 28,
         /// <summary>flexinkstr.classes.Partij<summary>
         PartijHandmatigVerwijderdInVoorraad = 29,
         /// <summary>boeket componentenPdaBoeketComponentenAfkeurenVerwijderen<summary>
         BoeketComponentenTeruggeplaatst = 30,
         AanvoerregelVerwijderd = 31,
         AanvoerZendingVerwijderd = 32,
         /// <summary>flexprocurement.optioneel.testLoggedItemsverwijderen<summary>
         AlleLogPartijenNietVanLocatieVerwijderd = 33,
         /// <summary>tblpart.classPartij<summary>
         PartijSamengevoegd = 34,
         /// <summary>flexprocurement.optioneel.testpartijenverwijderen<summary>
         AllePartijenNietVanLocatieVerwijderd = 35,
         /// <summary>winforms.frmAttnNinAddeersUn<summary>
         TerugNaarBestellijstGeplaatst = 36,
         /// <summary>lib.prc_InlezenVoorraadkoppeling<summary>
         NulPartijVerwijderdBijVoorraadKoppelingInlezen = 37,
         /// <summary>fleorSalesOrder.debclass<summary>
         BluComBestellingGeannuleerdDoorLeverancier = 38,
         /// <summary>fleorSalesOrder.wsClass.StandardHandover<summary>
         WebshopStandaardLevertijd = 39,
         VerdelingVerplaatstNaarAnderePartij = 40,
         /// <summary>fleorprocurement.vzfunc.void_HandletArtikelUitVerlanglijstDoorontolk <summary>
         ArtikelZoekwoordVerwijderen = 41,
         StaffelKeyLeeg = 42,
         /// <summary>fleorprocurement.vzproc_procurement<summary>
         BestellingInDoelLijstBijKopieren = 43,
         /// <summary>fleorprocurement.vzfunc.BestellijstDupliceren, called from boRest::duplicate_bestellijst<summary>
         DoorBestellijstDupliceren = 44,
         /// <summary>fleorprocurement.vzfunc.BestellijstLeegmaken, called from lib_Bestellijst::leegmaken<summary>
         BestellijstLeegmaken = 45,
         /// <summary>fleorprocurement.vzproc_procurement.dlgParijVerwijderdClick<summary>
         PartijVerwijderdViaVerwijderKnop = 46,
         /// <summary>fleorprocurement.vzfunc.BestellijstVerzamelen, called from boRest.ctrb_bestellijst<summary>
         BestellijstVerzamelen = 47,
         // Deze ook verplaatst naar Logistiek Schema, zonder TimeStamp veld -> dus veldnaam niet gewijzigd
         /// <summary>  (tblPart) sp_LogisOrd_procurement.180, sp_Logisord_procurement.140<summary>
         VerwijderdViaOverzichtPerKlant_RetourNaarLeverancier = 48,
         /// <summary>  (tblPart) sp_LogisOrd_procurement.180, sp_Logisord_procurement.140<summary>
         VerwijderdViaOverzichtPerKlant_NaarPrullenbak = 49,
         /// <summary>  (tblPart) sp_LogisOrd_procurement.180, sp_Logisord_procurement.140<summary>
         VerwijderdViaOverzichtPerKlant_TerugInVoorraad = 50,
         /// <summary>  fleorprocurement.vzfunc.p_BestellijstenLeegMakenViaTimer, called from client ttimer <summary>
         ViaTimerBestellijstenLeegmaken = 51,
         /// <summary>  fleorprocurement.vzproc_procurement, called from lib_Bestellingen.SaveBestellingenToDB<summary>
         BestellingNulAantalBijOpslaan = 52,
         /// <summary>  fleorprocurement.vzproc_procurement,  called from lib_Bestellingen.SaveBestellingenToDB <summary>
         VerwijderdNaAanmakenNieuwePartij = 53,
         /// <summary>  fleorprocurement.scGwijzigVitKenmrk, called from lib_Bestellingen.SaveBestellingenToDB, classPartij <summary>
         VitaalKenmerkGewijzigd = 54,
         /// <summary>  fleorprocurement.vzproc_Procurement, called from lib_Bestellingen.SaveBestellingenToDB <summary>
         BestellingNulAantalBijOpslaan_VerdeelDeb = 55,
         /// <summary>  fleorprocurement.vzproc_Procurement, called from lib_BestellijstClient.BestelllijstenVerwijderen <summary>
         BestellijstVerwijderen = 56,
         AantalNulCTRLBBestellijst = 57,
         HelpDeskCommKaartVerwijderen = 58,
         OrderKopVerwijderen = 59,
         DoorboekenBetaalIn = 60,
         HTFactuurVerwijderd = 61,
         HTFactuurDoorgeboekt = 62,
         HTBetalingVerwijderd = 63,
         CashCarryFactuurGeannuleerd = 64,
         HubOverzichtRegelMeeLatenLopenMetDeSysteemAantallen = 65,
         VerwijderenPartijKenmerkVanuitVoorraad = 66,
         VerwijderPartijOmschrijving = 67,
         BestellingComponentVerplaatsen = 68,
         DebCelOverschrijven = 69,
         /// <summary> pelvirel.frmCrdtOverzichtBase </summary>
         CreditRegelsVerwijderen = 70,
         TerugNaarVoorraad = 71,
         CommercieleVerdelingOpNulGezet = 72,
         VerwijderdNaOverhevelen = 73,
         VerwijderdNaCtrlBBestNVerd = 74,
         VerwijderdNaCtrlBVerdNBest = 75,
         WebserviceOrderGeannuleerd = 76,
         /// <summary> flexprocurement.classes.vzFunc.void_SaveVerdelingenOpMemotablePerMaatsoortEnKleur </summary>
         DoosLeegmaken = 77,
         /// <summary> fleorprocurement.boeket6.fclresi6.modal_main </summary>
         WijzigingenNaar = 78,
         /// <summary> fleorprocurement.boeket6.fclkp6.kp6Timer </summary>
         VerwijderdDoorTimer = 79,
         AanvoerKarVerwijderd = 80,
         AanvoerKarRegelVerwijderd = 81,
         /// <summary> flexords.webserviceClasses.WooCommerceController.DeleteRecordwoo_order_status_webservice_rule_row </summary>
         VerwijderdViaApiCall = 82,
         FactuurSplitsenOpKweker = 83,
         /// <summary>flexinkster.call_history.verwerkCH</summary>
         BoxLeegMaken = 84,
         /// <summary>flexinkster.call_history.verwerkCH</summary>
         BoxLeegMakenExtended = 85,
         B2CBetalingNietBetaald = 86,
         DoorLanenOpschonenTimer = 87,
         ConstantenSaveBusinessUnitVoorraden = 88,
         WebDeliveryWordtNietMeerVerstuurd = 89,
         PurgeCreateBackupTable = 90,
         KubusOpnieuwIngedeeld = 91,
         FloridaySalesOrderStatus = 92,
         ConstantenVerwijderd = 93,
         DoorschuifKoopGeannuleerd = 94,
         DouaneIndelingOngedaanGemaakt = 95,
         FactuurVanOrigineelPrintenAfgehaald = 96,
         BoeketVerwerkingArtikelNrWijzigen = 97,
         BoeketVerwijderenNaAccorderenLaatsteComponent = 98,
         BestellingAfwijzen = 99,
         ImportBestellingen = 100,
         TerugZettenNaarInkoopOrder = 101,
         BestellijstBestelPartijVerwijderen = 102,
         BestellijstBestelPartijenAangemaaktViaCtrlDSchermVerwijderen = 103,
         verwijderenAccorderenNaarHistorie = 104,
         KoopViaKoppelingMisluktGebrokenKolliPartijVerwijderen = 105,
         TorrarexBestellingAnnuleren = 106,
         CCMutatie = 107,
         CCAnnuleren = 108,
         HerverdeeldVanuitClientExportAfgekeurdePartijen = 109,
         CCOrderAnnuleren = 110,
         CCOrderVerplaatsen = 111,
         BraratoPaklijstVerwerkt = 112,
         KlantKlaarAccorderen = 113,
         KoopViaKoppelingGeannuleerd = 114,
         DebiteurNietVolledigAangemaaktBijImport = 115,
      };

      public enum NOTIFY
      {
         FIELDCHANGE = -1,
         CLEARRELATION = 25,
         CLOSE = 0,
         COMPLETION = 1,
         INTENTTOMOVE = 2,
         RECORDCHANGE = 3,
         GOBOTTOM = 4,
         GOTOP = 5,
         DELETE = 6,
         APPEND = 7,
         FILECHANGE = 10,
         RELATIONCHANGE = 20,
         CONCURRENCYCONTROLMODE = 50
      }

      /// <remarks>Table scoping SCOPEs</remarks>
      public enum SCOPE
      {
         /// <summary>
         /// Get top scope
         /// </summary>
         TOP = 0,

         /// <summary>
         /// Get bottom scope
         /// </summary>
         BOTTOM = 1
      }
      #endregion

      #region File Properties
      /// <remarks>Name of table file. Is set when Open() method is called.</remarks>
      public abstract string cFileName { get; internal set; } // Readonly in derived classes! Only public for AdsSql.lib imports

      /// <summary>
      /// Deleted records to not backup?
      /// </summary>
      public abstract bool lZap { set; get; }
      public abstract uint[] AOFAddedRecords { get; set; }

      /// <summary>
      /// Get or set current record number without updating query Recno
      /// </summary>
      internal abstract int currentRecno { get; set; }
      #endregion

      #region Explicit Record Locking
      /// <summary>
      /// Controleer of de huidige query een echt record is.
      /// </summary>
      /// <returns></returns>
      internal abstract void IsRecordGelockt(bool heletable=false, bool expliciet=false);

      #endregion

      #region Table Properties

      /// <remarks>True if at top of table or there are no records in the table, false if not.</remarks>
      public abstract bool Bof { get; }

      /// <remarks>Query the database structure of the open table. Note that this method only works when a table is open.</remarks>
      public abstract AdsField[] DBStruct { get; }
      
      
      public abstract AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true);
      
      /// <remarks>Query the database structure of the open table. Note that this method only works when a table is open.</remarks>
      public abstract AdsField[] DBStructCache { get; }

      /// <remarks>True if current record is deleted, false if not deleted. This is currently not supported in ADS ACE.</remarks>
      public abstract bool Deleted { get; }

      /// <remarks>True if table is empty.</remarks>
      public abstract bool Empty { get; }
      public abstract bool IsEmpty(bool refresh = false, bool ignoreFilter = true);

      /// <remarks>True if at bottom of table or there are no records in the table, false if not</remarks>
      public abstract bool Eof { get; }

      /// <remarks>Field count of open table.</remarks>
      public abstract int FCount { get; }

      /// <remarks>File name of current table.</remarks>
      public abstract string FileName { get; }

      /// <remarks>Current record filter.</remarks>
      public abstract string Filter { get; set; }

      public abstract string FilterNoAdsCommand { get; }

      /// <remarks>Record found</remarks>
      public abstract bool Found { get; }


      public abstract bool IsFilterSet { get; }

      /// <remarks>Is table opened.</remarks>
      public abstract bool IsValid { get; }

      /// <remarks>Last record in table.</remarks>
      public abstract int LastRec { get; }

      /// <remarks>File name of current table.</remarks>
      public abstract string Name { get; }

      /// <remarks>Index expression of the named index or tag. For .CDX, .NDX, and .MDX index files.</remarks>
      public abstract string OrderIndexExpression { get; }

      /// <remarks>Name of the index file containing Order, or the Index file containing BtID. For .CDX, .NDX, and .MDX index files.</remarks>
      public abstract string OrderIndexName { get; }

      /// <remarks>Original position in high/low table key-list. For .CDX, .NDX, and .MDX index files.</remarks>
      public abstract int OrderIndexPosition { get; }

      /// <remarks>Flag to indicate whether the Index expression is based on a key value or OnKey value.</remarks>
      public abstract bool OrderKeyVal { get; }

      /// <remarks>QueryRecordNumber</remarks>
      public abstract int QueryRecNo { get; }

      /// <remarks>Record count of the open table. Note that a scoped table does not return a record count.</remarks>
      public abstract int RecCount { get; }

      /// <remarks>Record number of current record.</remarks>
      public abstract int RecNo { get; set; }

      /// <remarks>Record number of current record with retrieving record via internal cache. Call before FieldGet<x> functions.</remarks>
      public abstract int RecNoFast { get; }


      /// <summary>Record number of current record with retrieving record via internal cache and FTIsamStat Query structure (no table access) Call before FieldGet<x> functions.</summary>
      /// <remarks>Record number of current record with retrieving record via internal cache and FTIsamStat Query structure (no table access) Call before FieldGet<x> functions.</remarks>
      public abstract int RecNoFast2 { get; }

      public abstract DbTable SourceTable { get; }

      /// <summary>
      /// Called by any methods in this library. Setting to false makes other methods usable again
      /// </summary>
      /// 
      /// <remarks>Called by any methods in this library. Setting to false makes other methods usable again</remarks>
      public abstract bool Used { get; }

      #endregion
      #region Public Table Methods
      /// <summary>
      /// AOF comfort function. See frmMgOrdProcPart
      /// </summary>
      /// <remarks>AOF comfort function. See frmMgOrdProcPart</remarks>
      public abstract void AOFAddRecords(uint[] recordsToAdd);
      public abstract void AOFAddRecords(int[] recordsToAdd);
      public abstract void AOFAddRecords(int RecordToAdd);
      public abstract void AOFRemoveRecords(uint[] recordsToRemove);

      /// <remarks>Append record via explicit locking. Use Unlock() after filling fields to release locks.</remarks>
      public abstract bool Append();

      public abstract bool AppendBatch();

      /// <summary>
      /// Allow a release of all locks after the Append process
      /// </summary>
      /// 
      /// <param name="lReleaseLocks"></param>
      /// <remarks>Allow a release of all locks after the Append process</remarks>
      public abstract bool Append(bool lReleaseLocks);

      /// <remarks>Set records order to ascending sequence.</remarks>
      public abstract void AscendOrder();

      /// <summary>
      /// Supporting method for FlexORM. Set a trigger for closing the corresponding ORM object directly after processing all record(s).
      /// Detach should be called to prevent an accidentially detach.
      /// </summary>
      /// <remarks>Supporting method for FlexORM.</remarks>
      public abstract void AttachTrigger(params object[] field_values);

      /// <summary>
      /// FlexORM: Cache the next number of records in an internal array, so we can quickly move from one record to another without further read actions of the disk
      /// </summary>
      /// 
      /// <param name="number"></param>
      /// <remarks>FlexORM: Cache the next number of records in an internal array, so we can quickly move from one record to another without further read actions of the disk</remarks>
      public abstract void CacheRecords(int number);

      /// <remarks>Clear top and bottom scopes.</remarks>
      public abstract void ClearAllScopes();
      /// <summary>
      /// Unset Filtering
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Unset Filtering</remarks>
      public abstract bool ClearFilter();

      /// <summary>
      /// Unset Filtering
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Unset Filtering</remarks>
      public abstract bool ClearFilterAOF();

      /// <remarks>Clear set scope.</remarks>
      public abstract void ClearScope();

      /// <summary>
      /// "Close" this open table. This only fails if an FLOCK is applied to this table.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>"Close" this open table. This only fails if an FLOCK is applied to this table.</remarks>
      public abstract bool Close();

      /// <remarks>Commit changes to the open table.</remarks>
      public abstract bool Commit();

      /// <remarks>Commit changes to all open tables. This is equal to sending an AdsCommit command.</remarks>
      public abstract bool CommitAll();

      /// <remarks>Copies the current database to the indicated file (dbf)/table (adt).</remarks>
      public abstract bool CopyDB(string cTarget);

      public abstract void CopyTo(DbTable _dest);
      /// <summary>
      /// Create an ADS order index, with field variable as index key value.
      /// </summary>
      /// 
      /// <param name="cOrderName"></param>
      /// <param name="cIndex"></param>
      /// <param name="cExpr"></param>
      /// <returns></returns>
      /// <remarks>Create an ADS order index, with field variable as index key value.</remarks>
      public abstract bool CreateOrder(string cOrderName, string cIndex, string cExpr);

      /// <summary>
      /// Delete current record and copy to table DELETED.ADT
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Delete current record and copy to table DELETED.ADT</remarks>
      public abstract bool Delete(DeleteRedenen deleteReden = DeleteRedenen.Onbekend, System.Action<string> logAction = null, bool flushen = true);

      /// <summary>
      /// For ORM's: Delete all records in the current view
      /// </summary>
      /// 
      /// <remarks>For ORM's: Delete all records in the current view</remarks>
      public abstract void DeleteAll();

      public abstract void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback);
      public abstract System.Collections.Generic.IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback);

      /// <summary>
      /// Delete current record.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Delete current record.</remarks>
      public abstract bool DeleteNoBackup();

      /// <remarks>Set records order to descending sequence.</remarks>
      public abstract void DescendOrder();

      /// <summary>
      /// Supporting method for FlexORM. Remove an existing trigger, but keep all open to prevent closing
      /// and reopening all corresponding ORM objects again.
      /// </summary>
      /// <remarks>Supporting method for FlexORM.</remarks>
      public abstract void DetachTrigger();

      /// <summary>
      /// Check if a record by given unique key exists (and thus can be sought).
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Check if a record by given unique key exists (and thus can be sought).</remarks>
      public abstract bool Exists(object uKey);

      /// <summary>
      /// Determine a given field's decimal count.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Determine a given field's decimal count.</remarks>
      public abstract int FieldDec(string cFieldName);

      /// <summary>
      /// Determine whether a given field exists in the current table.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Determine whether a given field exists in the current table.</remarks>
      public abstract bool FieldExists(string cFieldName);

      public abstract bool HasCalculatedField(string name);

      public abstract bool HasCalculatedFields();

      public abstract bool RefreshCalculatedFields();

      /// <summary>
      /// Retrieve the value of a given field.
      /// </summary>
      /// 
      /// <param name="fieldName"></param>
      /// <returns></returns>
      /// <remarks>Retrieve the value of a given field.</remarks>
      public abstract object FieldGet(string fieldName);

      /// <summary>
      /// Indexed Fieldget methode. het eerste veld heeft index 0 (dit ipv 1 owv backward compatibility in ADOClasses)
      /// </summary>
      /// 
      /// <param name="fieldIndex"></param>
      /// <returns></returns>
      /// <remarks>Indexed Fieldget methode. het eerste veld heeft index 0 (dit ipv 1 owv backward compatibility in ADOClasses)</remarks>
      public abstract object FieldGet(int fieldIndex);

      /// <summary>
      /// Retrieve the value of a given field.
      /// </summary>
      /// 
      /// <param name="field"></param>
      /// <returns></returns>
      /// <remarks>Retrieve the value of a given field.</remarks>
      public abstract object FieldGet(AdsField field);

      public abstract string FieldGetAutorisatie(string cField);

      public abstract byte[] FieldGetB(string cField);

      public abstract uint FieldGetBLength(string cField);

      public abstract string FieldGetC(string cField);

      public abstract DateTime FieldGetD(string cField);

      public abstract DateTime FieldGetDTime(string datumveld, string tijdveld);

      public abstract DateTime FieldGetD_Fast(string cField);

      public abstract double FieldGetF(string cField);

      public abstract int FieldGetI(string cField);

      public abstract bool FieldGetL(string cField);

      public abstract long FieldGetLI(string cField);

      public abstract string FieldGetMemo(string cField);

      public abstract string FieldGetMemo(string cField, uint maxLength);

      public abstract uint FieldGetMemoLength(string cField);

      public abstract short FieldGetSI(string cField);

      public abstract TimeSpan FieldGetT(string cField);

      public abstract DateTime FieldGetTS(string cField);

      public abstract Guid FieldGetG(string cField);

      public abstract Guid FieldGetGuid(string cField);

      /// <summary>
      /// Check if a given field is empty
      /// </summary>
      /// 
      /// <param name="fieldname"></param>
      /// <returns></returns>
      /// <remarks>Check if a given field is empty</remarks>
      public abstract bool FieldIsEmpty(string fieldname);

      /// <summary>
      /// Get the field length of a given field.
      /// </summary>
      /// 
      /// <param name="uFieldName"></param>
      /// <returns></returns>
      /// <remarks>Get the field length of a given field.</remarks>
      public abstract int FieldLen(string uFieldName);

      /// <summary>
      /// Get the field name of a given field position (index based).
      /// </summary>
      /// 
      /// <param name="wFieldPos"></param>
      /// <returns></returns>
      /// <remarks>Get the field name of a given field position (index based).</remarks>
      public abstract string FieldName(int wFieldPos);

      /// <summary>
      /// Get the field position of a given field.
      /// </summary>
      /// 
      /// <param name="cFieldName"></param>
      /// <returns></returns>
      /// <remarks>Get the field position of a given field.</remarks>
      public abstract int FieldPos(string cFieldName);

      /// <summary>
      /// Fieldput methode met testen of waarde past in veld.
      /// </summary>
      /// <remarks>Fieldput methode met testen of waarde past in veld.</remarks>
      public abstract string FieldPut(string uFieldName, string uNewValue);

      public abstract TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue);

      public abstract TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue);

      public abstract bool FieldPut(string uFieldName, bool uNewValue);

      public abstract byte[] FieldPut(string cField, byte[] b);

      public abstract DateTime FieldPut(string uFieldName, DateTime uNewValue);

      public abstract double FieldPut(string uFieldName, double uNewValue);

      public abstract int FieldPut(string uFieldName, int uNewValue);

      public abstract Guid FieldPut(string uFieldName, Guid uNewValue);

      public abstract int FieldPut(int uFieldName, int uNewValue);

      public abstract object FieldPut(int uFieldName, object uNewValue);

      public abstract string FieldPut(int uFieldName, string uNewValue);

      public abstract double FieldPut(int uFieldName, double uNewValue);

      public abstract DateTime FieldPut(int uFieldName, DateTime uNewValue);

      public abstract bool FieldPut(int uFieldName, bool uNewValue);

      /// <summary>
      /// Fieldput reference for db controls.
      /// </summary>
      /// 
      /// <param name="fieldName"></param>
      /// <param name="value"></param>
      /// <param name="unicode"></param>
      /// <remarks>Fieldput reference for db controls.</remarks>
      public abstract void FieldPut(string fieldName, string value, bool unicode = false);

      /// <summary>
      /// Update the current field with new value, but only if field is of appropriate type.
      /// </summary>
      /// 
      /// <param name="uFieldName"></param>
      /// <param name="uNewValue"></param>
      /// <param name="maxDecimals"></param>
      /// <returns></returns>
      /// <remarks>Update the current field with new value, but only if field is of appropriate type.</remarks>
      public abstract double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5);

      /// <remarks>Set field to empty.  Timstamp is not changed</remarks>
      public abstract void FieldPutSetEmpty(string uFieldName);

      public abstract void FieldPutT(string uFieldName, TimeSpan uNewValue);

      public abstract void FieldPutT(string uFieldName, DateTime uNewValue);
      
      public abstract void FieldPutTimestamp(string uFieldName, DateTime uNewValue);

      public abstract void FieldPutTS(string uFieldName, DateTime uNewValue);

      public abstract string FieldPutUTF8(string uFieldName, string uNewValue);

      public abstract string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue);

      public abstract Guid FieldPutGuid(string uFieldName, Guid uNewValue);
      
      /// <summary>
      /// Get field type of a given field name.
      /// </summary>
      /// 
      /// <param name="uFieldName"></param>
      /// <returns></returns>
      /// <remarks>Get field type of a given field name.</remarks>
      public abstract AdsFieldType FieldType(string uFieldName);
      
      /// <summary>
      /// Set an FLOCK usefull for many record operations which doesn't have the execution to lock each record seperately in a loop.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Set an FLOCK usefull for many record operations which doesn't have the execution to lock each record seperately in a loop.</remarks>
      public abstract bool FLock();

      /// <summary>
      /// Flush changes in the open table to disk.
      /// </summary>
      /// 
      /// <remarks>Flush changes in the open table to disk.</remarks>
      public abstract void Flush();
      public abstract void Flush(bool allowSetAutoInc);

      public abstract void UndoChanges();

      /// <summary>
      /// to be used only by RackDrive.FlushingRecord() with RecordMgr's Memorystream
      /// </summary>
      /// <remarks>to be used only by RackDrive.FlushingRecord() with RecordMgr's Memorystream</remarks>
      public abstract void FlushBatch();

      public abstract bool FTSFilter(String veld, String tekstTeZoeken, String extraFilter, bool exact = false);

      /// <summary>
      /// Get all table fields by specific array of field names.
      /// </summary>
      /// 
      /// <param name="fieldNames"></param>
      /// <returns></returns>
      /// <remarks>Get all table fields by specific array of field names.</remarks>
      public abstract AdsField[] GetAdsStructByFieldNames(string[] fieldNames);

      /// <summary>
      /// Get all table fields by specific array of field names.
      /// </summary>
      /// 
      /// <param name="fieldNames"></param>
      /// <param name="includeTextFieldLengths"></param>
      /// <returns></returns>
      /// <remarks>Get all table fields by specific array of field names.</remarks>
      public abstract AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false);

      /// <summary>
      /// Returns the AOF string to give to SetFilter
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Returns the AOF string to give to SetFilter</remarks>
      public abstract string GetFilterAOF();

      /// <summary>
      /// Get the last cached value in SequenceGenerator
      /// </summary>
      /// 
      /// <param name="cKey"></param>
      /// <param name="cField"></param>
      /// <returns></returns>
      /// <remarks>Get the last cached value in SequenceGenerator</remarks>
      public abstract int GetLastValue(string cKey, string cField);

      /// <summary>
      /// For lookup framework.
      /// </summary>
      /// 
      /// <param name="nMaxRows"></param>
      /// <param name="cDisplayFieldID"></param>
      /// <param name="cValueFieldID"></param>
      /// <param name="uSearchValue"></param>
      /// <returns></returns>
      /// <remarks>For lookup framework.</remarks>
      public abstract ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue);
      
      /// <summary>
      /// Default method to retrieve a new ID value based on a numeric field given the field name
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Default method to retrieve a new ID value based on a numeric field given the field name</remarks>
      public abstract int GetNewIDValue();

      /// <summary>
      /// Get order string if defined.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Get order string if defined.</remarks>
      public abstract string GetOrder();

      /// <summary>
      /// Ophalen grootte record (useful for memos)
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Ophalen grootte record (useful for memos)</remarks>
      public abstract int GetRecordSize();

      /// <remarks>Go to last physical record in any index order.</remarks>
      public abstract bool GoBottom();

      /// <summary>
      /// Gotofunctie met execption handling doortrappen.
      /// </summary>
      /// <remarks>Gotofunctie met execption handling doortrappen.</remarks>
      public abstract bool Goto(int nRecordNumber);

      public abstract bool GotoRespectFilterAndScope(int nRecordNumber);

      /// <summary>Verplaats de cursor naar zid record door de Index te gebruiken</summary>
      /// <remarks>Verplaats de cursor naar zid record door de Index te gebruiken</remarks>
      public abstract bool GotoDirect(int nRecordNumber);

      public abstract bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false);

      /// <summary>
      /// Gotofunctie, hit de buffer voor record met file positie net zoals refresh record, indien gelockt wordt deze niet opnieuw ingelezen
      /// </summary>
      /// <remarks>Gotofunctie, hit de buffer voor record met file positie net zoals refresh record, indien gelockt wordt deze niet opnieuw ingelezen</remarks>
      public abstract bool GotoDirect(int nRecordNumber, bool refreshRecord);

      /// <remarks>Go to first physical record in any index order.</remarks>
      public abstract bool GoTop();

      /// <summary>
      /// Check if a table has set an order index.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Check if a table has set an order index.</remarks>
      public abstract bool HasOrder();
      public abstract bool HasRecordsInFilter();

      /// <summary>
      /// Returns the current index order as a value
      ///     * 0 No index order is active
      ///     * 1 The first index named in the Table's .dbf file
      ///     * 2 The second index named...
      ///     * 3 Is the third index named...
      ///     * etc.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Returns the current index order as a value
      ///     * 0 No index order is active
      ///     * 1 The first index named in the Table's .dbf file
      ///     * 2 The second index named...
      ///     * 3 Is the third index named...
      ///     * etc.</remarks>
      public abstract int IndexOrd();

      /// <summary>
      ///  Functie om extra DBI info op te halen, zie ADS H bestanden voor defaultwaarden via de DBInfo enum
      /// </summary>
      public abstract bool Info(int kInfoType, object uNewSetting);

      public abstract bool IsRecordLocked(uint recno);

      /// <summary>
      /// Locate records, Ads.LocateScope is used as criterium. Cast to uint is dirty workaround to easily translate it to c++.
      /// </summary>
      /// 
      /// <param name="cForCondition"></param>
      /// <returns></returns>
      /// <remarks>Locate records, Ads.LocateScope is used as criterium. Cast to uint is dirty workaround to easily translate it to c++.</remarks>
      public abstract bool Locate(string cForCondition);

      public abstract AdsFieldEncoding FieldGetCEncoding(string fieldName);

      /// <summary>
      /// Map to ADS function
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Map to ADS function</remarks>
      public abstract int OrderCount();

      /// <summary>
      /// Map to ADS function.
      /// DBOI.EXPRESSION:Return the Index Express
      /// DBOI.POSITION:Return the position of the current record
      /// DBOI.RECNO: Return the current record number
      /// DBOI.NAME: Return the index name
      /// </summary>
      /// 
      /// <param name="kInfoType"></param>
      /// <returns></returns>
      /// <remarks>Map to ADS function.
      /// DBOI.EXPRESSION:Return the Index Express
      /// DBOI.POSITION:Return the position of the current record
      /// DBOI.RECNO: Return the current record number
      /// DBOI.NAME: Return the index name</remarks>
      public abstract object OrderInfo(DBOI kInfoType);

      /// <summary>
      /// Get number of records in current index.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Get number of records in current index.</remarks>
      public abstract int OrderKeyCount();

      /// <summary>Snelle methode om opaal het aantal records in de huidige view te bepalen zonder toegang tot alle records</summary>
      /// <returns></returns>
      /// <remarks>Snelle methode om opaal het aantal records in de huidige view te bepalen zonder toegang tot alle records</remarks>
      public abstract int OrderKeyCountFast();

      /// <summary>
      /// Goto a specific key number within the index or key list (like goto of the actual record order).
      /// </summary>
      /// 
      /// <param name="iRecNo"></param>
      /// <returns></returns>
      /// <remarks>Goto a specific key number within the index or key list (like goto of the actual record order).</remarks>
      public abstract bool OrderKeyGoto(int iRecNo);

      /// <summary>
      /// Goto a specific key number within the index or key list, wordt momenteel gebruikt door partij in FilterISAM methode
      /// </summary>
      /// 
      /// <param name="iRowNo"></param>
      /// <returns></returns>
      /// <remarks>Goto a specific key number within the index or key list, wordt momenteel gebruikt door partij in FilterISAM methode</remarks>
      public abstract bool OrderKeyGotoDBF(int iRowNo);

      /// <summary>
      /// Get the current key number within the index or key list.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Get the current key number within the index or key list.</remarks>
      public abstract int OrderKeyNo();

      /// <summary>
      /// Set scope on curent order.
      /// </summary>
      /// 
      /// <param name="uValue"></param>
      /// <returns></returns>
      /// <remarks>Set scope on curent order.</remarks>
      public abstract bool OrderScope(object uValue);

      /// <summary>
      /// Set top or bottom scope on cuurent order.
      /// </summary>
      /// 
      /// <param name="kScope"></param>
      /// <param name="uValue"></param>
      /// <returns></returns>
      /// <remarks>Set top or bottom scope on cuurent order.</remarks>
      public abstract bool OrderScope(SCOPE kScope, object uValue);
      public abstract bool OrderScopeBottomRaw(params object[] args);
      public abstract bool OrderScopeBottomRaw(bool timestamp, params object[] args);
      public abstract bool OrderScopeRaw(params object[] args);
      public abstract bool OrderScopeRaw(bool timeStamp, params object[] args);
      public abstract bool OrderScopeTopRaw(params object[] args);
      public abstract bool OrderScopeTopRaw(bool timeStamp, params object[] args);

      /// <remarks>Pack table.</remarks>
      public abstract void Pack();

      public abstract void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null);

      /// <summary>
      /// Recall current record.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Recall current record.</remarks>
      public abstract bool Recall();

      /// <remarks>Recall all records.</remarks>
      public abstract bool RecallAll();

      /// <summary>
      /// Fast return recordnumber of rowid without table access for c++ libs
      /// </summary>
      /// 
      /// <param name="last6OfRowid"></param>
      /// <returns></returns>
      /// <remarks>Fast return recordnumber of rowid without table access for c++ libs</remarks>
      public abstract int RecnoFromRowId(string last6OfRowid);

      /// <summary>
      /// Refresh all existing fields from hid
      /// </summary>
      /// 
      /// <remarks>Refresh all existing fields from hid</remarks>
      public abstract void RefreshRecord();

      /// <summary>
      /// Refresh all table records and info to the last situation. Note that record count does not update until records are (re)visited.
      /// </summary>
      /// 
      /// <remarks>Refresh all table records and info to the last situation. Note that record count does not update until records are (re)visited.</remarks>
      public abstract void RefreshTable();

      /// <summary>
      /// Reindex table order with page size of 1024 bytes 
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Reindex table order with page size of 1024 bytes</remarks>
      public abstract bool ReindexPageSize1024();

      /// <summary>
      /// Reindex workflows.cdx. Tag Queue, Execute and Finished. Table lock!
      /// </summary>
      /// 
      /// <param name="online"></param>
      /// <returns></returns>
      /// <remarks>Reindex workflows.cdx. Tag Queue, Execute and Finished. Table lock!</remarks>
      public abstract bool Reindex(bool online);

      /// <summary>
      /// For ORM's: Reset query and retrieve record on update server.
      /// </summary>
      /// 
      /// <remarks>For ORM's: Reset query and retrieve record on update server.</remarks>
      public abstract void Reset();

      /// <summary>
      /// For ORM's: Reset notification handler
      /// </summary>
      /// 
      /// <remarks>For ORM's: Reset notification handler</remarks>
      public abstract void ResetNotification();

      /// <summary>
      /// For ORM's: Reset record cache
      /// </summary>
      /// 
      /// <remarks>For ORM's: Reset record cache</remarks>
      public abstract void ResetRecnoCache();

      /// <summary>
      /// For ORM's: Reset record modified, so updates don't occur if nothing has changed.
      /// </summary>
      /// 
      /// <remarks>For ORM's: Reset record modified, so updates don't occur if nothing has changed.</remarks>
      public abstract void ResetRecordModified();

      /// <summary>
      /// Lock current record.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Lock current record.</remarks>
      public abstract bool RLock();

      /// <summary>Public virtual bool RLockAdvisory(). Standaard RLock gebruikt FLock als RecSize>8000 en deze gebruikt weer TableLocking.
      /// Met deze functie kan een Advisory RLock worden verkregen zodat andere user wel een TableLock uitvoeren en andere FLocks verkrijgen</summary>
      public abstract bool RLockAdvisory();

      /// <summary>
      /// Goto record and Lock it
      /// </summary>
      /// 
      /// <param name="nRecordNumber"></param>
      /// <param name="counter"></param>
      /// <param name="sleep"></param>
      /// <returns></returns>
      /// <remarks>Goto record and Lock it</remarks>
      public abstract bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200);

      /// <summary>Deze functie geeft een Rlock zonder dat de Record buffers worden toegewezen die normaal bij een rlock worden gelezen ( 1KB )</summary>
      /// <remarks>Deze functie geeft een Rlock zonder dat de Record buffers worden toegewezen die normaal bij een rlock worden gelezen ( 1KB )</remarks>
      public abstract bool RLockFast();

      /// <summary>
      /// Opzich geen externe methode nodig, maar geeft deze library wel het karakter van ORM mapping functionaliteit.
      /// </summary>
      /// 
      /// <param name="lHeldLock"></param>
      /// <remarks>Opzich geen externe methode nodig, maar geeft deze library wel het karakter van ORM mapping functionaliteit.</remarks>
      public abstract bool RLockVerify(bool lHeldLock);

      /// <summary>
      /// Opzich geen externe methode nodig, maar geeft deze library wel het karakter van ORM mapping functionaliteit. <see cref="RLockAdvisory"/>.
      /// </summary>
      /// 
      /// <param name="lHeldLock"></param>
      /// <remarks>Opzich geen externe methode nodig, maar geeft deze library wel het karakter van ORM mapping functionaliteit. <see cref="RLockAdvisory"/>.</remarks>
      public abstract bool RLockVerifyAdvisory(bool lHeldLock);

      public abstract bool RLockVerify(uint iRecNo, bool lHeldLock);

      /// <summary>
      /// Unlock current record.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Unlock current record.</remarks>
      public abstract bool RUnlock();

      /// <summary>
      /// Seek unique key and retrieve record.
      /// </summary>
      /// 
      /// <param name="args"></param>
      /// <returns></returns>
      /// <remarks>Seek unique key and retrieve record.</remarks>
      public abstract bool Seek(params object[] args);

      public abstract bool Exists(params object[] args);

      /// <summary>
      /// Seek unique key and retrieve record.
      /// </summary>
      /// 
      /// <param name="uKey"></param>
      /// <returns></returns>
      /// <remarks>Seek unique key and retrieve record.</remarks>
      public abstract bool Seek(object uKey);

      /// <summary>
      /// Seek on last and several fields
      /// </summary>
      /// 
      /// <param name="args"></param>
      /// <returns></returns>
      /// <remarks>Seek on last and several fields</remarks>
      public abstract bool Seek(bool last, params object[] args);


      /// <summary>
      /// Seek key in a current index. lLast and lSoftSeek don't work on ADT-tables with an unique key.
      /// </summary>
      /// 
      /// <param name="uKey"></param>
      /// <param name="lSoftSeek"></param>
      /// <param name="lLast"></param>
      /// <returns></returns>
      /// <remarks>Seek key in a current index. lLast and lSoftSeek don't work on ADT-tables with an unique key.</remarks>
      public abstract bool Seek(object uKey, bool lSoftSeek, bool lLast);

      public abstract bool SeekDouble(double key);

      public abstract bool SeekLast(object uKey);

      public abstract bool SeekLong(long uKey);

      public abstract bool SeekSoft(params object[] args);

      /// <summary>
      /// Seek key in a current index (not unique), give only the next lower key to this key if uKey doens't exist
      /// </summary>
      /// 
      /// <param name="uKey"></param>
      /// <returns></returns>
      /// <remarks>Seek key in a current index (not unique), give only the next lower key to this key if uKey doens't exist</remarks>
      public abstract bool SeekSoft(object uKey);

      /// <summary>
      /// Seek a timestamp field by using the exact timestamp value instead of a string. Slower version when string is given.
      /// </summary>
      /// 
      /// <param name="adsTimeStamp"></param>
      /// <param name="args"></param>
      /// <returns></returns>
      /// <remarks>Seek a timestamp field by using the exact timestamp value instead of a string. Slower version when string is given.</remarks>
      public abstract bool SeekSoft(bool adsTimeStamp, params object[] args);

      /// <remarks>Niet gebruiken. Is voor de support geen kijken aan. In Pelvirel zie je nl. bijv. voor een int veld gewoon een 0 staan, maar een 0 of empty kan in de code een heel ander pad bewandelen</remarks>
      [Obsolete("Niet gebruiken. Is voor de support geen kijken aan. In Pelvirel zie je nl. bijv. voor een int veld gewoon een 0 staan, maar een 0 of empty kan in de code een heel ander pad bewandelen")]
      public abstract void SetEmpty(string fieldname);

      /// <remarks>Goto end of file (not top/bottom).</remarks>
      public abstract void SetEof();

      /// <remarks>Check for exact key rather than partial.</remarks>
      public abstract void SetExact(bool exact);

      /// <summary>
      /// Set filter in current order for current table.
      /// </summary>
      /// 
      /// <param name="filter"></param>
      /// <param name="exact"></param>
      /// <param name="raw">No correct output to the filtervalue, is needed for ducati!</param>
      /// <returns></returns>
      /// <remarks>Set filter in current order for current table.</remarks>
      public abstract bool SetFilter(IQueryable filter, bool exact = false, bool raw = false);

      /// <summary>
      /// Set filter in current order for current table.
      /// </summary>
      /// 
      /// <param name="cFilter"></param>
      /// <param name="exact"></param>
      /// <param name="validate"></param>
      /// <returns></returns>
      /// <remarks>Set filter in current order for current table.</remarks>
      public abstract bool SetFilter(string cFilter, bool exact = false, bool validate = false);

      /// <summary>
      /// Set filter in current order for current table.
      /// </summary>
      /// 
      /// <param name="cFilter"></param>
      /// <param name="exact"></param>
      /// <returns></returns>
      /// <remarks>Set filter in current order for current table.</remarks>
      public abstract bool SetFilter(IsamFilter cFilter, bool exact = false);

      /// <summary>
      /// Set filter to table in AOF function/construction the filter should then be in In-Expression. Basic filter validation in this function, exception on some errors
      /// </summary>
      /// 
      /// <param name="cFilter"></param>
      /// <param name="exact"></param>
      /// <returns></returns>
      /// <remarks>Set filter to table in AOF function/construction the filter should then be in In-Expression. Basic filter validation in this function, exception on some errors</remarks>
      public abstract bool SetFilterAOF(string cFilter, bool exact = false);

      /// <summary>
      /// Set filter from C# will not cache any details in DBConnect
      /// </summary>
      /// 
      /// <param name="cFilter"></param>
      /// <param name="exact"></param>
      /// <returns></returns>
      /// <remarks>Set filter from C# will not cache any details in DBConnect</remarks>
      public abstract bool SetFilterAOF_Dynamic(string cFilter, bool exact = false);
      
      /// <summary>
      /// Set filter NOT to table. Raw string is used.
      /// </summary>
      /// 
      /// <param name="cFilter"></param>
      /// <param name="exact"></param>
      /// <returns></returns>
      /// <remarks>Set filter NOT to table. Raw string is used.</remarks>
      public abstract bool SetFilterNOTAOF(string cFilter, bool exact = false);

      /// <summary>
      /// Set order on current table.
      /// </summary>
      /// 
      /// <param name="uOrder"></param>
      /// <returns></returns>
      /// <remarks>Set order on current table.</remarks>
      public abstract bool SetOrder(string uOrder);

      /// <summary>
      /// Set order on current table.
      /// </summary>
      /// 
      /// <param name="uOrder"></param>
      /// <returns></returns>
      /// <remarks>Set order on current table.</remarks>
      public abstract bool SetOrder(int uOrder);

      /// <summary>
      /// Set order on current table. Only works on ADT with MDX indexes (not PKEY)
      /// </summary>
      /// 
      /// <param name="uOrder"></param>
      /// <returns></returns>
      /// <remarks>Set order on current table. Only works on ADT with MDX indexes (not PKEY)</remarks>
      public abstract bool SetOrderFast(string uOrder);

      /// <remarks>Navigate down to next record</remarks>
      public abstract bool Skip();
      
      /// <summary>
      /// Navigate to wanted direction, use this function if the key fields aren't unique
      /// </summary>
      /// 
      /// <param name="nRecordCount"></param>
      /// <returns></returns>
      /// <remarks>Navigate to wanted direction, use this function if the key fields aren't unique</remarks>
      public abstract bool Skip(int nRecordCount);

      /// <summary>
      /// FlexORMbly navigation (FlexORM 4.4 zal dit overbodig maken):
      /// Geeft true terug bij verplaatsing van twee unieke records anders false
      /// </summary>
      /// 
      /// <param name="nRecordCount"></param>
      /// <returns></returns>
      /// <remarks>FlexORMbly navigation (FlexORM 4.4 zal dit overbodig maken):
      /// Geeft true terug bij verplaatsing van twee unieke records anders false</remarks>
      public abstract bool SkipUnique(int nRecordCount);
      
      /// <summary>
      /// For ORM's: Suspend notifications for changes to this table while being used via a reference.
      /// </summary>
      /// 
      /// <remarks>For ORM's: Suspend notifications for changes to this table while being used via a reference.</remarks>
      public abstract void SuspendNotification();

      /// <summary>
      /// Unlock locks on table.
      /// </summary>
      /// 
      /// <returns></returns>
      /// <remarks>Unlock locks on table.</remarks>
      public abstract bool Unlock();

      /// <summary>
      /// Unlock specific record lock.
      /// </summary>
      /// 
      /// <param name="nRecordNumber"></param>
      /// <returns></returns>
      /// <remarks>Unlock specific record lock.</remarks>
      public abstract bool Unlock(int nRecordNumber);

      public abstract void UnLockTable();

      /// <remarks>Remove all records.</remarks>
      public abstract bool Zap();

      public abstract IEnumerable<IndexBTree> GetIndexes();

      public abstract bool CanDeleteManyRecords();
      public abstract IDbConnection GetDbConnection();
      #endregion

      public abstract IsamFilterBuilder IsamFilterBuilder { get; }


		/// <summary>Markeert deze DbTable als ThreadSafe. Er wordt dan een echte kopie achter DbTable gezet</summary>
		/// <remarks>Markeert deze DbTable als ThreadSafe. Er wordt dan een echte kopie achter DbTable gezet</remarks>
		public abstract DbTable MarkAsThreadSafe();

		/// <summary>Verkrijg DbTable in geval dat MarkAsThreadSafe() is gebruikt</summary>
		/// <remarks>Verkrijg DbTable in geval dat MarkAsThreadSafe() is gebruikt</remarks>
		public abstract DbTable GetRoot();

        public virtual void LogTable()
        {
        }

        #region ModifyFeedBack
        public virtual AdsModifyFeedback Feedback 
        {
            get { return this.feedback; }
            set { this.feedback = value; }
        }

        /// <summary>OnUpdate Record event</summary>
        /// <remarks>OnUpdate Record event</remarks>
        protected virtual void OnUpdateRecord(int recno, int index)
        {
            // Feedback events are only raised when a receiver is set; insert and delete below
            // follow the same rule. Without a receiver, changes pass without notice.
            if (this.Feedback != null)
            {
                Feedback.OnModify(new AdsModifyEventArgs(recno, index, AdsModifyEventArgs.Types.Update));
            }
        }

        /// <summary>
        /// Dees moet obsolete
        /// </summary>
        /// 
        /// <param name="dbfPath"></param>
        /// <remarks>Dees moet obsolete</remarks>
        public void CreateDBFVoorReportPro(string dbfPath, string title = "")
        {
            // The default "" falls back to the table name, and a null title throws on Trim.
            if (title.Trim() == "") title = this.Name.Trim();
            var adtFormat = Library.GlobalSettings.DataInAdt;
            // The extension follows the global DataInAdt setting. An existing file with that name
            // is deleted first, so the converter starts from an empty target.
            var dbfFile = FString.AddSlash(dbfPath) + title + (adtFormat ? ".adt" : ".dbf");
            if (System.IO.File.Exists(dbfFile)) System.IO.File.Delete(dbfFile);
            ADT2DBFConverter convert = new ADT2DBFConverter(dbfFile, this, adtFormat);
            convert.Execute();
        }

        /// <summary>OnInsert Record event</summary>
        /// <remarks>OnInsert Record event</remarks>
        protected virtual void OnInsertRecord(int recno, int index)
        {
            if (this.Feedback != null)
            {
                Feedback.OnModify(new AdsModifyEventArgs(recno, index, AdsModifyEventArgs.Types.Insert));
            }
        }

        /// <summary>OnDelete Record event</summary>
        /// <remarks>OnDelete Record event</remarks>
        protected virtual void OnDeleteRecord(int recno, int index)
        {
            if (this.Feedback != null)
            {
                Feedback.OnModify(new AdsModifyEventArgs(recno, index, AdsModifyEventArgs.Types.Delete));
            }
        }

        #endregion

        #region Open Table in Workspace

        public static void ClearOpenTables()
        {
            // Only empties the tracking list; the tables themselves are not closed.
            s_openTables.Clear();
        }

        public static void PrintOpenTables()
        {
            if (s_openTables.Count == 0)
                System.Diagnostics.Debug.WriteLine("Geen open tabellen! Netjes!");
            else
            {
                System.Diagnostics.Debug.WriteLine("De volgende tabellen zijn nog geopend:");
                foreach (OpenTable openTable in s_openTables)
                {
                    System.Diagnostics.Debug.WriteLine(string.Format("Tabel: {0}", openTable.Filename));
                    // Info is split on '\n' so each of its lines becomes a separate debug line.
                    string[] lines = openTable.Info.Split('\n');
                    foreach (string line in lines)
                        System.Diagnostics.Debug.WriteLine(line);
                    System.Diagnostics.Debug.WriteLine(openTable.Exc.ToString());
                    System.Diagnostics.Debug.WriteLine("");
                }
            }
        }

        public static void ShowErrorOnOpenTables()
        {
            // string.Join over an empty sequence gives "", so nothing is thrown when no tracked
            // table was finalized. Only entries with Finalized set are reported; other tables
            // still in the list are ignored.
            string errors = string.Join("\r\n\r\n************************************************************\r\n\r\n", s_openTables.Where(s => s.Finalized).Select(s => s.Exc.ToString()));
            if (errors !="")
            {
                string message = string.Join("\r\n", s_openTables.Where(s => s.Finalized).Select(s => s.ToString()));
                // The message lists Filename and Info of each reported entry, followed by their
                // stack traces separated by a line of asterisks.
                throw new Exception("Tabel vergeten te sluiten:\r\n" + message+"\r\n" + errors);
            }
        }
        #endregion

        #region Deleteredenen

        /// <summary>
        /// Retourneert de waarde van DEL_INFO veld interpreteerd als een DeleteReden
        /// </summary>
        public DeleteRedenen DeleteReden
        {
            get
            {
                DeleteRedenen deleteReden = DeleteRedenen.Onbekend;
                // Tables without a DEL_INFO field always report Onbekend.
                if (this.FieldExists("DEL_INFO"))
                {
                    try
                    {
                        // The stored integer is cast without a range check, so a number with no
                        // member becomes an unnamed enum value. DeleteRedenenToString then returns
                        // its digits, for example 999 gives "999". Any exception from the read
                        // leaves the result at Onbekend.
                        deleteReden = (DeleteRedenen)this.FieldGetI("DEL_INFO");
                    }
                    catch
                    {
                    }
                }
                return deleteReden;
            }
        }

        public string DeleteRedenAsString
        {
            get
            {
                return DeleteRedenenToString(DeleteReden);
            }
        }

      public static string DeleteRedenenToString(DeleteRedenen deleteReden)
      {
         switch (deleteReden)
         {
            case DeleteRedenen.FactuurDoorboeken: return Resources.Factuur_doorboeken;
            case DeleteRedenen.FactuurLeeg: return Resources.Factuur_is_leeg;
            case DeleteRedenen.FactuurVerplaatsen: return Resources.Factuur_is_verplaatst;
            case DeleteRedenen.FactuurVerzamelen: return Resources.Factuur_is_verzameld;
            case DeleteRedenen.FactuurSplitsenOpVoorraad: return Resources.Factuur_is_gesplitst_op_voorraad;
            case DeleteRedenen.FactuurVerwijderKnop: return Resources.Factuur_is_verwijderd_met_de_knop_verwijder_factuur;
            case DeleteRedenen.OrderRegelAfboekenOpNul: return Resources.Orderregel_is_middels_afboeken_op_0_gezet;
            case DeleteRedenen.FactuurVernietigToets: return Resources.Factuur_verwijder_knop;
            case DeleteRedenen.FactuurSubVerwijderenBijDoorboeken: return Resources.Factuur_sub_verwijderen_bij_doorboeken;
            case DeleteRedenen.WebshopLaatsteBoxVerdelingVerwijderd: return Resources.Webshop__Laatste_box_verdeling_verwijderd;
            case DeleteRedenen.VerwijderdDoorVerwijderKnop: return Resources.Verwijderd_door_verwijderknop;
            case DeleteRedenen.VerwijderenVoorOpslaan: return Resources.Verwijderen_voor_opslaan;
            case DeleteRedenen.PartijIsMixGesplitst: return Resources.Partij_is_mixgesplitst;
            case DeleteRedenen.DebAfleverSchermVerwijderKnop: return Resources.Debiteur_afleverscherm_verwijderknop;
            case DeleteRedenen.BestellijstLeegmakenNietPersistent: return Resources.Bestellijst_leegmaken_niet_persistent;
            case DeleteRedenen.BoxAnnulering: return Resources.Box_annulering;
            case DeleteRedenen.PartijWijzigHPartij: return Resources.Partij_wijzig_HPartij;
            case DeleteRedenen.VerwijderKnopLogistiekePartijenScherm: return Resources.Verwijder_knop_in_het_Logistieke_Partijen_Scherm;
            case DeleteRedenen.VerwijderdViaTime: return Resources.Verwijderd_via_Time;
            case DeleteRedenen.FactuurHandeling: return Resources.Factuur_handeling;
            case DeleteRedenen.ProfielenAangepast: return Resources.Profielen_aangepast;
            case DeleteRedenen.InlezenKoppelingGeenReferentie: return Resources.Inlezen_koppeling__geen_referentie;
            case DeleteRedenen.LegeFacturenVerwijderen: return Resources.Lege_facturen_verwijderen;
            case DeleteRedenen.LogistiekePartijVerwijderdViaPDALocatie: return Resources.Logistieke_partijen__Verwijderd_via_PDA_op_locatie;
            case DeleteRedenen.NulVoorraadVerwijderdCC: return Resources.Nulvoorraad_verwijderd_in_CC;
            case DeleteRedenen.NulVoorraadVerwijderdVoorraad: return Resources.Nulvoorraad_verwijderd_in_Voorraad;
            case DeleteRedenen.VerwijderdBijVoorraadDoorboeken: return Resources.Verwijderd_bij_voorraad_doorboeken;
            case DeleteRedenen.VoorraadVerwijderd: return Resources.Gehele_voorraad_verwijderd;
            case DeleteRedenen.PartijHandmatigVerwijderdInVoorraad: return Resources.Partij_is_handmatig_verwijderd_in_de_voorraad;
            case DeleteRedenen.BoeketComponentenTeruggeplaatst: return Resources.Boeket_componenten_teruggeplaatst;
            case DeleteRedenen.AanvoerregelVerwijderd: return Resources.Aanvoerregel_verwijderd;
            case DeleteRedenen.AanvoerZendingVerwijderd: return Resources.Aanvoer_zending_verwijderd;
            case DeleteRedenen.AlleLogPartijenNietVanLocatieVerwijderd: return Resources.Alle_logistieke_partijen_niet_van_gekozen_locatie_verwijderd;
            case DeleteRedenen.PartijSamengevoegd: return Resources.Partij_is_samengevoegd;
            case DeleteRedenen.AllePartijenNietVanLocatieVerwijderd: return Resources.Alle_partijen_niet_van_gekozen_locatie_verwijderd;
            case DeleteRedenen.TerugNaarBestellijstGeplaatst: return Resources.Teruggeplaatst_in_de_bestellijst;
            case DeleteRedenen.NulPartijVerwijderdBijVoorraadKoppelingInlezen: return Resources.Nulvoorraad_verwijderd_bij_inlezen_voorraadkoppeling;
            case DeleteRedenen.BluComBestellingGeannuleerdDoorLeverancier: return Resources.Via_BluCom_verwijderd_en_teruggeplaatst_in_de_bestellijst_vanwege_cancel_door_leverancier;
            // This text is a fixed Dutch literal rather than a resource, so it reads the same in
            // every UI language.
            case DeleteRedenen.DebCelOverschrijven: return "Overschreven door produktgroepen kopiëren naar functie.";
            case DeleteRedenen.B2CBetalingNietBetaald:
               return Resources.B2CBetalingNietBetaald;
         }
         // Members without a case fall through to their enum name, so CCMutatie is shown as
         // "CCMutatie" and Onbekend as "Onbekend". These names are not translated.
         return deleteReden.ToString();
      }
        #endregion

        /// <summary>
        /// conversie van waarde naar passend type a.d.h. v. het veldtype. 
        /// Doel is invullen een Query parameter met datetime 
        /// </summary>
        /// 
        /// <param name="fieldName"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        /// <remarks>conversie van waarde naar passend type a.d.h. v. het veldtype. 
        /// Doel is invullen een Query parameter met datetime </remarks>
        public object CastValueByFieldType(string fieldName, object val)
        {
            // Numeric fields become Int32 without decimals and double with decimals, as FieldGet
            // returns them. Convert.ToInt32 rounds a double to the nearest even integer, so 2.5
            // gives 2 and 3.5 gives 4. Null gives Convert's defaults: false, 0, DateTime.MinValue
            // or "". Strings are parsed with the current culture.
            switch (this.FieldType(fieldName))
            {
                case AdsFieldType.Logical:
                    return Convert.ToBoolean(val);

                case AdsFieldType.Numeric:
                    if (this.FieldDec(fieldName) != 0)
                    {
                        return Convert.ToDouble(val);
                    }
                    return Convert.ToInt32(val);

                case AdsFieldType.Date:
                    return Convert.ToDateTime(val);

                case AdsFieldType.String:
                    return Convert.ToString(val);

                case AdsFieldType.Memo:
                    return Convert.ToString(val);

                case AdsFieldType.Double:
                    return Convert.ToDouble(val);

                case AdsFieldType.Integer:
                    return Convert.ToInt32(val);

                case AdsFieldType.ShortInt:
                    return Convert.ToInt16(val);

                case AdsFieldType.Long:
                    return Convert.ToInt64(val);

                default: break;

            }

            // Types without a case, such as TimeStamp or Time, pass through unchanged.
            return val;
        }

        /// <summary>Verkrijg stringarray uit veld van soort delimited string</summary>
        /// <remarks>Verkrijg stringarray uit veld van soort delimited string</remarks>
        public ArrayList FieldGetStringArray(string cField)
        {
            ArrayList lStrings;

            // Any exception, including one from reading the field, gives null. Callers must handle
            // null as well as an empty list.
            try
            {
                lStrings = FString.ReadStringArray(FieldGetC(cField).Trim(), ";");
            }
            catch (Exception exc)
            {
                return null;
            }

            return lStrings;
        }

        /// <summary>Verkrijg Timespan van een veld met formaat HH:mm:ss </summary>
        /// <remarks>Verkrijg Timespan van een veld met formaat HH:mm:ss</remarks>
        public TimeSpan FieldGetTC(string cField)
        {
            string time = FieldGetC(cField);
            // Expects "HH:mm" or "HH:mm:ss" at fixed positions. "08:30:15" gives 8*3600 + 30*60 +
            // 15 = 30615 seconds, and "08:30" gives 30600. Blank or null text gives TimeSpan.Zero.
            // Non-blank text shorter than five characters throws ArgumentOutOfRangeException from
            // Substring.
            int seconden = string.IsNullOrWhiteSpace(time) ? 0 : FString.ToInt(time.Substring(0, 2)) * 3600
                + FString.ToInt(time.Substring(3, 2)) * 60
                + (time.Length > 5 ? FString.ToInt(time.Substring(6, 2)) : 0);

            return TimeSpan.FromSeconds(seconden);
        }

        /// <summary>Voorlopig alleen gebruikt bij BackUp van objecten en FieldGet methoden</summary>
        /// <remarks>Voorlopig alleen gebruikt bij BackUp van objecten en FieldGet methoden</remarks>
        public object FieldPut(string uFieldName, object uNewValue)
        {
            // The lock check runs before any type dispatch, so it applies to every branch below,
            // including the null branch and the branches that throw.
            IsRecordGelockt();
            if (uNewValue is string)
            {
                return FieldPut(uFieldName, (string)uNewValue);
            }

            if (uNewValue is int)
            {
                // Only int values are screened for AutoInc. Returning null skips the write,
                // because an AutoInc value is generated by the table. Values of any other type
                // still reach their overload.
                if (this.FieldType(uFieldName) == AdsFieldType.AutoInc) return null;
                return FieldPut(uFieldName, (int)uNewValue);
            }

            if (uNewValue is long)
            {
                // A long is written through the double overload. Values above 2^53 do not survive
                // exactly: 9007199254740993 is written as 9007199254740992.
                return FieldPut(uFieldName, (double)(long)uNewValue);
            }
            if (uNewValue is short)
            {
                return FieldPut(uFieldName, (int)(short)uNewValue);
            }

            if (uNewValue is double)
            {
                return FieldPut(uFieldName, (double)uNewValue);
            }

            if (uNewValue is bool)
            {
                return (FieldPut(uFieldName, (bool)uNewValue));
            }

            if (uNewValue is System.DateTime)
            {
                return FieldPut(uFieldName, (System.DateTime)uNewValue);
            }

            if (uNewValue is Byte[])
            {
                return (FieldPut(uFieldName, (Byte[])uNewValue));
            }

            if (uNewValue is TimeSpan)
            {
                return (FieldPut(uFieldName, (TimeSpan)uNewValue));
            }

            if (uNewValue is Enum)
            {
                // A boxed enum never matches the int test above, so enums arrive here. Unboxing to
                // int only succeeds for enums whose underlying type is int. An enum based on long
                // or byte throws InvalidCastException.
                return FieldPut(uFieldName, (int)uNewValue);
            }

            if (uNewValue is string[])
            {
                // A string array is joined with ';', the separator that FieldGetStringArray and
                // AsStringList split on.
                return FieldPut(uFieldName, FString.ConcatSeperated((string[])uNewValue, ";"));
            }

            if (uNewValue is Guid)
            {
                return FieldPut(uFieldName, (Guid)uNewValue);
            }

            // Null empties the field through SetEmpty and returns null. Compare FieldPut<T> with a
            // null nullable, which writes nothing and keeps the old value. Types not matched
            // above, such as float or decimal, reach the exception below.
            if (uNewValue == null)
            {
                this.SetEmpty(uFieldName);
                return null;
            }

            throw new Exception($"Could not FieldPut field '{uFieldName}' with value of type '{uNewValue.GetType()}'");
        }

        /// <summary>Schrijf stringarray naar veld van soort delimited string . De stringarray moet zijn gemaakt met FString.WriteStringArray</summary>
        /// <remarks>Schrijf stringarray naar veld van soort delimited string . De stringarray moet zijn gemaakt met FString.WriteStringArray</remarks>
        public string FieldPutStringArray(string cField, ArrayList arrayList)
        {
            // Uses ';' so that FieldGetStringArray can read the value back.
            var field = FString.WriteStringArray(arrayList, ";");
            return FieldPut(cField, field);
        }


        /// <summary>Verkrijg Timespan veld in tekst formaat HH:mm:ss</summary>
        /// <remarks>Verkrijg Timespan veld in tekst formaat HH:mm:ss</remarks>
        public void FieldPutTC(string uFieldName, DateTime uNewValue)
        {
            // The invariant culture keeps ':' as separator, and "HH" gives 24-hour text such as
            // 14:05:09, the layout FieldGetTC parses. The date part is dropped.
            string time = uNewValue.ToString("HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            FieldPut(uFieldName, time);
        }

        /// <summary>Ophalen veldwaarde van specifiek veld. Bij TrimFields = True wordt rechts trimmen uitgevoerd</summary>
        /// <remarks>Ophalen veldwaarde van specifiek veld. Bij TrimFields = True wordt rechts trimmen uitgevoerd</remarks>
        public object FieldGet(string fieldName, AdsFieldType fieldType, bool trimmen = false)
        {
            // Onbekend means the caller doesn't know the type, which costs an extra FieldType
            // lookup. Pass the known type to avoid it.
            if (fieldType == AdsFieldType.Onbekend) fieldType = this.FieldType(fieldName);

            object oReturn = null;
            // The switch casts AdsFieldType to DbFieldType, so both enums must keep the same
            // numeric values for every member used here.
            switch ((DbFieldType)fieldType)
            {
                case DbFieldType.Logical:
                    oReturn = this.FieldGetL(fieldName);
                    break;
                case DbFieldType.AutoInc:
                    oReturn = this.FieldGetI(fieldName);
                    break;
                case DbFieldType.Integer:
                    oReturn = this.FieldGetI(fieldName);
                    break;
                case DbFieldType.Long:
                    oReturn = this.FieldGetLI(fieldName);
                    break;
                case DbFieldType.ShortInt:
                    oReturn = this.FieldGetSI(fieldName);
                    break;
                case DbFieldType.Double:
                    oReturn = this.FieldGetF(fieldName);
                    break;
                case DbFieldType.Date:
                    oReturn = this.FieldGetD_Fast(fieldName);
                    break;
                case DbFieldType.Time:
                    oReturn = this.FieldGetT(fieldName);
                    break;
                case DbFieldType.String:
                case DbFieldType.VarCharFox:
                    // Only String and VarCharFox honour the trim flag, and only trailing blanks
                    // are removed.
                    if (trimmen) oReturn = this.FieldGetC(fieldName).TrimEnd();
                    else oReturn = this.FieldGetC(fieldName);
                    break;
                case DbFieldType.Binary:
                    oReturn = this.FieldGetB(fieldName);
                    break;
                case DbFieldType.TimeStamp:
                case DbFieldType.ModTime:
                    oReturn = this.FieldGetTS(fieldName);
                    break;
                // A Numeric field without decimals comes back as an int and one with decimals as a
                // double, so the boxed type differs per field.
                case DbFieldType.Numeric:
                    if (this.FieldDec(fieldName) == 0)
                    {
                        oReturn = this.FieldGetI(fieldName);
                    }
                    else
                        oReturn = this.FieldGetF(fieldName);
                    break;
                case DbFieldType.Memo:
                    oReturn = this.FieldGetMemo(fieldName);
                    break;
                case DbFieldType.RowVersion:
                    oReturn = this.FieldGetLI(fieldName);
                    break;
                case DbFieldType.NChar:
                    oReturn = this.FieldGetC(fieldName);
                    break;
                case DbFieldType.Rowid:
                    oReturn = this.FieldGetC(fieldName);
                    break;
                case DbFieldType.Currency:
                    oReturn = this.FieldGetC(fieldName);
                    break;
                case DbFieldType.Decimal:
                    oReturn = this.FieldGetF(fieldName);
                    break;
                case DbFieldType.Varbinary:
                    oReturn = this.FieldGetC(fieldName);
                    break;
                case DbFieldType.Blob:
                    oReturn = this.FieldGetC(fieldName);
                    break;
                case DbFieldType.Guid:
                    oReturn = this.FieldGetC(fieldName);
                    break;
                // Unmapped types call the OnUnknownField hook, and the method returns null.
                default:
                    this.OnUnknownField(fieldName);
                    break;
            }
            return oReturn;
        }

        /// <summary>
        /// Hook for FieldGet with an unmapped type. The base does nothing, so FieldGet returns null
        /// for such fields.
        /// </summary>
        protected virtual void OnUnknownField(string fieldName)
        {
        }

        /// <summary>
        /// Vul <c>Record</c> object met huidige inhoud van het record
        /// </summary>
        /// 
        /// <returns></returns>
        /// <remarks>Vul <c>Record</c> object met huidige inhoud van het record</remarks>
        public AdsRecord GetAdsRecord()
        {
            AdsRecord record = new AdsRecord();
            for (int i = 0; i < this.FCount; i++)
            {
                // Field positions are 1-based, so the 0-based loop index is shifted by one.
                string fieldName = this.FieldName(i + 1);
                record.Add(fieldName, this.FieldGet(fieldName));
            }
            return record;
        }

        /// <summary>Maak select aanroep van alle velden in deze table</summary>
        /// <remarks>Maak select aanroep van alle velden in deze table</remarks>
        public string GetDBStructVoorQueries(string tabelNaam = null)
        {
            AdsField[] dbfStruct = this.DBStruct;
            string tableName = this.Name;

            StringBuilder fields = new StringBuilder();

            for (int i = 0; i < dbfStruct.Length; i++)
            {
                AdsField field = dbfStruct[i];

                // Binary fields are left out of the select list. Every entry ends with a comma, so
                // fields A and B of table T give "T.A,T.B," with a trailing comma.
                if (field.FieldType != AdsFieldType.Binary)
                {
                    // A blank tabelNaam falls back to this table's Name as qualifier.
                    fields.AppendFormat("{0}.{1},", string.IsNullOrWhiteSpace(tabelNaam) ? tableName : tabelNaam, field.FieldName);
                }
            }
            return fields.ToString();
        }

        /// <summary>
        /// Haal inhoud werkbuffer record uit Tabel. de lijst velden geven? dan een IN-expressie skippen.
        /// lege velden geven string.empty
        /// </summary>
        /// 
        /// <param name="fields"></param>
        /// <returns></returns>
        /// <remarks>Haal inhoud werkbuffer record uit Tabel. de lijst velden geven? dan een IN-expressie skippen.
        /// lege velden geven string.empty</remarks>
        public object[] GetRecord(AdsField[] fields)
        {
            object[] record = new object[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                // Strings are always right-trimmed here. The result has one entry per element of
                // fields, in the same order.
                record[i] = this.FieldGet(fields[i].FieldName, fields[i].FieldType, true);
            }

            return record;
        }

        /// <summary>
        /// Haal inhoud werkbuffer record uit Tabel. Bij backupbestandje met tabelen met veel velden bv.
        /// BackupDir.backup.CurrentDir.WinFlex.load,store.?, zit een bug in het weerterugzetten. vooral timepsan problematiek.
        /// </summary>
        /// 
        /// <returns></returns>
        /// <remarks>Haal inhoud werkbuffer record uit Tabel. Bij backupbestandje met tabelen met veel velden bv.
        /// BackupDir.backup.CurrentDir.WinFlex.load,store.?, zit een bug in het weerterugzetten. vooral timepsan problematiek.</remarks>
        public List<BackupRecord> GetRecordBackup()
        {
            int fieldcount = this.FCount;
            BackupRecord vb;
            // One entry per field in position order, with the list capacity preset to the field
            // count.
            List<BackupRecord> clRecord = new List<BackupRecord>(fieldcount);

            for (int i = 0; i < fieldcount; i++)
            {
                vb = new BackupRecord();
                vb.VeldNaam = this.FieldName(i + 1);
                vb.VeldWaarde = this.FieldGet(i + 1);

                clRecord.Add(vb);
            }

            return clRecord;

        }

        /// <summary>
        /// Haal inhoud werkbuffer record voor gegeven velden uit Tabel.
        /// </summary>
        /// 
        /// <param name="veldnamen"></param>
        /// <returns></returns>
        /// <remarks>Haal inhoud werkbuffer record voor gegeven velden uit Tabel.</remarks>
        public List<BackupRecord> GetRecordBackup(List<string> veldnamen)
        {
            int fieldcount = this.FCount;
            BackupRecord vb;
            List<BackupRecord> clRecord = new List<BackupRecord>();

            foreach (string veldnaam in veldnamen)
            {
                // Names are taken as given, without checking that they exist in this table.
                vb = new BackupRecord();
                vb.VeldNaam = veldnaam;
                vb.VeldWaarde = this.FieldGet(veldnaam);

                clRecord.Add(vb);
            }

            return clRecord;

        }

        /// <summary>
        /// Verkrijg velden met passende waarden afhankelijk van type.
        /// </summary>
        /// 
        /// <param name="Velden"></param>
        /// <returns></returns>
        /// <remarks>Verkrijg velden met passende waarden afhankelijk van type.</remarks>
        public object[] GetRecordConvert(string[] Velden)
        {
             int lenFields = Velden.Length;
            object[] oHulpRecord = new object[lenFields];

            for (int i = 0; i < lenFields; i++)
            {
               AdsFieldType ft = this.FieldType(Velden[i]);
                // TimeStamp and ModTime are returned as text from DateTime.ToString() in the
                // current culture, while all other types come back typed. The type already fetched
                // is passed on, so FieldGet does no second lookup.
                if (ft == AdsFieldType.TimeStamp || ft == AdsFieldType.ModTime)
                {
                    oHulpRecord[i] = FieldGetTS(Velden[i]).ToString();
                }
                else
                oHulpRecord[i] = this.FieldGet(Velden[i], ft);
            }

            return oHulpRecord;
        }


        /// <summary>
        /// Haal inhoud werkbuffer record uit Tabel. Alle velden in teruggegeven objecten
        /// </summary>
        /// 
        /// <returns></returns>
        /// <remarks>Haal inhoud werkbuffer record uit Tabel. Alle velden in teruggegeven objecten</remarks>
        public object[] GetRecord()
        {
            int fieldcount = this.FCount;
            object[] oResult = new object[fieldcount];
            for (int i = 0; i < fieldcount; i++)
            {
                oResult[i] = this.FieldGet(i + 1);
            }
            return oResult;
        }

        /// <summary>
        /// Haal inhoud werkbuffer record uit Tabel en stop in object[]
        /// </summary>
        /// 
        /// <param name="record"></param>
        /// <returns></returns>
        /// <remarks>Haal inhoud werkbuffer record uit Tabel en stop in object[]</remarks>
        public int GetRecord(object[] record)
        {
            int iFieldcount = this.FCount;
            int i = 0;
            // Fills at most record.Length entries and returns the number filled. 10 fields into an
            // 8-slot array fill 8 and return 8, and slots beyond FCount stay untouched.
            for (; i < iFieldcount && i < record.Length; i++)
            {
                record[i] = this.FieldGet(i + 1);
            }
            return i;
        }

        public int GetRecord(object[] record, bool trimmen)
        {
           int iFieldcount = this.FCount;
            int i = 0;
            for (; i < iFieldcount && i < record.Length; i++)
            {
                // Onbekend makes FieldGet look up each field's type, and the trim flag is passed
                // through for string fields.
                record[i] = this.FieldGet(this.FieldName(i + 1), AdsFieldType.Onbekend, trimmen);
            }
            return i;
        }

        /// <summary>Haal inhoud werkbuffer record uit Tabel en stop in object[]. Vullen met DBNull indien null</summary>
        /// <remarks>Haal inhoud werkbuffer record uit Tabel en stop in object[]. Vullen met DBNull indien null</remarks>
        public int GetRecordKeepNullValues(object[] record, bool trimmen)
        {
            int iFieldcount = this.FCount;
            int i = 0;
            for (; i < iFieldcount && i < record.Length; i++)
            {
                var fieldName = this.FieldName(i + 1);
                // Empty fields become DBNull.Value instead of a typed default, so 0 or "" can be
                // told apart from an empty field.
                record[i] = FieldIsEmpty(fieldName) ? DBNull.Value : this.FieldGet(fieldName, AdsFieldType.Onbekend, trimmen);
            }
            return i;
        }

        ///<summary>
        /// Zet orde en scope direct
        ///</summary>
        ///<param name="order">orde</param>
        ///<param name="scope">scope</param>
        /// <remarks>Zet orde en scope direct</remarks>
        public bool OrderScope(string order, string scope)
        {
            bool ret;
            // The assignment in the condition keeps the SetOrder result in ret, and the scope is
            // only set when the order could be set.
            if (ret = this.SetOrder(order))
            {
                ret = this.OrderScope(scope); // SCOPE_BOTH
            }
            // GoTop runs even when SetOrder or OrderScope failed, so the cursor always moves. The
            // return value tells whether both steps succeeded.
            this.GoTop();
            return ret;
        }

        /// <summary>Schrijf AdsRecord record naar DBase bestand</summary>
        /// <remarks>Schrijf AdsRecord record naar DBase bestand</remarks>
        public void PutAdsRecord(AdsRecord record)
        {
            // Values go through FieldPut(string, object), so a null value empties its field.
            foreach (AdsRecord.Field field in record.GetFields())
            {
                // Only positions above zero are written. A record field that has no position in
                // this table is skipped.
                if (FieldPos(field.Name) > 0)
                {
                    if (FieldType(field.Name) != AdsFieldType.AutoInc && //Niet schrijven want je mag deze niet wijzigen want verstoort gegenereerde sequentie
                        FieldType(field.Name) != AdsFieldType.ModTime) //Niet schrijven want je mag deze niet wijzigen want verstoort gegenereerde sequentie
                    {
                        FieldPut(field.Name, field.Value);
                    }
                }
            }
        }
        /// <summary>
        /// Schrijf Array record naar DBase bestand
        /// </summary>
        /// 
        /// <param name="aContents"></param>
        /// <remarks>Schrijf Array record naar DBase bestand</remarks>
        public void PutRecord(object[] aContents)
        {
            uint iElements = (uint)aContents.Length;
            for (int i = 0; i < iElements; i++)
            {
                // Positions are 1-based. An empty name means position i+1 holds no field, so
                // values beyond the table's field count are skipped instead of written.
                if (this.FieldName(i + 1) != "")
                {
                    this.FieldPut(i + 1, aContents[i]);
                }
            }
        }

        /// <summary>
        /// Schrijf Array record naar DBase bestand
        /// </summary>
        /// 
        /// <param name="aContents"></param>
        /// <param name="nietDezeVeldenOvernemen">evt veldenaam van veldenwaarden die niet over genomen mogen worden bij PutRecord/PutReccordConvert, bvb PrimaryKey veld</param>
        /// <remarks>Schrijf Array record naar DBase bestand</remarks>
        public void PutRecord(object[] aContents, string[] nietDezeVeldenOvernemen)
        {
            uint iElements = (uint)aContents.Length;
            for (int i = 0; i < iElements; i++)
            {
                var fieldName = this.FieldName(i + 1);
                // Excluded names match after Trim and ToUpper, so " pkey " excludes field "PKEY".
                // A null list excludes nothing.
                if (fieldName != "" && !(nietDezeVeldenOvernemen != null && nietDezeVeldenOvernemen.Any(a => a.Trim().ToUpper() == fieldName.Trim().ToUpper())) )
                {
                    this.FieldPut(i + 1, aContents[i]);
                }
            }
        }

        /// <summary>
        /// Schrijf inhoud  Resultaat uit RecordStructure naar werkbuffer en naar Tabel
        /// </summary>
        /// 
        /// <param name="aResult"></param>
        /// <remarks>Schrijf inhoud  Resultaat uit RecordStructure naar werkbuffer en naar Tabel</remarks>
        public void PutRecordBackup(List<BackupRecord> aResult)
        {
            foreach (BackupRecord vb in aResult)
            {
                // Fields absent from this table are skipped, so a backup taken from a different
                // structure restores only the shared fields. The order of the list does not matter
                // because fields are matched by name.
                if (this.FieldPos(vb.VeldNaam) > 0)
                {
                    // Goes through FieldPut(string, object): a null value empties the field, and
                    // an int value for an AutoInc field is not written.
                    this.FieldPut(vb.VeldNaam, vb.VeldWaarde);
                }
            }
        }

        /// <summary> DE_VERGETEL LIST MET TIJDSCONVERSIE
        /// Schrijf Array record naar DBase bestand
        /// </summary>
        /// 
        /// <param name="aContents"></param>
        /// <param name="Velden"></param>
        /// <remarks> DE_VERGETEL LIST MET TIJDSCONVERSIE
        /// Schrijf Array record naar DBase bestand</remarks>
        public void PutRecordConvert(object[] aContents, string[] Velden)
        {
            uint iElements = (uint)aContents.Length;
            for (int i = 0; i < iElements; i++)
            {
                try
                {
                    // Velden and aContents are parallel: value i goes to field Velden[i]. A
                    // failing field is traced and the loop continues, so one bad value does not
                    // stop the remaining fields.
                    FieldPut(Velden[i], aContents[i]);
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Trace.WriteLine(string.Concat("Fout bij wegschrijven veld: ", Velden[i], "\r\n", exc.ToString()));
                }
            }
        }

        /// <summary>Check of record aangepast is tot laatste record flush. EXTRA : Timestamps drukken tot een seconde op tijd.</summary>
        /// <remarks>Check of record aangepast is tot laatste record flush. EXTRA : Timestamps drukken tot een seconde op tijd.</remarks>
        protected virtual bool CheckRecordModified()
        {
            // The base never reports a change.
            return false;
        }

        /// <summary>
        /// Specifieke conversie voor rapportage
        /// </summary>
        /// 
        /// <param name="field"></param>
        /// <param name="stringZonderEnters"></param>
        /// <returns></returns>
        /// <remarks>Specifieke conversie voor rapportage</remarks>
        public string FieldGetAsStandardString(AdsField field, bool stringZonderEnters = false)
        {
            // Produces text that FieldPutWithStandardString reads back for the same field type.
            // Culture-sensitive values use the invariant culture or a round-trip format, so the
            // text is the same on every machine.
            string result = null;

            string fieldName = field.FieldName;

            switch (field.FieldType)
            {
                case AdsFieldType.Logical:
                    // Logical exports as "1" or "0". The import treats only "1" as true.
                    result = (this.FieldGetL(fieldName) ? "1" : "0");
                    break;
                case AdsFieldType.AutoInc:
                    result = FieldGetI(fieldName).ToString();
                    break;
                case AdsFieldType.Integer:
                    result = FieldGetI(fieldName).ToString();
                    break;
                case AdsFieldType.ShortInt:
                    result = FieldGetSI(fieldName).ToString();
                    break;
                case AdsFieldType.Double:
                    // Invariant "G" keeps the dot as decimal separator in every culture, so 1.5
                    // stays "1.5". The import parses with the same culture.
                    result = FieldGetF(fieldName).ToString("G", CultureInfo.InvariantCulture);
                    break;
                case AdsFieldType.Date:
                    DateTime date = FieldGetD(fieldName);
                    // An empty date (DateTime.MinValue) exports as "", which the import maps back
                    // to MinValue. Other dates are converted to UTC and written in round-trip "O"
                    // format. ToUniversalTime treats a Kind of Unspecified as local time.
                    result = date == DateTime.MinValue ? "" : date.ToUniversalTime().ToString("O");
                    break;
                case AdsFieldType.Time:
                    // The "c" format gives [-][d.]hh:mm:ss[.fffffff], for example 01:02:03, which
                    // TimeSpan.Parse reads back.
                    result = FieldGetT(fieldName).ToString("c");
                    break;
                case AdsFieldType.String:
                    // A blank string exports as a single space rather than "", and the import
                    // writes that space back as it is. Leading and trailing blanks are trimmed, so
                    // padding is not carried over.
                    string val = FieldGetC(fieldName).Trim() == "" ? " " : FieldGetC(fieldName).Trim();
                    if (stringZonderEnters)
                    {
                        // Only CR LF pairs are removed. A lone "\n" or "\r" stays in the text.
                        val = val.Replace("\r\n", "");
                    }
                    result = val;
                    break;
                case AdsFieldType.Binary:
                    result = Convert.ToBase64String(FieldGetB(fieldName));
                    break;
                case AdsFieldType.TimeStamp:
                    DateTime timestamp = FieldGetTS(fieldName);
                    result = timestamp == DateTime.MinValue ? "" : timestamp.ToUniversalTime().ToString("O");
                    break;
                case AdsFieldType.Numeric:
                    // The decimal count of the given AdsField decides between integer and double
                    // text, matching the same test on import.
                    if (field.FieldDec == 0)
                    {
                        result = FieldGetI(fieldName).ToString();
                    }
                    else
                        result = FieldGetF(fieldName).ToString("G", CultureInfo.InvariantCulture);
                    break;
                case AdsFieldType.Memo:
                    result = FieldGetMemo(fieldName);
                    break;
                case AdsFieldType.RowVersion:
                    result = FieldGetLI(fieldName).ToString();
                    break;
                case AdsFieldType.ModTime:
                    DateTime mod = FieldGetTS(fieldName);
                    result = mod == DateTime.MinValue ? "" : mod.ToUniversalTime().ToString("O");
                    break;
                case AdsFieldType.VarCharFox:
                    result = FieldGetC(fieldName);
                    break;
                case AdsFieldType.Long:
                    // Long fields are read through FieldGetF and exported as double text.
                    // FieldPutWithStandardString has no Long case, so such a value is not written
                    // back.
                    result = FieldGetF(fieldName).ToString("G", CultureInfo.InvariantCulture);
                    break;
            }

            // Types without a case, such as Currency or Guid, give null.
            return result;
        }

        /// <summary>
        /// Specifieke conversie bij import vanuit webservice van geexporteerd veld FieldGetAsStandardString resultaat
        /// </summary>
        /// 
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <remarks>Specifieke conversie bij import vanuit webservice van geexporteerd veld FieldGetAsStandardString resultaat</remarks>
        public object FieldPutWithStandardString(AdsField field, string value)
        {
            // Inverse of FieldGetAsStandardString. Blank input writes the type's empty value:
            // false, 0, 0.0 or DateTime.MinValue. Malformed input throws FormatException or
            // OverflowException from Parse. The result is what the typed FieldPut returned, or
            // null when nothing was written.
            object result = null;

            string fieldName = field.FieldName;

            switch (field.FieldType)
            {
                case AdsFieldType.Logical:
                    // Only the exact text "1" gives true. "true", "T" or " 1" all give false.
                    result = FieldPut(fieldName, !string.IsNullOrWhiteSpace(value) && value == "1");
                    break;
                case AdsFieldType.AutoInc:
                    // AutoInc values are generated by the table, so they are never imported and
                    // the result stays null.
                    break;
                case AdsFieldType.Integer:
                    result = FieldPut(fieldName, string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value, CultureInfo.InvariantCulture));
                    break;
                case AdsFieldType.ShortInt:
                    result = FieldPut(fieldName, string.IsNullOrWhiteSpace(value) ? (short)0 : (short.Parse(value, CultureInfo.InvariantCulture)));
                    break;
                case AdsFieldType.Double:
                    result = FieldPut(fieldName, (string.IsNullOrWhiteSpace(value) ? 0.0 : (double.Parse(value, CultureInfo.InvariantCulture))));
                    break;
                case AdsFieldType.Date:
                    // A value exported with "O" ends in Z. DateTime.Parse converts such a UTC
                    // string to local time, which undoes the UTC conversion done on export.
                    result = FieldPut(fieldName, string.IsNullOrWhiteSpace(value) ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture));
                    break;
                case AdsFieldType.Time:
                    // A blank time writes TimeSpan.MinValue, not TimeSpan.Zero.
                    result = FieldPut(fieldName, string.IsNullOrWhiteSpace(value) ? TimeSpan.MinValue : TimeSpan.Parse(value, CultureInfo.InvariantCulture));
                    break;
                case AdsFieldType.String:
					 result = FieldPut(fieldName, value);
                    break;
                case AdsFieldType.Binary:
					 // A blank value leaves the binary field unchanged instead of emptying it.
					 if(!string.IsNullOrWhiteSpace(value)) {
                        result = FieldPut(fieldName, Convert.FromBase64String(value));
					 }
                    break;
                case AdsFieldType.TimeStamp:
                    result = FieldPut(fieldName, (string.IsNullOrWhiteSpace(value) ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture)));
                    break;
                case AdsFieldType.Numeric:
					 // With zero decimals the text is parsed as int, so "3.0" throws
					 // FormatException. The export uses the same FieldDec test and writes integer
					 // text in that case.
					 if(field.FieldDec == 0)
						 result = FieldPut(fieldName, (string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value, CultureInfo.InvariantCulture)));
					 else 
						result = FieldPut(fieldName, (string.IsNullOrWhiteSpace(value) ? 0.0 : double.Parse(value, CultureInfo.InvariantCulture)));
                    break;
                case AdsFieldType.Memo:
                    result = FieldPut(fieldName, value);
                    break;
                case AdsFieldType.RowVersion:
						 result = FieldPut(fieldName, string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value, CultureInfo.InvariantCulture));
                    break;
                case AdsFieldType.ModTime:
                    result = FieldPut(fieldName, (string.IsNullOrWhiteSpace(value) ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture)));
                    break;
                case AdsFieldType.VarCharFox:
                    result = FieldPut(fieldName, value);
                    break;
            }

            return result;
        }

        public void PutRecord(Record record)
        {
            foreach (string fieldName in record.GetFieldNames())
            {
                // The type is looked up once per field and reused for both checks.
                var ft = this.FieldType(fieldName);
                if (ft != AdsFieldType.AutoInc && //Niet schrijven want je mag deze niet wijzigen want verstoort gegenereerde sequentie
                    ft != AdsFieldType.RowVersion) //Niet schrijven want je mag deze niet wijzigen want verstoort gegenereerde sequentie
                {
                    // Fields named _version or _pkey, in any letter case, are skipped in addition
                    // to AutoInc and RowVersion types. A Record copied from another table
                    // therefore never overwrites them.
                    if (!string.Equals("_version", fieldName, StringComparison.InvariantCultureIgnoreCase)
                        && !string.Equals("_pkey", fieldName, StringComparison.InvariantCultureIgnoreCase))
                    FieldPut(fieldName, record.GetValue(fieldName));
                }
            }
        }

        /// <summary>
        /// A null value writes nothing and the field keeps its current content. To empty a field,
        /// pass null to FieldPut(string, object). A non-null value is boxed so that it goes through
        /// the type dispatch of that overload.
        /// </summary>
        public void FieldPut<T>(string fieldname, T? value) where T : struct
        {
            if (value.HasValue)
            {
                FieldPut(fieldname, (object)value.Value);
            }
        }

        public Pelvirel.Data.Meta.Table GetMetaTable()
        {
            var table = new Pelvirel.Data.Meta.Table();
            table.Name = this.Name;
            foreach (var field in this.DBStruct)
            {
                // Field types are mapped through TypeConverter.Convert, and FieldLen is narrowed
                // to int.
                var newField = new Data.Meta.Field(field.FieldName, Data.Common.TypeConverter.Convert(field.FieldType));
                newField.Length = (int)field.FieldLen;
                newField.Decimals = field.FieldDec;
                table.Add(newField);
            }

            foreach (var index in this.GetIndexes())
            {
                // Each index is attached to the new meta table before it is registered under its
                // name.
                index.Table = table;
                table.Indexes.Add(index.Name, index);
            }

            return table;
        }

        public static AdsFieldType GetAdsFieldType(Type type)
        {
            var ft = AdsFieldType.String;
            // Types not listed, such as decimal or Guid, map to String. DateTime maps to
            // TimeStamp, not Date.
            if (type == typeof(string)) ft = AdsFieldType.String;
            else if (type == typeof(double)) ft = AdsFieldType.Double;
            else if (type == typeof(long)) ft = AdsFieldType.Long;
            else if (type == typeof(Byte[])) ft = AdsFieldType.Binary;
            else if (type == typeof(int)) ft = AdsFieldType.Integer;
            else if (type == typeof(short)) ft = AdsFieldType.ShortInt;
            else if (type == typeof(DateTime)) ft = AdsFieldType.TimeStamp;
            else if (type == typeof(bool)) ft = AdsFieldType.Logical;
            else if (type == typeof(TimeSpan)) ft = AdsFieldType.Time;
            return ft;
        }

        public virtual int RecordsAffected 
        {
           // The base reports LastRec as the number of affected records.
           get { return this.LastRec; }
        }

        protected void CheckFieldPutLength(string  field, string value)
        {
           // Only String fields are checked, and a null value is skipped.
           if(this.FieldType(field) == AdsFieldType.String && value!=null)
           {
              if (this.FieldLen(field) < value.Length)
              {
                 // Only writes a trace line; the value is neither shortened nor rejected here. A
                 // field of length 10 with a 12-character value logs one line.
                 FTrace.WriteLine($"FieldPut Truncate: \"{field}\" max length {this.FieldLen(field)}, value '{value}' is length {value.Length}.");
              }
           }
        }

        public bool MoveRecordTo(int recno, bool isRowValue)
        {
           // With isRowValue set, recno is a physical record number for GotoDirect. Otherwise it
           // is a key position in the current order.
           if(isRowValue)
              return this.GotoDirect(recno);
           else
              return this.OrderKeyGoto(recno);
        }
        public bool MoveRecordToRespectingFilterAndScope(int recno, bool isRowValue)
        {
            // Only the row path respects filter and scope; the key path is the same as in
            // MoveRecordTo.
            if (isRowValue)
                return this.GotoDirectRespectFilterAndScope(recno );
            else
                return this.OrderKeyGoto(recno);
        }

        /// <summary>
        /// Delegates to the root table when it implements IDbTableExtended; otherwise nothing
        /// happens.
        /// </summary>
        public virtual void ResetCache()
        {
            (this.GetRoot() as IDbTableExtended)?.ResetCache();
        }

        /// <summary>
        /// The base ignores the list and returns true without changing the order.
        /// </summary>
        public virtual bool SetOrder(IList<int> recnoList)
        {
            return true;
        }

        public virtual bool SetOrder(IEnumerable<int> recnoList)
        {
            return true;
        }

        /// <summary>
        /// The base has no key source and returns 0.
        /// </summary>
        public virtual long GetNextPrimaryKeyValue() => 0;

        #region IDisposable Support
        private bool disposedValue = false; 

        /// <summary>
        /// disposedValue makes Close run only once, so a second Dispose does nothing. Close runs
        /// whether or not disposing is set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    
                }
                this.Close();
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Seeks on the longest leading run of set values produced by CreateKeyValues. When the
        /// first value is already unset, Seek receives an empty argument array.
        /// </summary>
        public bool SeekIgnoreNullValues(params object[] args)
        {
            List<object> keyValues = CreateKeyValues(args);
            return Seek(keyValues.ToArray());
        }

        /// <summary>
        /// Shortens the key in the same way as SeekIgnoreNullValues, then calls SeekSoft instead of
        /// Seek.
        /// </summary>
        public bool SeekSoftIgnoreNullValues(params object[] args)
        {
            List<object> keyValues = CreateKeyValues(args);
            return SeekSoft(keyValues.ToArray());
        }

        /// <summary>
        /// The timestamp flag is passed outside the argument array, so it is never counted as part
        /// of a pair.
        /// </summary>
        public bool SeekSoftIgnoreNullValues(bool adsTimeStamp, params object[] args )
        {
            List<object> keyValues = CreateKeyValues(args);
            return SeekSoft(adsTimeStamp, keyValues.ToArray());
        }

        /// <summary>
        /// The leading true selects the Seek(bool last, params object[]) overload for the shortened
        /// key.
        /// </summary>
        public bool SeekLastIgnoreNullValues(params object[] args)
        {
            List<object> keyValues = CreateKeyValues(args);
            return this.Seek(true, keyValues.ToArray());
        }

        /// <summary>
        /// Arguments come in pairs: the element at an even index and the value right after it are
        /// copied together. Collection stops at the first pair whose value is null, or is a
        /// SeekString with a null Value. Every later pair is dropped, even when its value is set.
        /// Example: ("A", 1, "B", null, "C", 3) gives ["A", 1], so the seek runs on the leading key
        /// part only. When the very first value is null the list is empty. An odd argument count
        /// throws IndexOutOfRangeException when the unpaired last element's value is read.
        /// </summary>
        private List<object> CreateKeyValues(params object[] args)
        {
            var keyValues = new List<object>();

            for (int i = 0; i < args.Length; i += 2)
            {
                var val = args[i + 1];
                if (val != null)
                {
                    // A SeekString whose Value is null counts as unset, just like a plain null
                    // value, and ends the key here.
                    if (val is SeekString s && s.Value == null)
                    {
                        break;
                    }
                    // The first element of a pair and its value are added together, so the result
                    // keeps the pair layout of the input.
                    keyValues.Add(args[i]);
                    keyValues.Add(val);
                }
                else
                {
                    break;
                }
            }

            return keyValues;
        }

        /// <summary>Verkrijg StronglyTypedDbTable instantie die deze DbTable ondersteund.</summary>
        /// <remarks>Verkrijg StronglyTypedDbTable instantie die deze DbTable ondersteund.</remarks>
        public TDbTable As<TDbTable>() where TDbTable : DbTable, IStronglyTypedDbTable
        {
            // Returns this instance when it already is a TDbTable. Otherwise every call builds a
            // new wrapper around this table; nothing is cached.
            var stDbTable = this as TDbTable;
            if (stDbTable == null)
            {
                stDbTable = Create<TDbTable>(this);
            }
            return stDbTable;
        }

        internal static TDbTable Create<TDbTable>(DbTable decorated) where TDbTable : DbTable, IStronglyTypedDbTable
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor and throws
            // MissingMethodException without one.
            TDbTable stDbTable = Activator.CreateInstance<TDbTable>();
            stDbTable.SetDecorated(decorated);
            return stDbTable;
        }

        public IList<string> AsStringList(string value)
        {
            try
            {
                // Null input throws inside the try and yields null. Splitting keeps empty parts:
                // "" gives [""] and "a;b;" gives ["a", "b", ""].
                return value.Trim().Split(';');
            }
            catch
            {
                return null;
            }
        }
		  public string GetName() => FString.IfNullOrEmptyTrimEnd(this.AfwijkendeTabelNaam, this.Name);
		  public string AsString(IEnumerable<string> arrayList)
        {
            // Joined with ';', the separator AsStringList splits on.
            return string.Join(";", arrayList);
        }
        public string AsString(bool value)
        {
            return value ? "T" : "F";
        }

        public string AsString(double value)
        {
            // The invariant culture writes 1.5 as "1.5" in every locale, matching AsDouble.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts the specified string representation of a string type to its double-precision floating-point number equivalent. A return value indicates whether the conversion succeeded or failed.
        /// </summary>
        /// <param name="value">A string containing a number to convert.</param>
        /// <returns>Double value, 0 if not parseable</returns>
        public double AsDouble(string value)
        {
            // NumberStyles.Number accepts a sign, thousands separators and a decimal point, but no
            // exponent. "1,234.5" gives 1234.5, while "1e3", null and "" all give 0.0.
            return Double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result) ? result : 0.0;
        }

        /// <summary>
        /// Returns string representation: (DB)T->ConvertTimeString(DateTime)
        /// </summary>
        /// 
        /// <param name="value"></param>
        /// <returns></returns>
        /// <remarks>Returns string representation: (DB)T->ConvertTimeString(DateTime)</remarks>
        public string AsTimeString(DateTime value)
        {
            // Same layout as FieldPutTC, so AsTimeSpan(string) can read the text back.
            return value.ToString("HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
        }

        public DateTime AsDateTime(TimeSpan time)
        {
            // Adds the span to DateTime.MinValue, so 08:30 becomes 08:30 on that first day. A
            // negative span throws ArgumentOutOfRangeException.
            return DateTime.MinValue.Add(time);
        }

        /// <summary>Verkrijg Timespan van een veld met formaat HH:mm:ss </summary>
        /// <remarks>Verkrijg Timespan van een veld met formaat HH:mm:ss</remarks>
        public TimeSpan AsTimeSpan(DateTime value)
        {
            // Drops the date and keeps only the time since midnight.
            return value.TimeOfDay;
        }

        public TimeSpan AsTimeSpan(string time)
        {
            // Parses like FieldGetTC but without the blank check: null throws
            // NullReferenceException and "" throws ArgumentOutOfRangeException. "12:05" gives
            // 12*3600 + 5*60 = 43500 seconds.
            int seconden = FString.ToInt(time.Substring(0, 2)) * 3600
                + FString.ToInt(time.Substring(3, 2)) * 60
                + (time.Length > 5 ? FString.ToInt(time.Substring(6, 2)) : 0);

            return TimeSpan.FromSeconds(seconden);
        }
    }
}
