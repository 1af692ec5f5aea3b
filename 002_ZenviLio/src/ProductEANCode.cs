/*
 * Defines the ProductEANCode table with four string columns, keyed on KwekerEan alone. It declares
 * no relations or indexes.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
    public class ProductEANCode : Table<ProductEANCode>
    {
        public FieldString KwekerEan;
        public FieldString KwekerArtNr;
        public FieldString EANCode;
        public FieldString EXCode;

        public ProductEANCode()
        {
            Name = "ProductEANCode";
        }

        /// <summary>
        /// Only KwekerEan is in the key, so no two rows can share it, whatever their other three
        /// columns hold.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [KwekerEan];
        }

        /// <summary>
        /// The empty body declares no relations. InitIndexes below is empty in the same way, so it
        /// declares no indexes.
        /// </summary>
        public override void InitRelations()
        {
        }

        public override void InitFields()
        {
            KwekerEan = String("KwekerEan", 16);
            KwekerArtNr = String("KwekerArtNr", 20);
            EANCode = String("EANCode", 20);
            EXCode = String("EXCode", 20);
        }

        public override void InitIndexes()
        {
        }
    }
}
