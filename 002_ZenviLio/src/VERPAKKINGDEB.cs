/*
 * Defines the VERPAKKINGDEB table: a VERPAKID long, a DEBNR string and a short KOLLI, with one
 * B-tree index and no relations.
 */
using Pelvirel.Data.Meta;
using System;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public class VERPAKKINGDEB : Table
  {
  
    public FieldLong VERPAKID;
    public FieldString DEBNR;
    public FieldShort KOLLI;
    
    public IndexBTree _VERPAKID;
    
    public VERPAKKINGDEB()
    {
      Name = "VERPAKKINGDEB";
    }
    
    public override void InitFields()
    {
      
      VERPAKID = Long("VERPAKID", null);
      
      DEBNR = String("DEBNR", 8);
      
      KOLLI = Short("KOLLI", null);
      
    }
    
    public override void InitIndexes()
    {
    
       
       // Sorted by VERPAKID first, so all DEBNR entries for one VERPAKID sit together, in DEBNR
       // order.
       _VERPAKID = Index("VERPAKID")
       ._(VERPAKID)
       ._(DEBNR)
       ;
      
    }
    
  }
  
}
