using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the PRINTTIMER table.
/// </summary>
public class PRINTTIMER : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTTIMER"/> class.
   /// </summary>
   public PRINTTIMER () : base ((Pelvirel.DbTable?)null)
   {
   }

   /// <summary>
   /// Initializes a new instance of the <see cref="PRINTTIMER"/> class with a specified decorated table.
   /// </summary>
   public PRINTTIMER (Pelvirel.DbTable decorated) : base (decorated)
   {
   }

   /// <summary>
   /// Sets the decorated table.
   /// </summary>
   public void SetDecorated (Pelvirel.DbTable decorated) => Set (decorated);

   /// <summary>
   /// Gets or sets the UID field.
   /// </summary>
   public short UID
   {
      get => FieldGetSI ("UID");
      set => FieldPut ("UID", value);
   }

   /// <summary>
   /// Gets or sets the OMSCHRIJVING field.
   /// </summary>
   public string OMSCHRIJVING
   {
      get => FieldGetC ("OMSCHRIJVING") ;
      set => FieldPut ("OMSCHRIJVING", value);
   }

   /// <summary>
   /// Gets or sets the PROCES field.
   /// </summary>
   public short PROCES
   {
      get => FieldGetSI ("PROCES");
      set => FieldPut ("PROCES", value);
   }

   /// <summary>
   /// Gets or sets the DAGKOPID field.
   /// </summary>
   public short DAGKOPID
   {
      get => FieldGetSI ("DAGKOPID");
      set => FieldPut ("DAGKOPID", value);
   }

   /// <summary>
   /// Gets or sets the ADRESSEN field.
   /// </summary>
   public string ADRESSEN
   {
      // ADRESSEN, PRINTSETTINGS and PROCESSETTINGS are read with the memo getter, so they can hold
      // text longer than a character field allows.
      get => FieldGetMemo ("ADRESSEN") ;
      set => FieldPut ("ADRESSEN", value);
   }

   /// <summary>
   /// Gets or sets the PRINTSETTINGS field.
   /// </summary>
   public string PRINTSETTINGS
   {
      get => FieldGetMemo ("PRINTSETTINGS") ;
      set => FieldPut ("PRINTSETTINGS", value);
   }

   /// <summary>
   /// Gets or sets the PROCESSETTINGS field.
   /// </summary>
   public string PROCESSETTINGS
   {
      get => FieldGetMemo ("PROCESSETTINGS") ;
      set => FieldPut ("PROCESSETTINGS", value);
   }

   /// <summary>
   /// Gets or sets the NEXTRUN field.
   /// </summary>
   public DateTime NEXTRUN
   {
      // NEXTRUN uses the date getter, so only the day is kept and any time of day written to it is
      // not read back.
      get => FieldGetD ("NEXTRUN");
      set => FieldPut ("NEXTRUN", value);
   }

   /// <summary>
   /// Sets the order of the records in a Fast Flex table via the tag name ‘UID’.
   /// </summary>
   public bool SetOrderFast_UID () => SetOrderFast ("UID") ;

   /// <summary>
   /// Searches the records in a Fast Flex table for a match with the index key.
   /// </summary>
   /// <param name="uid">The uid to search for.</param>
   public bool Seek_UID (short uid) 
   { 
      // The UID is a short and always part of the key; seeking replaces the current order with the
      // UID tag.
      SetOrderFast ("UID");
      return SeekIgnoreNullValues ( "uid" , uid) ;
   }

}
