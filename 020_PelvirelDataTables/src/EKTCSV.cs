/*
 * Wraps a DbTable of rows keyed by a short CODE, with text columns for a description, a memo
 * HEADER, a file extension, a separator, a decimal separator and a default file name. Reads use
 * the getter that matches each column and writes use FieldPut. The one seek switches to the CODE
 * order and looks up a single code.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EKTCSV : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EKTCSV() : base(null) { }
        public EKTCSV(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public short CODE
        {
            get => FieldGetSI("CODE"); 
            set => FieldPut("CODE", value);
        }

        public string OMSCHRIJVING
        {
            get => FieldGetC("OMSCHRIJVING"); 
            set => FieldPut("OMSCHRIJVING", value);
        }

        public string HEADER
        {
            // HEADER is read with FieldGetMemo instead of FieldGetC, but it is written with the
            // same FieldPut as the other text columns.
            get => FieldGetMemo("HEADER"); 
            set => FieldPut("HEADER", value);
        }

        public string FileExtension
        {
            get => FieldGetC("FileExtension"); 
            set => FieldPut("FileExtension", value);
        }

        public string Seperator
        {
            get => FieldGetC("Seperator"); 
            set => FieldPut("Seperator", value);
        }

        public string DecimalSeperator
        {
            get => FieldGetC("DecimalSeperator"); 
            set => FieldPut("DecimalSeperator", value);
        }

        public string DefaultFileName
        {
            get => FieldGetC("DefaultFileName"); 
            set => FieldPut("DefaultFileName", value);
        }


        //Convenience functies

        public bool SetOrderFast_CODE()
        {
            return SetOrderFast("CODE");
        }

        /// <summary>
        /// Seek_CODE(5) selects the CODE order and sends ("code", 5).
        /// </summary>
        public bool Seek_CODE(short code)
        {
            SetOrderFast("CODE");
            return SeekIgnoreNullValues("code", code);
        }
    }
}
