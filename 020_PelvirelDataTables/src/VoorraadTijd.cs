namespace Pelvirel.Data.Tables
{
    using Common;

    /// <summary>
    /// Typed wrapper for the auction moments of one stock. Each moment carries a price surcharge
    /// and an order-number option.
    /// </summary>
    public class VoorraadTijd : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Has no decorated table until SetDecorated is called.
        /// </summary>
        public VoorraadTijd() : base(null)
        {
        }

        public VoorraadTijd(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Stuk ID (auto)</summary>
        public long ID
        {
            get => FieldGetLI("ID");
            set => FieldPut("ID", value);
        }

        /// <summary>Code van voorraad waarbij de tijden horen</summary>
        public string VoorCod
        {
            get => FieldGetC("VoorCod");
            set => FieldPut("VoorCod", value);
        }

        /// <summary>Naam van dit veilingmoment</summary>
        public string Omschrijving
        {
            get => FieldGetC("Omschrijving");
            set => FieldPut("Omschrijving", value);
        }

        /// <summary>Unieke Key om te bepalen ob het tijdschema gewijzigd is</summary>
        public int TijdenKey
        {
            get => FieldGetI("TijdenKey");
            set => FieldPut("TijdenKey", value);
        }

        /// <summary>Opslag op de koopprijs als de items van dit veilingsmoment worden gekocht</summary>
        public double BedragOpslag
        {
            // This is a fixed amount. PercentageOpslag is a separate, proportional surcharge. How
            // the two are combined is decided outside this wrapper.
            get => FieldGetF("BedragOpslag");
            set => FieldPut("BedragOpslag", value);
        }

        /// <summary>Deze percentage van de prijs wordt opgeteld hierbij</summary>
        public double PercentageOpslag
        {
            get => FieldGetF("PercentageOpslag");
            set => FieldPut("PercentageOpslag", value);
        }

        /// <summary>Keuze om te bepalen hoe je het systeem een ordernummer genereert</summary>
        public short OrderNumberOption
        {
            get => FieldGetSI("OrderNumberOption");
            set => FieldPut("OrderNumberOption", value);
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_VoorCod()
        {
            return SetOrderFast("VoorCod");
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>ID</c> 
        /// </summary>
        /// <param name="id">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_ID(long id)
        {
            ((DbTable)this).SetOrderFast("ID");
            // The value type cannot be null, so the ID is always part of the key.
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>VoorCod</c> 
        /// </summary>
        /// <param name="voorcod">
        ///      which type to find<br/>
        /// </param>
        /// <param name="id">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_VoorCod(SeekString voorcod, long? id = null)
        {
            ((DbTable)this).SetOrderFast("VoorCod");
            return SeekIgnoreNullValues("voorcod", voorcod, "id", id);
        }
    }
}
