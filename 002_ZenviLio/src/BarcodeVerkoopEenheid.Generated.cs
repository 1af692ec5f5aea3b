/*
 * Declares the BarcodeVerkoopEenheid table: an ID key created by PrimaryKeyAndIndex plus the two
 * integer columns BarcodeType and VerkoopEenheid, with an explicit index on ID.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BarcodeVerkoopEenheid : Table<BarcodeVerkoopEenheid>
    {
        
        public FieldPrimaryKey ID;
        public FieldInteger BarcodeType;
        public FieldInteger VerkoopEenheid;
        
        public IndexBTree _ID;
        
        public BarcodeVerkoopEenheid()
        {
            this.Name = "BarcodeVerkoopEenheid";
        }
        
        /// <inheritdoc/>
        public override Field[] GetPrimaryKey()
        {
            // This returns the ID field that InitFields assigns, so it depends on InitFields
            // having run first.
            return new Field[] {
                    ID};
        }
        
        public override void InitFields()
        {
            ID = this.PrimaryKeyAndIndex("ID");
            BarcodeType = this.Integer("BarcodeType");
            VerkoopEenheid = this.Integer("VerkoopEenheid");
        }
        
        public override void InitIndexes()
        {
            // This is an explicitly named single-column index over the same ID field that
            // PrimaryKeyAndIndex produced.
            _ID = this.Index("ID").
                _(ID);
        }
    }
}
