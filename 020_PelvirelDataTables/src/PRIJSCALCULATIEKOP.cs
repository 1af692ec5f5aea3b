using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRIJSCALCULATIEKOP table.
/// </summary>
public class PrijsCalculatieKop : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PrijsCalculatieKop"/> class.
   /// </summary>
   public PrijsCalculatieKop () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PrijsCalculatieKop"/> class with a specified decorated table.
   /// </summary>
   public PrijsCalculatieKop (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the TYPE field.
   /// </summary>
   public string TYPE
   {
      get => FieldGetC ("TYPE") ;
      set => FieldPut ("TYPE", value);
   }

   /// <summary>
   /// Gets or sets the DEBNR field.
   /// </summary>
   public string DEBNR
   {
      get => FieldGetC ("DEBNR") ;
      set => FieldPut ("DEBNR", value);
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
   /// Gets or sets the FACTOR field.
   /// </summary>
   public double FACTOR
   {
      get => FieldGetF ("FACTOR");
      set => FieldPut ("FACTOR", value);
   }

   /// <summary>
   /// Gets or sets the TRANSPORT field.
   /// </summary>
   public double TRANSPORT
   {
      get => FieldGetF ("TRANSPORT");
      set => FieldPut ("TRANSPORT", value);
   }

   /// <summary>
   /// Gets or sets the LOCKED field.
   /// </summary>
   public bool LOCKED
   {
      // LOCKED, LOCKEDBY and LOCKEDON are separate columns; setting one does not update the
      // others, so a caller taking or releasing a lock has to write all three.
      get => FieldGetL ("LOCKED");
      set => FieldPut ("LOCKED", value);
   }

   /// <summary>
   /// Gets or sets the LOCKEDBY field.
   /// </summary>
   public string LOCKEDBY
   {
      get => FieldGetC ("LOCKEDBY") ;
      set => FieldPut ("LOCKEDBY", value);
   }

   /// <summary>
   /// Gets or sets the LOCKEDON field.
   /// </summary>
   public DateTime LOCKEDON
   {
      // Read with the timestamp getter, so both date and time of the lock are kept.
      get => FieldGetTS ("LOCKEDON");
      set => FieldPut ("LOCKEDON", value);
   }

   /// <summary>
   /// Gets or sets the LASTMODIFIEDON field.
   /// </summary>
   public DateTime LASTMODIFIEDON
   {
      get => FieldGetTS ("LASTMODIFIEDON");
      set => FieldPut ("LASTMODIFIEDON", value);
   }

   /// <summary>
   /// Gets or sets the LASTMODIFIEDBY field.
   /// </summary>
   public string LASTMODIFIEDBY
   {
      get => FieldGetC ("LASTMODIFIEDBY") ;
      set => FieldPut ("LASTMODIFIEDBY", value);
   }

   /// <summary>
   /// Gets or sets the JSONOBJECT field.
   /// </summary>
   public string JSONOBJECT
   {
      // JSONOBJECT is read with the character getter rather than the memo getter used for long
      // text elsewhere.
      get => FieldGetC ("JSONOBJECT") ;
      set => FieldPut ("JSONOBJECT", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘PRIJSCALCULATIEKOP’.
   /// </summary>
   public bool SetOrderFast_PRIJSCALCULATIEKOP () => SetOrderFast ("PRIJSCALCULATIEKOP") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="debnr">The debnr to search for.</param>
   /// <param name="type">The type to search for.</param>
   /// <param name="ordnr">The ordnr to search for.</param>
   public bool Seek_PRIJSCALCULATIEKOP (SeekString debnr, SeekString? type = null, SeekString? ordnr = null) 
   { 
      // The PRIJSCALCULATIEKOP tag is ordered debnr, type, ordnr; the optional parameters follow
      // that order, so a later key part can only be given together with the earlier ones as
      // positional arguments.
      SetOrderFast ("PRIJSCALCULATIEKOP");
      // Null type or ordnr values are dropped from the key, so a seek with only debnr positions on
      // the first header for that customer regardless of type or order.
      return SeekIgnoreNullValues ( "debnr" , debnr , "type" , type , "ordnr" , ordnr) ;
   }

}
