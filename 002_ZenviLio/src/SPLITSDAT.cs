/*
 * Declares the SPLITSDAT table, whose rows carry a SPLITSCOD, a TOTENMET date, STAT1, five doubles
 * and LANDVH. It overrides no primary key. Both indexes start with SPLITSCOD and end with
 * TOTENMET, so rows for one code come back in date order.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class SPLITSDAT: Table 
    {
        public FieldShort   SPLITSCOD ;      
        public FieldDate    TOTENMET ;
        public FieldString  STAT1     ;
        public FieldDouble  OPSLAGP ;    
        public FieldDouble  EXOPSLAGB ;  
        public FieldDouble  OPSLAGB   ;  
        public FieldDouble  FORMAPERC ;  
        public FieldDouble  FORMABEDR;
        public FieldString LANDVH;

        public IndexBTree _SPLITSCOD ;
        public IndexBTree _SPLITSLAND ;

        public SPLITSDAT() : base()
        {
            Name = "SPLITSDAT";
        }




        public override void InitFields ( )  
        {
            SPLITSCOD = Short("SPLITSCOD",  null, null); 
            TOTENMET = Date("TOTENMET");
            STAT1 = String("STAT1", 10, null, null);
            OPSLAGP = Double("OPSLAGP", 2, null, null);
            EXOPSLAGB = Double("EXOPSLAGB", 2, null, null);
            OPSLAGB = Double("OPSLAGB", 2, null, null);
            FORMAPERC = Double("FORMAPERC", 2, null, null);
            FORMABEDR = Double("FORMABEDR", 2, null, null);
            LANDVH = String("LANDVH", 6, null, null);
        }


        public override void InitIndexes ( )        {
            // For code 3, rows dated March, January and February are read in January, February,
            // March order.
            _SPLITSCOD = Index("SPLITSCOD").
                _ ( SPLITSCOD ).
                _ ( TOTENMET );

            // LANDVH sits between code and date, so for each code the rows are split by LANDVH
            // first, and each LANDVH group runs by date.
            _SPLITSLAND = Index("SPLITSLAND").
                _ ( SPLITSCOD ).
                _ ( LANDVH ).
                _(TOTENMET);

        }

    }
}
