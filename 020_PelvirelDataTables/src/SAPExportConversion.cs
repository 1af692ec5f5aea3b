/*
 * Holds export conversion rows (an ID, FinDebNr, FieldType, OriginalValue, ConversionValue and
 * Creatie) as typed columns on a wrapped DbTable. Lookups go either by ID or through the FieldType
 * index with a composite key. The composite seek switches the index first and then passes its key
 * parts in index order.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SAPExportConversion : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SAPExportConversion() : base (null)
		{
        }

        public SAPExportConversion(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as a long. It is the only key part of the ID index.
        /// </summary>
        public long ID { get { return this.FieldGetLI("ID"); } set { this.FieldPut("ID", value); } }
        public string FinDebNr { get { return this.FieldGetC("FinDebNr"); } set { this.FieldPut("FinDebNr", value); } }
        /// <summary>
        /// Read as an int through FieldGetI. It is the second key part of the FieldType index.
        /// </summary>
        public int FieldType { get { return this.FieldGetI("FieldType"); } set { this.FieldPut("FieldType", value); } }
        public string OriginalValue { get { return this.FieldGetC("OriginalValue"); } set { this.FieldPut("OriginalValue", value); } }
        public string ConversionValue { get { return this.FieldGetC("ConversionValue"); } set { this.FieldPut("ConversionValue", value); } }
        public DateTime Creatie { get { return this.FieldGetTS("Creatie"); } set { this.FieldPut("Creatie", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_ID() { return this.SetOrderFast("ID"); }
        public bool SetOrderFast_FieldType() { return this.SetOrderFast("FieldType"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_ID(long id)
        { this.SetOrderFast("ID"); return this.SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// The index named FieldType takes findebnr as its first key part, then fieldtype, then
        /// originalvalue. For example, Seek_FieldType("X1", 4) sends ("findebnr", "X1",
        /// "fieldtype", 4, "originalvalue", null). Text keys are passed as SeekString, and the
        /// nullable SeekString? shows that SeekString is a value type.
        /// </summary>
        public bool Seek_FieldType(Pelvirel.Data.Common.SeekString findebnr, int? fieldtype = null, Pelvirel.Data.Common.SeekString? originalvalue = null)
        { this.SetOrderFast("FieldType"); return this.SeekIgnoreNullValues("findebnr", findebnr, "fieldtype", fieldtype, "originalvalue", originalvalue); }
    }
}
