using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRIJSCALCULATIEREGEL table.
/// </summary>
public class PrijsCalculatieRegel : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PrijsCalculatieRegel"/> class.
   /// </summary>
   public PrijsCalculatieRegel () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PrijsCalculatieRegel"/> class with a specified decorated table.
   /// </summary>
   public PrijsCalculatieRegel (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the DEBNR field.
   /// </summary>
   public string DEBNR
   {
      get => FieldGetC ("DEBNR") ;
      set => FieldPut ("DEBNR", value);
   }

   /// <summary>
   /// Gets or sets the TYPE field.
   /// </summary>
   public string TYPE
   {
      get => FieldGetC ("TYPE") ;
      set => FieldPut ("TYPE", value);
   }

   /// <summary>
   /// Gets or sets the ORDNR field.
   /// </summary>
   public string ORDNR
   {
      get => FieldGetC ("ORDNR") ;
      set => FieldPut ("ORDNR", value);
   }

   /// <summary>
   /// Gets or sets the LINEID field.
   /// </summary>
   public long LINEID
   {
      // LINEID is the last key part and distinguishes lines that share customer, type and order
      // number.
      get => FieldGetLI ("LINEID");
      set => FieldPut ("LINEID", value);
   }

   /// <summary>
   /// Gets or sets the ARTGRPCOD field.
   /// </summary>
   public string ARTGRPCOD
   {
      get => FieldGetC ("ARTGRPCOD") ;
      set => FieldPut ("ARTGRPCOD", value);
   }

   /// <summary>
   /// Gets or sets the ARTLEN field.
   /// </summary>
   public int ARTLEN
   {
      get => FieldGetI ("ARTLEN");
      set => FieldPut ("ARTLEN", value);
   }

   /// <summary>
   /// Gets or sets the ARTNR field.
   /// </summary>
   public string ARTNR
   {
      get => FieldGetC ("ARTNR") ;
      set => FieldPut ("ARTNR", value);
   }

   /// <summary>
   /// Gets or sets the ARTTXT field.
   /// </summary>
   public string ARTTXT
   {
      get => FieldGetC ("ARTTXT") ;
      set => FieldPut ("ARTTXT", value);
   }

   /// <summary>
   /// Gets or sets the BARCODE field.
   /// </summary>
   public long BARCODE
   {
      // The barcode is held as a 64-bit integer, so leading zeros in a printed code are not kept
      // in this column.
      get => FieldGetLI ("BARCODE");
      set => FieldPut ("BARCODE", value);
   }

   /// <summary>
   /// Gets or sets the BASISPRIJS field.
   /// </summary>
   public double BASISPRIJS
   {
      get => FieldGetF ("BASISPRIJS");
      set => FieldPut ("BASISPRIJS", value);
   }

   /// <summary>
   /// Gets or sets the BESTID field.
   /// </summary>
   public long BESTID
   {
      get => FieldGetLI ("BESTID");
      set => FieldPut ("BESTID", value);
   }

   /// <summary>
   /// Gets or sets the CREATIE field.
   /// </summary>
   public DateTime CREATIE
   {
      get => FieldGetTS ("CREATIE");
      set => FieldPut ("CREATIE", value);
   }

   /// <summary>
   /// Gets or sets the DEVISIE field.
   /// </summary>
   public string DEVISIE
   {
      get => FieldGetC ("DEVISIE") ;
      set => FieldPut ("DEVISIE", value);
   }

   /// <summary>
   /// Gets or sets the FACTNR field.
   /// </summary>
   public string FACTNR
   {
      get => FieldGetC ("FACTNR") ;
      set => FieldPut ("FACTNR", value);
   }

   /// <summary>
   /// Gets or sets the GEWICHT field.
   /// </summary>
   public int GEWICHT
   {
      get => FieldGetI ("GEWICHT");
      set => FieldPut ("GEWICHT", value);
   }

   /// <summary>
   /// Gets or sets the INHBOS field.
   /// </summary>
   public int INHBOS
   {
      get => FieldGetI ("INHBOS");
      set => FieldPut ("INHBOS", value);
   }

   /// <summary>
   /// Gets or sets the INHDOOS field.
   /// </summary>
   public int INHDOOS
   {
      get => FieldGetI ("INHDOOS");
      set => FieldPut ("INHDOOS", value);
   }

   /// <summary>
   /// Gets or sets the INHKOLLI field.
   /// </summary>
   public int INHKOLLI
   {
      get => FieldGetI ("INHKOLLI");
      set => FieldPut ("INHKOLLI", value);
   }

   /// <summary>
   /// Gets or sets the KWALCOD field.
   /// </summary>
   public string KWALCOD
   {
      get => FieldGetC ("KWALCOD") ;
      set => FieldPut ("KWALCOD", value);
   }

   /// <summary>
   /// Gets or sets the LANDCOD field.
   /// </summary>
   public string LANDCOD
   {
      get => FieldGetC ("LANDCOD") ;
      set => FieldPut ("LANDCOD", value);
   }

   /// <summary>
   /// Gets or sets the LEVERDAT field.
   /// </summary>
   public DateTime LEVERDAT
   {
      // LEVERDAT and ORDDAT use the date getter, unlike CREATIE and MODIFIED which use the
      // timestamp getter and also carry a time of day.
      get => FieldGetD ("LEVERDAT");
      set => FieldPut ("LEVERDAT", value);
   }

   /// <summary>
   /// Gets or sets the LEVTOTAAL field.
   /// </summary>
   public int LEVTOTAAL
   {
      get => FieldGetI ("LEVTOTAAL");
      set => FieldPut ("LEVTOTAAL", value);
   }

   /// <summary>
   /// Gets or sets the MODIFIED field.
   /// </summary>
   public DateTime MODIFIED
   {
      get => FieldGetTS ("MODIFIED");
      set => FieldPut ("MODIFIED", value);
   }

   /// <summary>
   /// Gets or sets the ORDDAT field.
   /// </summary>
   public DateTime ORDDAT
   {
      get => FieldGetD ("ORDDAT");
      set => FieldPut ("ORDDAT", value);
   }

   /// <summary>
   /// Gets or sets the PARTIJNR field.
   /// </summary>
   public long PARTIJNR
   {
      get => FieldGetLI ("PARTIJNR");
      set => FieldPut ("PARTIJNR", value);
   }

   /// <summary>
   /// Gets or sets the PARTTYPE field.
   /// </summary>
   public int PARTTYPE
   {
      get => FieldGetI ("PARTTYPE");
      set => FieldPut ("PARTTYPE", value);
   }

   /// <summary>
   /// Gets or sets the SUBDEB field.
   /// </summary>
   public string SUBDEB
   {
      get => FieldGetC ("SUBDEB") ;
      set => FieldPut ("SUBDEB", value);
   }

   /// <summary>
   /// Gets or sets the TOTKOLLI field.
   /// </summary>
   public int TOTKOLLI
   {
      get => FieldGetI ("TOTKOLLI");
      set => FieldPut ("TOTKOLLI", value);
   }

   /// <summary>
   /// Gets or sets the VE field.
   /// </summary>
   public short VE
   {
      // VE is a short integer; values written here must fit in 16 bits.
      get => FieldGetSI ("VE");
      set => FieldPut ("VE", value);
   }

   /// <summary>
   /// Gets or sets the VERKOOP field.
   /// </summary>
   public double VERKOOP
   {
      get => FieldGetF ("VERKOOP");
      set => FieldPut ("VERKOOP", value);
   }

   /// <summary>
   /// Gets or sets the VERKOOPEENHEID field.
   /// </summary>
   public int VERKOOPEENHEID
   {
      get => FieldGetI ("VERKOOPEENHEID");
      set => FieldPut ("VERKOOPEENHEID", value);
   }

   /// <summary>
   /// Gets or sets the VOLUME field.
   /// </summary>
   public double VOLUME
   {
      get => FieldGetF ("VOLUME");
      set => FieldPut ("VOLUME", value);
   }

   /// <summary>
   /// Gets or sets the VPARTIJNR field.
   /// </summary>
   public long VPARTIJNR
   {
      get => FieldGetLI ("VPARTIJNR");
      set => FieldPut ("VPARTIJNR", value);
   }

   /// <summary>
   /// Gets or sets the AANGEPASTEPRIJS field.
   /// </summary>
   public double AANGEPASTEPRIJS
   {
      get => FieldGetF ("AANGEPASTEPRIJS");
      set => FieldPut ("AANGEPASTEPRIJS", value);
   }

   /// <summary>
   /// Gets or sets the BTWBEDRAG field.
   /// </summary>
   public double BTWBEDRAG
   {
      get => FieldGetF ("BTWBEDRAG");
      set => FieldPut ("BTWBEDRAG", value);
   }

   /// <summary>
   /// Gets or sets the BTWCODE field.
   /// </summary>
   public int BTWCODE
   {
      get => FieldGetI ("BTWCODE");
      set => FieldPut ("BTWCODE", value);
   }

   /// <summary>
   /// Gets or sets the BTWPERC field.
   /// </summary>
   public double BTWPERC
   {
      // BTWPERC sits next to BTWBEDRAG and the price-with-and-without fields; they are independent
      // columns, and writing one does not recompute the others.
      get => FieldGetF ("BTWPERC");
      set => FieldPut ("BTWPERC", value);
   }

   /// <summary>
   /// Gets or sets the BTWTXT field.
   /// </summary>
   public string BTWTXT
   {
      get => FieldGetC ("BTWTXT") ;
      set => FieldPut ("BTWTXT", value);
   }

   /// <summary>
   /// Gets or sets the BEREKENDEPRIJS field.
   /// </summary>
   public double BEREKENDEPRIJS
   {
      get => FieldGetF ("BEREKENDEPRIJS");
      set => FieldPut ("BEREKENDEPRIJS", value);
   }

   /// <summary>
   /// Gets or sets the FACTOR field.
   /// </summary>
   public double FACTOR
   {
      // This line-level FACTOR is its own column and is not read from the header's FACTOR by this
      // class.
      get => FieldGetF ("FACTOR");
      set => FieldPut ("FACTOR", value);
   }

   /// <summary>
   /// Gets or sets the MARGEBEDRAG field.
   /// </summary>
   public double MARGEBEDRAG
   {
      get => FieldGetF ("MARGEBEDRAG");
      set => FieldPut ("MARGEBEDRAG", value);
   }

   /// <summary>
   /// Gets or sets the MARGEPROCENT field.
   /// </summary>
   public double MARGEPROCENT
   {
      get => FieldGetF ("MARGEPROCENT");
      set => FieldPut ("MARGEPROCENT", value);
   }

   /// <summary>
   /// Gets or sets the PRIJSEXLCBTW field.
   /// </summary>
   public double PRIJSEXLCBTW
   {
      get => FieldGetF ("PRIJSEXLCBTW");
      set => FieldPut ("PRIJSEXLCBTW", value);
   }

   /// <summary>
   /// Gets or sets the PRIJSINCLKOSTEN field.
   /// </summary>
   public double PRIJSINCLKOSTEN
   {
      get => FieldGetF ("PRIJSINCLKOSTEN");
      set => FieldPut ("PRIJSINCLKOSTEN", value);
   }

   /// <summary>
   /// Gets or sets the PRIJSINCLBTW field.
   /// </summary>
   public double PRIJSINCLBTW
   {
      get => FieldGetF ("PRIJSINCLBTW");
      set => FieldPut ("PRIJSINCLBTW", value);
   }

   /// <summary>
   /// Gets or sets the TRANSPORTFACTOR field.
   /// </summary>
   public double TRANSPORTFACTOR
   {
      get => FieldGetF ("TRANSPORTFACTOR");
      set => FieldPut ("TRANSPORTFACTOR", value);
   }

   /// <summary>
   /// Gets or sets the TRANSPORTKOSTEN field.
   /// </summary>
   public double TRANSPORTKOSTEN
   {
      get => FieldGetF ("TRANSPORTKOSTEN");
      set => FieldPut ("TRANSPORTKOSTEN", value);
   }

   /// <summary>
   /// Gets or sets the TRANSPORTKOSTENPERUNIT field.
   /// </summary>
   public double TRANSPORTKOSTENPERUNIT
   {
      get => FieldGetF ("TRANSPORTKOSTENPERUNIT");
      set => FieldPut ("TRANSPORTKOSTENPERUNIT", value);
   }

   /// <summary>
   /// Gets or sets the USERID field.
   /// </summary>
   public string USERID
   {
      get => FieldGetC ("USERID") ;
      set => FieldPut ("USERID", value);
   }

   /// <summary>
   /// Gets or sets the SALESUNITS field.
   /// </summary>
   public double SALESUNITS
   {
      // SALESUNITS is a floating-point column while VERKOOPEENHEID is an integer, so fractional
      // sales units can only be stored here.
      get => FieldGetF ("SALESUNITS");
      set => FieldPut ("SALESUNITS", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PRIJSCALCULATIEREGEL’.
   /// </summary>
   public bool SetOrderFast_PRIJSCALCULATIEREGEL () => SetOrderFast ("PRIJSCALCULATIEREGEL") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="debnr">The debnr to search for.</param>
   /// <param name="type">The type to search for.</param>
   /// <param name="ordnr">The ordnr to search for.</param>
   /// <param name="lineid">The lineid to search for.</param>
   public bool Seek_PRIJSCALCULATIEREGEL (SeekString debnr, SeekString? type = null, SeekString? ordnr = null, long? lineid = null) 
   { 
      // The PRIJSCALCULATIEREGEL tag is ordered debnr, type, ordnr, lineid, matching the header
      // key plus a line number.
      SetOrderFast ("PRIJSCALCULATIEREGEL");
      // Every null part is skipped, so giving only debnr, type and ordnr positions on the first
      // line of that calculation, which lets callers walk all lines of one header.
      return SeekIgnoreNullValues ( "debnr" , debnr , "type" , type , "ordnr" , ordnr , "lineid" , lineid) ;
   }

}
