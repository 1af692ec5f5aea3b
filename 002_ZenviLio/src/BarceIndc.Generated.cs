/*
 * Declares the BARCEINDC table with BARCODE, USERID and TIME columns and a single-column B-tree
 * index on BARCODE. Unlike the other tables in these files, its constructor also calls AddVersion
 * after setting the name.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BARCEINDC : Table<BARCEINDC>
    {
        public FieldString BARCODE;
        public FieldString USERID;
        public FieldDateTime TIME;
        
        public IndexBTree _BARCODE;
        
        public BARCEINDC()
        {
            this.Name = "BARCEINDC";
            this.AddVersion();
        }
        
        public override void InitFields()
        {
            // BARCODE is 30 characters long, the same length as BARCODES.BARCODE.
            BARCODE = this.String("BARCODE", 30);
            USERID = this.String("USERID", 8);
            TIME = this.DateTime("TIME");
        }
        
        public override void InitIndexes()
        {
            _BARCODE = this.Index("BARCODE").
                _(BARCODE);
        }
    }
}
