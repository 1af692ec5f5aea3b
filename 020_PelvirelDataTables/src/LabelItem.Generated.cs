using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over LabelItem, the label print jobs. Each row records sticker count, parent,
    /// creation and print timestamps, the print file and the server ID used.
    /// </summary>
    public class LabelItem : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public LabelItem() : base(null) { }

        public LabelItem(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field ID, type Int64, index unknown
        /// </summary>
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        /// <summary>
        /// Value of field LabelID, type String, index unknown
        /// </summary>
        public string LabelID { get { return FieldGetC("LabelID"); } set { FieldPut("LabelID", value); } }
        /// <summary>
        /// Value of field CustomerPartyGLN, type String, index unknown
        /// </summary>
        public string CustomerPartyGLN { get { return FieldGetC("CustomerPartyGLN"); } set { FieldPut("CustomerPartyGLN", value); } }
        /// <summary>
        /// Value of field AantalStickers, type Int32, index unknown
        /// </summary>
        public int AantalStickers { get { return FieldGetI("AantalStickers"); } set { FieldPut("AantalStickers", value); } }
        /// <summary>
        /// Value of field ParentID, type Int64, index unknown
        /// </summary>
        public long ParentID { get { return FieldGetLI("ParentID"); } set { FieldPut("ParentID", value); } }
        /// <summary>
        /// Value of field Creatie, type DateTime, index unknown
        /// </summary>
        public DateTime Creatie { get { return FieldGetTS("Creatie"); } set { FieldPut("Creatie", value); } }
        /// <summary>
        /// Value of field Printed, type DateTime, index unknown
        /// </summary>
        public DateTime Printed { get { return FieldGetTS("Printed"); } set { FieldPut("Printed", value); } }
        /// <summary>
        /// Value of field PrintFileName, type String, index unknown
        /// </summary>
        public string PrintFileName { get { return FieldGetC("PrintFileName"); } set { FieldPut("PrintFileName", value); } }
        /// <summary>
        /// Value of field PrintUserID, type String, index unknown
        /// </summary>
        public string PrintUserID { get { return FieldGetC("PrintUserID"); } set { FieldPut("PrintUserID", value); } }
        /// <summary>
        /// Value of field LabelLineItemXML, type Memo, index unknown
        /// </summary>
        public string LabelLineItemXML { get { return FieldGetMemo("LabelLineItemXML"); } set { FieldPut("LabelLineItemXML", value); } }
        /// <summary>
        /// Value of field LabelServiceServerID, type Int64, index unknown
        /// </summary>
        public long LabelServiceServerID { get { return FieldGetLI("LabelServiceServerID"); } set { FieldPut("LabelServiceServerID", value); } }

        public bool SetOrderFast_ID() => SetOrderFast("ID");
        public bool SetOrderFast_ParentID() => SetOrderFast("ParentID");
        public bool SetOrderFast_LabelID() => SetOrderFast("LabelID");
        public bool SetOrderFast_Printed() => SetOrderFast("Printed");
        public bool SetOrderFast_Creatie() => SetOrderFast("Creatie");

        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

        public bool Seek_ParentID(long parentid)
        {
            SetOrderFast("ParentID");
            return SeekIgnoreNullValues("parentid", parentid);
        }

        /// <summary>
        /// Seeks by LabelID and, optionally, by customer GLN as the second segment of the index.
        /// </summary>
        public bool Seek_LabelID(SeekString labelid, SeekString? customerpartygln = null)
        {
            SetOrderFast("LabelID");
            return SeekIgnoreNullValues("labelid", labelid, "customerpartygln", customerpartygln);
        }

        /// <summary>
        /// Printed is the leading segment of this index and Creatie the second one. A null creatie
        /// seeks on the print timestamp alone.
        /// </summary>
        public bool Seek_Printed(DateTime printed, DateTime? creatie = null)
        {
            SetOrderFast("Printed");
            return SeekIgnoreNullValues("printed", printed, "creatie", creatie);
        }

        /// <summary>
        /// Same two fields as Seek_Printed but in the reverse order, so entries are grouped by
        /// creation time first.
        /// </summary>
        public bool Seek_Creatie(DateTime creatie, DateTime? printed = null)
        {
            SetOrderFast("Creatie");
            return SeekIgnoreNullValues("creatie", creatie, "printed", printed);
        }

    }
}
