/*
 * Wraps a decorated DbTable as a typed view of rows linking a stock code, an article group and a
 * country. Each property reads its column through the FieldGet variant for its type and writes
 * back through FieldPut under the same column name. The SetOrderFast_ methods only select an index
 * tag and return that result. Each Seek_ method selects its own tag first and then passes name and
 * value pairs to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables
{
    using Common;

    public class VoorraadArtikelgroepLand : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, so no table is attached until SetDecorated supplies one.
        /// </summary>
        public VoorraadArtikelgroepLand() : base(null)
        {
        }

        public VoorraadArtikelgroepLand(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Hands the table to base.Set, so an instance built with the parameterless constructor can
        /// be attached to a table later.
        /// </summary>
        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Stuk ID (auto)</summary>
        public long ID
        {
            get => FieldGetLI("ID");
            set => FieldPut("ID", value);
        }

        /// <summary>Verwijzing naar voorraad</summary>
        public string VoorraadCode
        {
            get => FieldGetC("VoorraadCode");
            set => FieldPut("VoorraadCode", value);
        }

        /// <summary>Verwijzing naar artikelgroep</summary>
        public string ArtikelgroepCode
        {
            get => FieldGetC("ArtikelgroepCode");
            set => FieldPut("ArtikelgroepCode", value);
        }

        public string LandCode
        {
            get => FieldGetC("LandCode");
            set => FieldPut("LandCode", value);
        }

        /// <summary>Minuten op de voorraad klok om uit de veiling te nemen</summary>
        public int AantalMinuten
        {
            get => FieldGetI("AantalMinuten");
            set => FieldPut("AantalMinuten", value);
        }

        /// <summary>Referentie van voorraad naar bestandcode</summary>
        public string BestCod
        {
            get => FieldGetC("BestCod");
            set => FieldPut("BestCod", value);
        }

        /// <summary>Referentie van voorraad naar bestand subcode of lege string als er geen bestand subcode is</summary>
        public string BestSub
        {
            get => FieldGetC("BestSub");
            set => FieldPut("BestSub", value);
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_VoorraadCode()
        {
            return SetOrderFast("VoorraadCode");
        }

        public bool SetOrderFast_BestCod()
        {
            return SetOrderFast("BestCod");
        }

        public bool Seek_ID(long id)
        {
            ((DbTable)this).SetOrderFast("ID");
            // The bool returned by SetOrderFast on the line above is not used here; only the seek
            // result is returned.
            return SeekIgnoreNullValues("id", id);
        }

        public bool Seek_VoorraadCode(SeekString voorraadcode, SeekString? artikelgroepcode = null, SeekString? landcode = null)
        {
            ((DbTable)this).SetOrderFast("VoorraadCode");
            // Key pairs follow parameter order: Seek_VoorraadCode("V1") sends "voorraadcode" with
            // V1 and null for both artikelgroepcode and landcode.
            return SeekIgnoreNullValues("voorraadcode", voorraadcode, "artikelgroepcode", artikelgroepcode, "landcode", landcode);
        }

        public bool Seek_BestCod(SeekString bestcod, SeekString? bestsub = null, SeekString? artikelgroepcode = null, SeekString? landcode = null)
        {
            ((DbTable)this).SetOrderFast("BestCod");
            // Sends four pairs in the order bestcod, bestsub, artikelgroepcode, landcode;
            // Seek_BestCod("B1", null, "G2") passes null for bestsub before the given group and
            // null for landcode after it.
            return SeekIgnoreNullValues("bestcod", bestcod, "bestsub", bestsub, "artikelgroepcode", artikelgroepcode, "landcode", landcode);
        }
    }
}
