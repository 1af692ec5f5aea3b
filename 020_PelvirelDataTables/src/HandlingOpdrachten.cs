/*
 * Maps a 24-column table to typed properties whose field-name constants keep mixed case, such as
 * "DebiteurNummer". Strings, ints, shorts and timestamps use their own getters, and several
 * double-stored number columns are surfaced as long through a cast on write. Three index orders,
 * on Creatie, Barcode and BoeketPartijNummer, each get a selector and a seek. Each seek selects
 * its order and passes a single long or DateTime under a lowercase name.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HANDLINGOPDRACHTEN'.
/// </summary>
public class HandlingOpdrachten : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Passing null leaves the table to be attached later through SetDecorated.
	/// </summary>
	public HandlingOpdrachten() : this(null) { }
	public HandlingOpdrachten(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_ID = "ID";
        /// <summary>
        /// The constants hold the column names in mixed case, while the seek calls below pass
        /// lowercase literals such as "barcode". The two sets are separate strings, so renaming a
        /// constant does not change the name a seek sends.
        /// </summary>
        public const string F_DEBITEURNUMMER = "DebiteurNummer";
        public const string F_ORDERNUMMER = "OrderNummer";
        public const string F_BARCODE = "Barcode";
        public const string F_ARTIKELNUMMER = "ArtikelNummer";
        public const string F_KOLLI = "Kolli";
        public const string F_INHOUD = "Inhoud";
        public const string F_TOTAALAANTAL = "TotaalAantal";
        public const string F_OMSCHRIJVING = "Omschrijving";
        public const string F_S1 = "S1";
        public const string F_HANDLINGAFKORTING = "HandlingAfkorting";
        public const string F_HANDLINGOMSCHRIJVING = "HandlingOmschrijving";
        public const string F_MAAKBONGEPRINT = "MaakBonGeprint";
        public const string F_AFWERKINGGEBRUIKERS = "AfwerkingGebruikers";
        public const string F_AFWERKINGMINUTEN = "AfwerkingMinuten";
        public const string F_AFWERKINGDATUM = "AfwerkingDatum";
        public const string F_CREATIE = "Creatie";
        public const string F_PARTIJNUMMER = "PartijNummer";
        public const string F_VERDEELID = "VerdeelId";
        public const string F_AFWERKINGID = "AfwerkingId";
        public const string F_ASSORTIGROEPCODE = "AssortiGroepCode";
        public const string F_OPMERKING = "Opmerking";
        public const string F_Oorsprong = "Oorsprong";
        public const string F_BOEKETPARTIJNUMMER = "BoeketPartijNummer";
        #endregion

            #region "PROPERTIES"
        public int ID
        {
            get => FieldGetI(F_ID);
            set => FieldPut(F_ID, value);
        }

        public string DebiteurNummer
        {
            get => FieldGetC(F_DEBITEURNUMMER);
            set => FieldPut(F_DEBITEURNUMMER, value);
        }

        public string OrderNummer
        {
            get => FieldGetC(F_ORDERNUMMER);
            set => FieldPut(F_ORDERNUMMER, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long Barcode
        {
            // Barcode is a long stored through a double cast. A 13-digit value such as
            // 1234567890123 stays exact because it is far below 2^53.
            get => FieldGetLI(F_BARCODE);
            set => FieldPut(F_BARCODE, (double)value);
        }

        public string ArtikelNummer
        {
            get => FieldGetC(F_ARTIKELNUMMER);
            set => FieldPut(F_ARTIKELNUMMER, value);
        }

        public int Kolli
        {
            get => FieldGetI(F_KOLLI);
            set => FieldPut(F_KOLLI, value);
        }

        public int Inhoud
        {
            get => FieldGetI(F_INHOUD);
            set => FieldPut(F_INHOUD, value);
        }

        public int TotaalAantal
        {
            get => FieldGetI(F_TOTAALAANTAL);
            // TotaalAantal is its own stored int column. Nothing in this class derives it from
            // Kolli and Inhoud, so callers must keep the three values consistent themselves.
            set => FieldPut(F_TOTAALAANTAL, value);
        }

        public string Omschrijving
        {
            get => FieldGetC(F_OMSCHRIJVING);
            set => FieldPut(F_OMSCHRIJVING, value);
        }

        // Int16 mapping from Advantage standard integer.
        public short S1
        {
            get => FieldGetSI(F_S1);
            set => FieldPut(F_S1, value);
        }

        public string HandlingAfkorting
        {
            get => FieldGetC(F_HANDLINGAFKORTING);
            set => FieldPut(F_HANDLINGAFKORTING, value);
        }

        public string HandlingOmschrijving
        {
            get => FieldGetC(F_HANDLINGOMSCHRIJVING);
            set => FieldPut(F_HANDLINGOMSCHRIJVING, value);
        }

        public DateTime MaakBonGeprint
        {
            get => FieldGetTS(F_MAAKBONGEPRINT);
            set => FieldPut(F_MAAKBONGEPRINT, value);
        }

        /// <summary>
        /// AfwerkingGebruikers and AfwerkingMinuten are shorts read with FieldGetSI, like S1 and
        /// Oorsprong, so each is capped at 32767.
        /// </summary>
        public short AfwerkingGebruikers
        {
            get => FieldGetSI(F_AFWERKINGGEBRUIKERS);
            set => FieldPut(F_AFWERKINGGEBRUIKERS, value);
        }

        public short AfwerkingMinuten
        {
            get => FieldGetSI(F_AFWERKINGMINUTEN);
            set => FieldPut(F_AFWERKINGMINUTEN, value);
        }

        public DateTime AfwerkingDatum
        {
            get => FieldGetTS(F_AFWERKINGDATUM);
            set => FieldPut(F_AFWERKINGDATUM, value);
        }

        public DateTime Creatie
        {
            get => FieldGetTS(F_CREATIE);
            set => FieldPut(F_CREATIE, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long PartijNummer
        {
            // PartijNummer, VerdeelId and AfwerkingId follow the same long-over-double mapping as
            // Barcode, so each is exact only up to 2^53.
            get => FieldGetLI(F_PARTIJNUMMER);
            set => FieldPut(F_PARTIJNUMMER, (double)value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long VerdeelId
        {
            get => FieldGetLI(F_VERDEELID);
            set => FieldPut(F_VERDEELID, (double)value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long AfwerkingId
        {
            get => FieldGetLI(F_AFWERKINGID);
            set => FieldPut(F_AFWERKINGID, (double)value);
        }

        public string AssortiGroepCode
        {
            get => FieldGetC(F_ASSORTIGROEPCODE);
            set => FieldPut(F_ASSORTIGROEPCODE, value);
        }

        public string Opmerking
        {
            get => FieldGetC(F_OPMERKING);
            set => FieldPut(F_OPMERKING, value);
        }

        // Int16 mapping from Advantage standard integer.
        public short Oorsprong
        {
            get => FieldGetSI(F_Oorsprong);
            set => FieldPut(F_Oorsprong, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long BoeketPartijNummer
        {
            get => FieldGetLI(F_BOEKETPARTIJNUMMER);
            set => FieldPut(F_BOEKETPARTIJNUMMER, (double)value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    /// <summary>
    /// Only these three orders exist here. ID, PartijNummer and the other columns have no selector
    /// or seek in this class.
    /// </summary>
    public bool SetOrderFast_Creatie() => SetOrderFast(F_CREATIE);
    public bool SetOrderFast_Barcode() => SetOrderFast(F_BARCODE);
    public bool SetOrderFast_BoeketPartijNummer() => SetOrderFast(F_BOEKETPARTIJNUMMER);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    public bool Seek_Creatie(DateTime creatie)
    {
        SetOrderFast(F_CREATIE);
        // The whole DateTime is the seek key, passed under "creatie" with no truncation to a date.
        return SeekIgnoreNullValues("creatie", creatie);
    }

    public bool Seek_Barcode(long barcode)
    {
        SetOrderFast(F_BARCODE);
        // barcode goes to the seek as a long, whereas the Barcode setter casts to double before
        // storing.
        return SeekIgnoreNullValues("barcode", barcode);
    }

    public bool Seek_BoeketPartijNummer(long boeketpartijnummer)
    {
        SetOrderFast(F_BOEKETPARTIJNUMMER);
        // The name "boeketpartijnummer" is the lowercase form of the F_BOEKETPARTIJNUMMER column
        // name, written as a separate literal.
        return SeekIgnoreNullValues("boeketpartijnummer", boeketpartijnummer);
    }

    #endregion
}
