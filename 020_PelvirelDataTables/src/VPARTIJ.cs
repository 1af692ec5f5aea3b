namespace Pelvirel.Data.Tables
{
    using Common;

    /// <summary>
    /// Typed wrapper for individual lots. A lot can be found by lot number, date, allocation ID,
    /// customer reference or any of its several barcode fields.
    /// </summary>
    public class VPARTIJ : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Has no decorated table until SetDecorated supplies one, so every field and seek needs
        /// that call first.
        /// </summary>
        public VPARTIJ() : base(null)
        {
        }

        public VPARTIJ(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Referentie naar de veiling waarin het stuk aangeboden wordt</summary>
        public string VEILCOD
        {
            get => FieldGetC("VEILCOD");
            set => FieldPut("VEILCOD", value);
        }

        /// <summary>Referentie naar aanvoerklok</summary>
        public string KLOKNR
        {
            get => FieldGetC("KLOKNR");
            set => FieldPut("KLOKNR", value);
        }

        /// <summary>Referentie naar dag waarop aangevoerd is</summary>
        public string DAGNR
        {
            get => FieldGetC("DAGNR");
            set => FieldPut("DAGNR", value);
        }

        /// <summary>Transporteur die het stuk geleverd heeft</summary>
        public string TRANS
        {
            get => FieldGetC("TRANS");
            set => FieldPut("TRANS", value);
        }

        public string KOPERNR
        {
            get => FieldGetC("KOPERNR");
            set => FieldPut("KOPERNR", value);
        }

        /// <summary>Referentie naar artikelnummer</summary>
        public string ARTNR
        {
            get => FieldGetC("ARTNR");
            set => FieldPut("ARTNR", value);
        }

        /// <summary>Tijdstip van aanvoer</summary>
        public string TIJD
        {
            get => FieldGetC("TIJD");
            set => FieldPut("TIJD", value);
        }

        /// <summary>Aanvoerlocatie waar het stuk vandaan kwam</summary>
        public string KWEKER
        {
            get => FieldGetC("KWEKER");
            set => FieldPut("KWEKER", value);
        }

        /// <summary>Optionele subsoort van het partij</summary>
        public string SUBNR
        {
            get => FieldGetC("SUBNR");
            set => FieldPut("SUBNR", value);
        }

        /// <summary>Verkoopschaal van stuk, of aanvoerperron waar het stuk gestaan heeft</summary>
        public string PLAATNR
        {
            get => FieldGetC("PLAATNR");
            set => FieldPut("PLAATNR", value);
        }

        /// <summary>Optionele zetel aanduiding</summary>
        public string ZETELNR
        {
            get => FieldGetC("ZETELNR");
            set => FieldPut("ZETELNR", value);
        }

        /// <summary>Inhoud in Aantal Stuks</summary>
        public string INHOUD
        {
            // Counts are stored as text, so callers must parse them. An empty or non-numeric value
            // is not caught here.
            get => FieldGetC("INHOUD");
            set => FieldPut("INHOUD", value);
        }

        /// <summary>Aantal Stuks (<c>INHOUD</c>) in aantal kistjes</summary>
        public string KOLLI
        {
            get => FieldGetC("KOLLI");
            set => FieldPut("KOLLI", value);
        }

        /// <summary>
        /// Unlike INHOUD and KOLLI, this count is a real integer field.
        /// </summary>
        public int REST
        {
            get => FieldGetI("REST");
            set => FieldPut("REST", value);
        }

        /// <summary>Inkoopprijs als ENIGTEPR "E", Prijs per stuk als ENIGTEPR "S" of Prijs per kistje als ENIGTEPR "K"</summary>
        public string PRIJS
        {
            get => FieldGetC("PRIJS");
            set => FieldPut("PRIJS", value);
        }

        /// <summary>Extra omschrijfing per stuk</summary>
        public string ARTTXT
        {
            get => FieldGetC("ARTTXT");
            set => FieldPut("ARTTXT", value);
        }

        public string SORT1
        {
            get => FieldGetC("SORT1");
            set => FieldPut("SORT1", value);
        }

        public string SORT2
        {
            get => FieldGetC("SORT2");
            set => FieldPut("SORT2", value);
        }

        /// <summary>Algemene sorteer 3 : Bepaald de volgorde van de verschillende stukken</summary>
        public string SORT3
        {
            get => FieldGetC("SORT3");
            set => FieldPut("SORT3", value);
        }

        /// <summary>Keurnegatieven</summary>
        public string KEURNEG1
        {
            get => FieldGetC("KEURNEG1");
            set => FieldPut("KEURNEG1", value);
        }

        /// <summary>Keurnegatieven</summary>
        public string KEURNEG2
        {
            get => FieldGetC("KEURNEG2");
            set => FieldPut("KEURNEG2", value);
        }

        /// <summary>Land van herkomst</summary>
        public string LAND
        {
            get => FieldGetC("LAND");
            set => FieldPut("LAND", value);
        }

        public string FUSTCOD
        {
            get => FieldGetC("FUSTCOD");
            set => FieldPut("FUSTCOD", value);
        }

        public long VPARTIJNR
        {
            get => FieldGetLI("VPARTIJNR");
            set => FieldPut("VPARTIJNR", value);
        }

        public long PARTIJNR
        {
            get => FieldGetLI("PARTIJNR");
            set => FieldPut("PARTIJNR", value);
        }

        public System.DateTime PARTIJDAT
        {
            get => FieldGetD("PARTIJDAT");
            set => FieldPut("PARTIJDAT", value);
        }

        public string BARCODE
        {
            get => FieldGetC("BARCODE");
            set => FieldPut("BARCODE", value);
        }

        /// <summary>Optionele controle barcode</summary>
        public string BARCHECK
        {
            get => FieldGetC("BARCHECK");
            set => FieldPut("BARCHECK", value);
        }

        public long ORGPARTYNR
        {
            get => FieldGetLI("ORGPARTYNR");
            set => FieldPut("ORGPARTYNR", value);
        }

        /// <summary>Niet gebruikt vanwege backward compatibility</summary>
        public bool EKTSENT
        {
            get => FieldGetL("EKTSENT");
            set => FieldPut("EKTSENT", value);
        }

        public long VERDEELID
        {
            get => FieldGetLI("VERDEELID");
            set => FieldPut("VERDEELID", value);
        }

        /// <summary>Alternatieve barcode die door de importeur is toegewezen (Voor de rest hetzelfde als BARCHECK)</summary>
        public string BARCHECK2
        {
            get => FieldGetC("BARCHECK2");
            set => FieldPut("BARCHECK2", value);
        }

        public short CREATEVIA
        {
            get => FieldGetSI("CREATEVIA");
            set => FieldPut("CREATEVIA", value);
        }

        /// <summary>Maakt het mogelijk een BARCODE te wijzigen en de originele waarde te bewaren voor bijvoorbeeld auditing doeleinden</summary>
        public string BACKUPBARC
        {
            get => FieldGetC("BACKUPBARC");
            set => FieldPut("BACKUPBARC", value);
        }

        /// <summary>Taal reference voor sluitzegels label taal</summary>
        public string TRANSLANG
        {
            get => FieldGetC("TRANSLANG");
            set => FieldPut("TRANSLANG", value);
        }

        /// <summary>Alternatieve barcode die door de importeur is toegewezen (Voor de rest hetzelfde als BARCODE)</summary>
        public string BARCODE2
        {
            get => FieldGetC("BARCODE2");
            set => FieldPut("BARCODE2", value);
        }

        /// <summary>Alternatieve barcode die door RFID reader is toegewezen (Voor de rest hetzelfde als BARCHECK)</summary>
        public string RFFVNBARCODE
        {
            get => FieldGetC("RFFVNBARCODE");
            set => FieldPut("RFFVNBARCODE", value);
        }

        /// <summary>Internal reference number for logistical purposes that is visible to you, the supplier, and to the customer, but will not be printed on documents (User defined field)</summary>
        public string CustomerOrderReference
        {
            get => FieldGetC("CustomerOrderReference");
            set => FieldPut("CustomerOrderReference", value);
        }

        public string SalesChannelOrderId
        {
            get => FieldGetC("SalesChannelOrderId");
            set => FieldPut("SalesChannelOrderId", value);
        }

        public bool SetOrderFast_PARTIJNR()
        {
            return SetOrderFast("PARTIJNR");
        }

        public bool SetOrderFast_BARCODE()
        {
            return SetOrderFast("BARCODE");
        }

        public bool SetOrderFast_PARTIJDAT()
        {
            return SetOrderFast("PARTIJDAT");
        }

        public bool SetOrderFast_BARCHECK()
        {
            return SetOrderFast("BARCHECK");
        }

        public bool SetOrderFast_VPARTIJNR()
        {
            return SetOrderFast("VPARTIJNR");
        }

        public bool SetOrderFast_BARCHECK2()
        {
            return SetOrderFast("BARCHECK2");
        }

        public bool SetOrderFast_BARCODE2()
        {
            return SetOrderFast("BARCODE2");
        }

        public bool SetOrderFast_VERDEELID()
        {
            return SetOrderFast("VERDEELID");
        }

        public bool SetOrderFast_RFFVNBARCODE()
        {
            return SetOrderFast("RFFVNBARCODE");
        }

        public bool SetOrderFast_CustomerOrderReference()
        {
            return SetOrderFast("CustomerOrderReference");
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>PARTIJNR</c> 
        /// </summary>
        /// <param name="partijnr">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_PARTIJNR(long partijnr)
        {
            ((DbTable)this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues("partijnr", partijnr);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>BARCODE</c> 
        /// </summary>
        /// <param name="barcode">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_BARCODE(SeekString barcode)
        {
            ((DbTable)this).SetOrderFast("BARCODE");
            return SeekIgnoreNullValues("barcode", barcode);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>PARTIJDAT</c> 
        /// </summary>
        /// <param name="partijdat">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_PARTIJDAT(System.DateTime partijdat)
        {
            ((DbTable)this).SetOrderFast("PARTIJDAT");
            return SeekIgnoreNullValues("partijdat", partijdat);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>BARCHECK</c> 
        /// </summary>
        /// <param name="barcheck">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_BARCHECK(SeekString barcheck)
        {
            ((DbTable)this).SetOrderFast("BARCHECK");
            return SeekIgnoreNullValues("barcheck", barcheck);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>VPARTIJNR</c> 
        /// </summary>
        /// <param name="vpartijnr">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_VPARTIJNR(long vpartijnr)
        {
            ((DbTable)this).SetOrderFast("VPARTIJNR");
            return SeekIgnoreNullValues("vpartijnr", vpartijnr);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>BARCHECK2</c> 
        /// </summary>
        /// <param name="barcheck2">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_BARCHECK2(SeekString barcheck2)
        {
            ((DbTable)this).SetOrderFast("BARCHECK2");
            return SeekIgnoreNullValues("barcheck2", barcheck2);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>BARCODE2</c> 
        /// </summary>
        /// <param name="barcode2">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_BARCODE2(SeekString barcode2)
        {
            ((DbTable)this).SetOrderFast("BARCODE2");
            return SeekIgnoreNullValues("barcode2", barcode2);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>VERDEELID</c> 
        /// </summary>
        /// <param name="verdeelid">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_VERDEELID(long verdeelid)
        {
            ((DbTable)this).SetOrderFast("VERDEELID");
            return SeekIgnoreNullValues("verdeelid", verdeelid);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>RFFVNBARCODE</c> 
        /// </summary>
        /// <param name="rffvnbarcode">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_RFFVNBARCODE(SeekString rffvnbarcode)
        {
            ((DbTable)this).SetOrderFast("RFFVNBARCODE");
            return SeekIgnoreNullValues("rffvnbarcode", rffvnbarcode);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>CustomerOrderReference</c> 
        /// </summary>
        /// <param name="customerorderreference">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_CustomerOrderReference(SeekString customerorderreference)
        {
            ((DbTable)this).SetOrderFast("CustomerOrderReference");
            return SeekIgnoreNullValues("customerorderreference", customerorderreference);
        }
    }
}
