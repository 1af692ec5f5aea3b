/*
 * Maps the columns of a DbTable onto typed properties and offers two ordered lookups, one led by
 * PARTIJNR and one led by ARTNR. Every property reads through a base getter matched to the column
 * type and writes through FieldPut under the same name. Each Seek method first switches to its own
 * order, so callers can alternate between the two lookups without calling a SetOrderFast_ method
 * in between.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Artikelbestand spulgroep artikelen
    /// </summary>
    public class PARTSGART : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PARTSGART() : base(null) {}
        public PARTSGART(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public long PARTIJNR
        {
            get => FieldGetLI("PARTIJNR");
            set => FieldPut("PARTIJNR", value);
        }
        public string ARTNR
        {
            get => FieldGetC("ARTNR");
            set => FieldPut("ARTNR", value);
        }
        public string ARTNRDEEL
        {
            get => FieldGetC("ARTNRDEEL");
            set => FieldPut("ARTNRDEEL", value);
        }
        /// <summary>
        /// The quantity columns differ in type: AANTAL is a double read through FieldGetF,
        /// AANTALPER is a short and AantalBesteld is an int.
        /// </summary>
        public double AANTAL
        {
            get => FieldGetF("AANTAL");
            set => FieldPut("AANTAL", value);
        }
        public int S1
        {
            get => FieldGetI("S1");
            set => FieldPut("S1", value);
        }
        public int S2
        {
            get => FieldGetI("S2");
            set => FieldPut("S2", value);
        }
        public int S3
        {
            get => FieldGetI("S3");
            set => FieldPut("S3", value);
        }
        public string OPMERKING
        {
            get => FieldGetC("OPMERKING");
            set => FieldPut("OPMERKING", value);
        }
        public string LEVCOD
        {
            get => FieldGetC("LEVCOD");
            set => FieldPut("LEVCOD", value);
        }
        public short AANTALPER
        {
            get => FieldGetSI("AANTALPER");
            set => FieldPut("AANTALPER", value);
        }
        public int INDEXNR
        {
            get => FieldGetI("INDEXNR");
            set => FieldPut("INDEXNR", value);
        }
        public string ARTTXT
        {
            get => FieldGetC("ARTTXT");
            set => FieldPut("ARTTXT", value);
        }
        /// <summary>
        /// A logical column, read through FieldGetL.
        /// </summary>
        public bool DISABLED
        {
            get => FieldGetL("DISABLED");
            set => FieldPut("DISABLED", value);
        }
        public double UITVAL
        {
            get => FieldGetF("UITVAL");
            set => FieldPut("UITVAL", value);
        }
        public int AantalBesteld
        {
            get => FieldGetI("AantalBesteld");
            set => FieldPut("AantalBesteld", value);
        }



        public bool SetOrderFast_PARTIJNR()
        {
            return SetOrderFast("PARTIJNR");
        }

        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }


        /// <summary>
        /// partijnr is required, while the string key parts are nullable SeekString values so they
        /// can be omitted. The pairs go to SeekIgnoreNullValues in the order partijnr, artnr,
        /// artnrdeel, indexnr.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, SeekString? artnr = null, SeekString? artnrdeel = null, int? indexnr = null)
        {
            ((DbTable)this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues("partijnr", partijnr, "artnr", artnr, "artnrdeel", artnrdeel, "indexnr", indexnr);
        }


        /// <summary>
        /// Uses the same four key parts as Seek_PARTIJNR, but artnr comes first and partijnr third,
        /// after the ARTNR order has been set. Seek_ARTNR(artnr) passes artnrdeel, partijnr and
        /// indexnr as null.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr, SeekString? artnrdeel = null, long? partijnr = null, int? indexnr = null)
        {
            ((DbTable)this).SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr, "artnrdeel", artnrdeel, "partijnr", partijnr, "indexnr", indexnr);
        }


    }
}
