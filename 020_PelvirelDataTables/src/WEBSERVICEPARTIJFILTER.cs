/*
 * Wraps a DbTable so one table's columns appear as typed properties. Each getter and setter passes
 * its column name to a base-class call chosen by type, such as FieldGetSI for short, FieldGetLI
 * for long and FieldGetL for bool, with FieldPut for every write. Two orders are exposed, LevCod
 * and ID, and the matching Seek methods set that order through SetOrderFast before calling
 * SeekIgnoreNullValues with name and value pairs. The wrapped table is given in the constructor or
 * attached later with SetDecorated.
 */
namespace Pelvirel.Data.Tables {
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    public class WebservicePartijFilter : DecoratedDbTable, IStronglyTypedDbTable {
        public WebservicePartijFilter() : base(null) { }
        /// <summary>
        /// Wraps an existing table; the parameterless constructor passes null instead.
        /// </summary>
        public WebservicePartijFilter(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Swaps the wrapped table in place through Set.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use string properties

        public string LevCod { get { return FieldGetC("LevCod"); } set { FieldPut("LevCod", value); } }
        /// <summary>
        /// Every string column here goes through FieldGetC; none is read as memo.
        /// </summary>
        public string KwekerEAN { get { return FieldGetC("KwekerEAN"); } set { FieldPut("KwekerEAN", value); } }
        public string VeilingCodeEnKweker { get { return FieldGetC("VeilingCodeEnKweker"); } set { FieldPut("VeilingCodeEnKweker", value); } }
        public string FustCod { get { return FieldGetC("FustCod"); } set { FieldPut("FustCod", value); } }
        public string LandVanHerkomst { get { return FieldGetC("LandVanHerkomst"); } set { FieldPut("LandVanHerkomst", value); } }
        public string AfwijkendeVoorCod { get { return FieldGetC("AfwijkendeVoorCod"); } set { FieldPut("AfwijkendeVoorCod", value); } }
        public string EigenCelCod { get { return FieldGetC("EigenCelCod"); } set { FieldPut("EigenCelCod", value); } }

        // Use integer properties

        public int VolgNr { get { return FieldGetI("VolgNr"); } set { FieldPut("VolgNr", value); } }

        // Use short int properties

        public short InleesType { get { return FieldGetSI("InleesType"); } set { FieldPut("InleesType", value); } }

        // Use long int properties

        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }

        // Use string properties

        public string KoopControleLevCod { get { return FieldGetC("KoopControleLevCod"); } set { FieldPut("KoopControleLevCod", value); } }
        public string KwalCod { get { return FieldGetC("KwalCod"); } set { FieldPut("KwalCod", value); } }
        public string ArtNr { get { return FieldGetC("ArtNr"); } set { FieldPut("ArtNr", value); } }
        public string ArtGrpCod { get { return FieldGetC("ArtGrpCod"); } set { FieldPut("ArtGrpCod", value); } }

        // Use integer properties

        public int XReadOnlyOverride { get { return FieldGetI("XReadOnlyOverride"); } set { FieldPut("XReadOnlyOverride", value); } }
        /// <summary>
        /// The Override columns are plain ints read with FieldGetI. No enum type is attached, so
        /// callers handle the raw integer values.
        /// </summary>
        public int WSLaatXOverride { get { return FieldGetI("WSLaatXOverride"); } set { FieldPut("WSLaatXOverride", value); } }
        public int FlagXOverride { get { return FieldGetI("FlagXOverride"); } set { FieldPut("FlagXOverride", value); } }
        public int FlagXEnumOverride { get { return FieldGetI("FlagXEnumOverride"); } set { FieldPut("FlagXEnumOverride", value); } }
        public int OmschrijvingsTypeOverride { get { return FieldGetI("OmschrijvingsTypeOverride"); } set { FieldPut("OmschrijvingsTypeOverride", value); } }

        // Use boolean properties

        public bool PartijMarkeringOverridden { get { return FieldGetL("PartijMarkeringOverridden"); } set { FieldPut("PartijMarkeringOverridden", value); } }

        // Use integer properties

        public int PartijMarkeringOverride { get { return FieldGetI("PartijMarkeringOverride"); } set { FieldPut("PartijMarkeringOverride", value); } }

        // Use short int properties

        public short PartijFeatureCodOverride { get { return FieldGetSI("PartijFeatureCodOverride"); } set { FieldPut("PartijFeatureCodOverride", value); } }

        // Use integer properties

        public int StaffelSleutel { get { return FieldGetI("StaffelSleutel"); } set { FieldPut("StaffelSleutel", value); } }

        // Use string properties

        public string MatchCELCOD { get { return FieldGetC("MatchCELCOD"); } set { FieldPut("MatchCELCOD", value); } }

        // Use integer properties

        public int NaarTussenVoorraad { get { return FieldGetI("NaarTussenVoorraad"); } set { FieldPut("NaarTussenVoorraad", value); } }

        // Use boolean properties

        public bool MatchArticleCharacteristicMandatory { get { return FieldGetL("MatchArticleCharacteristicMandatory"); } set { FieldPut("MatchArticleCharacteristicMandatory", value); } }
        /// <summary>
        /// Boolean columns are read through FieldGetL and written with the bool FieldPut.
        /// </summary>
        public bool MatchGrowerMandatory { get { return FieldGetL("MatchGrowerMandatory"); } set { FieldPut("MatchGrowerMandatory", value); } }
        public bool MatchFustCodeMandatory { get { return FieldGetL("MatchFustCodeMandatory"); } set { FieldPut("MatchFustCodeMandatory", value); } }




        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_LevCod() { return SetOrderFast("LevCod"); }
        /// <summary>
        /// ID is a long column here, so its order and Seek_ID work with 64-bit keys.
        /// </summary>
        public bool SetOrderFast_ID() { return SetOrderFast("ID"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_LevCod(SeekString levcod, int? volgnr = default) {
            // The bool from SetOrderFast is dropped; only the seek decides the result.
            SetOrderFast("LevCod");
            // volgnr is an int? defaulting to null. So Seek_LevCod(c) sends levcod c with volgnr
            // null, while Seek_LevCod(c, 3) sends volgnr 3.
            return SeekIgnoreNullValues("levcod", levcod, "volgnr", volgnr);
        }
        /// <summary>
        /// Takes a long to match the FieldGetLI column; an int argument widens implicitly.
        /// </summary>
        public bool Seek_ID(long id) { SetOrderFast("ID"); return SeekIgnoreNullValues("id", id); }


    }
}
