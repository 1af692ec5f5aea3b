/*
 * Copies rows from a source supplied by a subclass into a newly created DBF or ADT file on the
 * local ADS connection. Execute creates the file from the source fields plus any AdditionalFields,
 * then walks the source cursor and appends one converted record per row. It fills each additional
 * field from the RecordWritten return value, reports progress every 100 rows and deletes the file
 * when cancelled. CreateIndex builds an order on the written file afterwards. Extension methods
 * read a record's deletion reason from DEL_INFO and turn it into display text, or export a table
 * for reporting through ADT2DBFConverter.
 */
using Pelvirel;
using Pelvirel.Business;
using Pelvirel.Data;
using Pelvirel.Domein;
using ValraTro;
using System;
using System.IO;

namespace Pelvirel
{
    /// <summary>
    /// Subclasses provide the source as a cursor: Execute calls GoTop once, then loops GetValues
    /// and Next until Eof, after using GetFields, GetFieldNames and GetLength for setup.
    /// </summary>
    public abstract class DBFConverter : BusinessProcessCancelFeedback
    {
        #region Felden

        /// <summary>
        /// Target path; in ADT mode its extension is replaced by "adt" in the constructor, and
        /// CreateIndex also relies on this value.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Chooses ADT output over DBF; it drives both the target extension and the index
        /// extension.
        /// </summary>
        protected bool adt;
        /// <summary>
        /// Target field names, filled by Execute from GetFieldNames and passed with every row so
        /// values map onto named fields.
        /// </summary>
        protected string[] Velden;
        /// <summary>
        /// Optional extra target fields appended after the source fields; they must be set before
        /// Execute, and their values come from RecordWritten, not from the source.
        /// </summary>
        public AdsField[] AdditionalFields;

        /// <summary>
        /// Passed unchanged to PutRecordConvertDBF for every row; it stays null unless set through
        /// SetPutRecordConvertDBFExceptionHandler.
        /// </summary>
        private Func<string, Exception, bool> _putRecordConvertDBFExceptionHandler = null;
        #endregion

        #region Override
        public abstract AdsField[] GetFields();
        public abstract string[] GetFieldNames();
        /// <summary>
        /// Row count used only as the progress denominator; Execute divides as double, so a zero
        /// length raises no exception.
        /// </summary>
        public abstract int GetLength();
        public abstract void GoTop();
        public abstract bool Eof();
        public abstract void Next();
        public abstract Object[] GetValues();
        #endregion

        #region Initialization
        /// <summary>
        /// The output format follows GlobalSettings.DataInAdt. For example, "C:\x\OUT.DBF" becomes
        /// "C:\x\OUT.adt" when it is set.
        /// </summary>
        public DBFConverter(string filename)
        {
            fileName = filename;
            adt = GlobalSettings.DataInAdt;
            if (adt)
            {
                fileName = Path.ChangeExtension(fileName, "adt");
            }
        }

        /// <summary>
        /// Same as the other constructor, but the caller picks the format instead of the global
        /// setting.
        /// </summary>
        public DBFConverter(string filename, bool adt)
        {
            fileName = filename;
            this.adt = adt;
            if (adt)
            {
                fileName = Path.ChangeExtension(fileName, "adt");
            }
        }

        #endregion

        #region Event RecordWritten
        /// <summary>
        /// The returned object is written into the additional field named in the event args. With
        /// several subscribers, the usual multicast rule applies: the last handler's return value
        /// is the one used.
        /// </summary>
        public delegate Object RecordWrittenEventHandler(Object sender, RecordWrittenEventArgs e);
        /// <summary>
        /// Raised once per additional field for every appended record, while the table is
        /// positioned on that new record.
        /// </summary>
        public event DBFConverter.RecordWrittenEventHandler RecordWritten;
        #endregion
        /// <summary>
        /// Call before Execute; the handler is read for each row, not copied when conversion
        /// starts.
        /// </summary>
        public void SetPutRecordConvertDBFExceptionHandler(Func<string, Exception, bool> putRecordConvertDBFExceptionHandler)
        {
            this._putRecordConvertDBFExceptionHandler = putRecordConvertDBFExceptionHandler;
        }
        /// <summary>
        /// Creates the target file, copies every source row into it, fills the additional fields
        /// and reports progress and outcome. On failure it closes the table, reports the error and
        /// rethrows.
        /// </summary>
        public override void Execute()
        {
            DbTable table = null;
            try
            {
                AdsFileSpec spec = new AdsFileSpec(fileName);
              

                AdsField[] fields = GetFields();
                // With 3 source fields and 2 additional ones, allFields holds 5 entries: the
                // source fields at indices 0 to 2 and the additional ones at 3 and 4.
                AdsField[] allFields;
                if (AdditionalFields != null && AdditionalFields.Length > 0)
                {
                    allFields = new AdsField[fields.Length + AdditionalFields.Length];
                    
                    Array.Copy(fields, allFields, fields.Length);
                    Array.Copy(AdditionalFields, 0, allFields, fields.Length, AdditionalFields.Length);

                }
                else
                {
                    allFields = fields;
                }
                
                // If there are no fields at all, no file is created and no progress or action info
                // is sent.
                if (allFields.Length > 0)
                {
                    // The file is created with the full field list before it is opened, so the
                    // additional fields exist for FieldPut.
                    spec.Create(fileName, allFields, AdsFileSpec.LocalConnection);
                    Velden = GetFieldNames();
                    // Stored as double so teller / length gives a fraction: with 250 rows, the
                    // report at row 200 is 0.8.
                    double length = GetLength();
                    int teller = 0;
                    bool cancel = false;
                    // The cancel flag from this first report is not checked before the loop. With
                    // fewer than 100 rows, no later report overwrites it, so it alone decides the
                    // deletion after the loop.
                    if (ProgressFeedback != null)
                    ProgressFeedback.OnProgressInfo(0, out cancel);
                    table = AdsFileSpec.LocalConnection.OpenTableAbs(fileName);
                    GoTop();
                    while (!Eof())
                    {
                        // Append must come first, because the conversion and the additional fields
                        // write into the current, newly appended record.
                        table.Append();
                        // Velden gives the target names for the values from GetValues, and the
                        // stored exception handler is passed along.
                        table.PutRecordConvertDBF(GetValues(), Velden, _putRecordConvertDBFExceptionHandler);

                        if (this.AdditionalFields != null)
                        {
                            foreach (var field in AdditionalFields)
                            {
                                // Numeric fields with 5 decimals are written with FieldPutF and 5
                                // decimals, so the handler's result is cast to double; any other
                                // field takes the returned object as it is.
                                if (field.FieldType == AdsFieldType.Numeric && field.FieldDec == 5)
                                {
                                    table.FieldPutF(field.FieldName, (double)this.RecordWritten(this, new RecordWrittenEventArgs(table, field.FieldName)), 5);
                                }
                                else
                                {
                                    table.FieldPut(field.FieldName, this.RecordWritten(this, new RecordWrittenEventArgs(table, field.FieldName)));
                                }
                            }
                        }
                        teller++;
                        // Progress is reported and cancellation checked only on multiples of 100
                        // rows, so up to 99 more rows can be written after a cancel request.
                        if (teller % 100 == 0)
                        {
                            if (ProgressFeedback != null)
                                ProgressFeedback.OnProgressInfo(teller / length, out cancel);
                            // Breaking out skips Next, leaving the source cursor on the last
                            // written row.
                            if (cancel)
                            { break; }
                        }
                        Next();
                    }
                    // The table is closed before the delete, since an open table would keep the
                    // file in use.
                    table.Close();
                    // A cancelled run leaves no partial file behind.
                    if (cancel) File.Delete(fileName);
                    if (ProgressFeedback != null)
                        ProgressFeedback.OnProgressInfo(1, out cancel);
                    if (ProgressFeedback != null)
                        ProgressFeedback.OnActionInfo(null, (cancel ? ActionState.Stopped : ActionState.Finished));
                }
            }
            catch (Exception e)
            {
                // The table may still be null if creating the file or reading the source fields
                // failed.
                FTrace.WriteLine(e.ToString());
                if (table != null) table.Close();
                if (ErrorFeedback != null)
                    ErrorFeedback.OnExceptionInfo(this, e);
                if (ProgressFeedback != null)
                    ProgressFeedback.OnActionInfo(null, ActionState.Stopped);
                // A bare throw keeps the original stack trace after the error feedback has been
                // sent.
                throw;
            }
        }

        /// <summary>
        /// Must run after Execute has created the file. Any index file already there is deleted, so
        /// the order is built from scratch.
        /// </summary>
        public void CreateIndex(string OrderName, string Key)
        {
            // The path is uppercased before ".DBF" is replaced, so the case of the extension does
            // not matter. For example, "c:\data\out.dbf" becomes "C:\DATA\OUT.CDX".
            var indexName = fileName.ToUpper().Replace(".DBF", ".CDX");
            if (adt)
            {
                // In ADT mode fileName ends in "adt", so the Replace above has no effect and the
                // extension is swapped instead. For example, "C:\DATA\OUT.ADT" becomes
                // "C:\DATA\OUT.adi".
                indexName = Path.ChangeExtension(indexName, ".adi");
            }
            if (File.Exists(indexName)) File.Delete(indexName);
            var table = AdsFileSpec.LocalConnection.OpenTableAbs(fileName);
            table.CreateOrder(OrderName, indexName, Key);
            table.Close();
        }
    }

    /// <summary>
    /// Event data for RecordWritten: the open target table, positioned on the new record, and the
    /// name of the additional field being filled.
    /// </summary>
    public class RecordWrittenEventArgs : EventArgs
    {
        private DbTable m_table;
        private string m_fieldName;

        public RecordWrittenEventArgs(DbTable table, string fieldName)
        {
            m_table = table;
            m_fieldName = fieldName;
        }

        public DbTable Table { get { return m_table; } }
        public string FieldName { get { return m_fieldName; } }
    }

    public static class DbTableExtensions
    {
        /// <summary>
        /// Returns Onbekend when the table has no DEL_INFO field or reading it throws. Any other
        /// integer is cast without a range check, so a value outside the enum still comes back as a
        /// DeleteRedenen.
        /// </summary>
        public static DeleteRedenen GetDeleteReden(this DbTable table)
        {
            var deleteReden = DeleteRedenen.Onbekend;
            if (table.FieldExists("DEL_INFO"))
            {
                try
                {
                    deleteReden = (DeleteRedenen)table.FieldGetI("DEL_INFO");
                }
                catch
                { }
            }
            return deleteReden;
        }

        public static string GetDeleteRedenAsString(this DbTable table)
        {
            // Missing fields and read errors are already folded into Onbekend by GetDeleteReden.
            return DeleteRedenenToString(table.GetDeleteReden());
        }

        /// <summary>
        /// Most reasons map to a localized resource string. An unnamed value falls to default,
        /// where ToString gives its digits: 9999 becomes "9999".
        /// </summary>
        public static string DeleteRedenenToString(DeleteRedenen deleteReden)
        {
            switch (deleteReden)
            {
                case DeleteRedenen.Onbekend:
                    {
                        return deleteReden.ToString();
                    }
                case DeleteRedenen.FactuurDoorboeken:
                    {
                        return Resources.Factuur_doorboeken;
                    }
                case DeleteRedenen.FactuurLeeg:
                    {
                        return Resources.Factuur_is_leeg;
                    }
                case DeleteRedenen.FactuurVerplaatsen:
                    {
                        return Resources.Factuur_is_verplaatst;
                    }
                case DeleteRedenen.FactuurVerzamelen:
                    {
                        return Resources.Factuur_is_verzameld;
                    }
                case DeleteRedenen.FactuurSplitsenOpVoorraad:
                    {
                        return Resources.Factuur_is_gesplitst_op_voorraad;
                    }
                case DeleteRedenen.FactuurVerwijderKnop:
                    {
                        return Resources.Factuur_is_verwijderd_met_de_knop_verwijder_factuur;
                    }
                case DeleteRedenen.OrderRegelAfboekenOpNul:
                    {
                        return Resources.Orderregel_is_middels_afboeken_op_0_gezet;
                    }
                case DeleteRedenen.FactuurVernietigToets:
                    {
                        return Resources.Factuur_verwijder_knop;
                    }
                case DeleteRedenen.FactuurSubVerwijderenBijDoorboeken:
                    {
                        return Resources.Factuur_sub_verwijderen_bij_doorboeken;
                    }
                case DeleteRedenen.WebshopLaatsteBoxVerdelingVerwijderd:
                    {
                        return Resources.Webshop__Laatste_box_verdeling_verwijderd;
                    }
                case DeleteRedenen.VerwijderdDoorVerwijderKnop:
                    {
                        return Resources.Verwijderd_door_verwijderknop;
                    }
                case DeleteRedenen.VerwijderenVoorOpslaan:
                    {
                        return Resources.Verwijderen_voor_opslaan;
                    }
                case DeleteRedenen.PartijIsMixGesplitst:
                    {
                        return Resources.Partij_is_mixgesplitst;
                    }
                case DeleteRedenen.DebAfleverSchermVerwijderKnop:
                    {
                        return Resources.Debiteur_afleverscherm_verwijderknop;
                    }
                case DeleteRedenen.BestellijstLeegmakenNietPersistent:
                    {
                        return Resources.Bestellijst_leegmaken_niet_persistent;
                    }
                case DeleteRedenen.BoxAnnulering:
                    {
                        return Resources.Box_annulering;
                    }
                case DeleteRedenen.PartijWijzigHPartij:
                    {
                        return Resources.Partij_wijzig_HPartij;
                    }
                case DeleteRedenen.VerwijderKnopLogistiekePartijenScherm:
                    {
                        return Resources.Verwijder_knop_in_het_Logistieke_Partijen_Scherm;
                    }
                case DeleteRedenen.VerwijderdViaTime:
                    {
                        return Resources.Verwijderd_via_Time;
                    }
                case DeleteRedenen.FactuurHandeling:
                    {
                        return Resources.Factuur_handeling;
                    }
                case DeleteRedenen.ProfielenAangepast:
                    {
                        return Resources.Profielen_aangepast;
                    }
                case DeleteRedenen.InlezenKoppelingGeenReferentie:
                    {
                        return Resources.Inlezen_koppeling__geen_referentie;
                    }
                case DeleteRedenen.LegeFacturenVerwijderen:
                    {
                        return Resources.Lege_facturen_verwijderen;
                    }
                case DeleteRedenen.LogistiekePartijVerwijderdViaPDALocatie:
                    {
                        return Resources.Logistieke_partijen__Verwijderd_via_PDA_op_locatie;
                    }
                case DeleteRedenen.NulVoorraadVerwijderdCC:
                    {
                        return Resources.Nulvoorraad_verwijderd_in_CC;
                    }
                case DeleteRedenen.NulVoorraadVerwijderdVoorraad:
                    {
                        return Resources.Nulvoorraad_verwijderd_in_Voorraad;
                    }
                case DeleteRedenen.VerwijderdBijVoorraadDoorboeken:
                    {
                        return Resources.Verwijderd_bij_voorraad_doorboeken;
                    }
                case DeleteRedenen.VoorraadVerwijderd:
                    {
                        return Resources.Gehele_voorraad_verwijderd;
                    }
                case DeleteRedenen.PartijHandmatigVerwijderdInVoorraad:
                    {
                        return Resources.Partij_is_handmatig_verwijderd_in_de_voorraad;
                    }
                case DeleteRedenen.BoeketComponentenTeruggeplaatst:
                    {
                        return Resources.Boeket_componenten_teruggeplaatst;
                    }
                case DeleteRedenen.AanvoerregelVerwijderd:
                    {
                        return Resources.Aanvoerregel_verwijderd;
                    }
                case DeleteRedenen.AanvoerZendingVerwijderd:
                    {
                        return Resources.Aanvoer_zending_verwijderd;
                    }
                case DeleteRedenen.AlleLogPartijenNietVanLocatieVerwijderd:
                    {
                        return Resources.Alle_logistieke_partijen_niet_van_gekozen_locatie_verwijderd;
                    }
                case DeleteRedenen.PartijSamengevoegd:
                    {
                        return Resources.Partij_is_samengevoegd;
                    }
                case DeleteRedenen.AllePartijenNietVanLocatieVerwijderd:
                    {
                        return Resources.Alle_partijen_niet_van_gekozen_locatie_verwijderd;
                    }
                case DeleteRedenen.TerugNaarBestellijstGeplaatst:
                    {
                        return Resources.Teruggeplaatst_in_de_bestellijst;
                    }
                case DeleteRedenen.NulPartijVerwijderdBijVoorraadKoppelingInlezen:
                    {
                        return Resources.Nulvoorraad_verwijderd_bij_inlezen_voorraadkoppeling;
                    }
                case DeleteRedenen.BluComBestellingGeannuleerdDoorLeverancier:
                    {
                        return Resources.Via_BluCom_verwijderd_en_teruggeplaatst_in_de_bestellijst_vanwege_cancel_door_leverancier;
                    }
                case DeleteRedenen.DebCelOverschrijven:
                    {
                      // This case returns a fixed Dutch text instead of a resource string.
                      return "Overschreven door produktgroepen kopiëren naar functie.";
                    }
                case DeleteRedenen.B2CBetalingNietBetaald:
                    {
                        return Resources.B2CBetalingNietBetaald;
                    }
                case DeleteRedenen.WebshopStandaardLevertijd:
                case DeleteRedenen.VerdelingVerplaatstNaarAnderePartij:
                case DeleteRedenen.ArtikelZoekwoordVerwijderen:
                case DeleteRedenen.StaffelKeyLeeg:
                case DeleteRedenen.BestellingInDoelLijstBijKopieren:
                case DeleteRedenen.DoorBestellijstDupliceren:
                case DeleteRedenen.BestellijstLeegmaken:
                case DeleteRedenen.PartijVerwijderdViaVerwijderKnop:
                case DeleteRedenen.BestellijstVerzamelen:
                case DeleteRedenen.VerwijderdViaOverzichtPerKlant_RetourNaarLeverancier:
                case DeleteRedenen.VerwijderdViaOverzichtPerKlant_NaarPrullenbak:
                case DeleteRedenen.VerwijderdViaOverzichtPerKlant_TerugInVoorraad:
                case DeleteRedenen.ViaTimerBestellijstenLeegmaken:
                case DeleteRedenen.BestellingNulAantalBijOpslaan:
                case DeleteRedenen.VerwijderdNaAanmakenNieuwePartij:
                case DeleteRedenen.VitaalKenmerkGewijzigd:
                case DeleteRedenen.BestellingNulAantalBijOpslaan_VerdeelDeb:
                case DeleteRedenen.BestellijstVerwijderen:
                case DeleteRedenen.AantalNulCTRLBBestellijst:
                case DeleteRedenen.HelpDeskCommKaartVerwijderen:
                case DeleteRedenen.OrderKopVerwijderen:
                case DeleteRedenen.DoorboekenBetaalIn:
                case DeleteRedenen.HTFactuurVerwijderd:
                case DeleteRedenen.HTFactuurDoorgeboekt:
                case DeleteRedenen.HTBetalingVerwijderd:
                case DeleteRedenen.CashCarryFactuurGeannuleerd:
                case DeleteRedenen.HubOverzichtRegelMeeLatenLopenMetDeSysteemAantallen:
                case DeleteRedenen.VerwijderenPartijKenmerkVanuitVoorraad:
                case DeleteRedenen.VerwijderPartijOmschrijving:
                case DeleteRedenen.BestellingComponentVerplaatsen:
                // The cases listed above and any value without its own case return the enum
                // member's name.
                default:
                    return deleteReden.ToString();
            }
        }

        /// <summary>
        /// Exports the table into a file named after the title, in ADT or DBF format according to
        /// GlobalSettings.DataInAdt.
        /// </summary>
        public static void CreateDBFVoorReportPro(this DbTable table, string dbfPath, string title = "")
        {
            // An empty or whitespace title falls back to the trimmed table name, so a table named
            // "ORDERS " gives "ORDERS.dbf" in DBF mode.
            if (title.Trim() == "")
                title = table.Name.Trim();

            bool isInAdt = GlobalSettings.DataInAdt;
            var path = FString.AddSlash(dbfPath) + title + (isInAdt ? ".adt" : ".dbf");
            // An existing export is deleted before the converter creates the file again.
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);

            // isInAdt is passed as the adt flag, so the converter keeps the extension chosen here.
            var converter = new ADT2DBFConverter(path, table, isInAdt);
            converter.Execute();
        }
    }
}
