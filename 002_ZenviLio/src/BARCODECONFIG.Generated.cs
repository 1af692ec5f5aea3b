/*
 * Declares the two-column BARCODECONFIG table, a Short UID and a 30-character OMSCHRIJVING, with
 * one B-tree index on UID. No primary key override or relations are declared.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BARCODECONFIG : Table
    {
        
        public FieldShort UID;
        public FieldString OMSCHRIJVING;
        
        public IndexBTree _UID;
        
        public BARCODECONFIG()
        {
            this.Name = "BARCODECONFIG";
        }
        
        
        public override void InitFields()
        {
            UID = this.Short("UID");
            OMSCHRIJVING = this.String("OMSCHRIJVING", 30);
        }
        
        public override void InitIndexes()
        {
            _UID = this.Index("UID").
                _(UID);
        }
    }
}
