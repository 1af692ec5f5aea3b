using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "NotifyMessage"
    /// </summary>
    public class NotifyMessage : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public NotifyMessage() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public NotifyMessage(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Integer-Type "ID"
        /// </summary>
        public int ID {
            get { return base.FieldGetI("ID"); }
            set { base.FieldPut("ID", value); }
        }
        /// <summary>
        /// Field of Integer-Type "TitleTextID"
        /// </summary>
        public int TitleTextID {
            get { return base.FieldGetI("TitleTextID"); }
            set { base.FieldPut("TitleTextID", value); }
        }
        /// <summary>
        /// Field of Integer-Type "ResourceTextID"
        /// </summary>
        public int ResourceTextID {
            get { return base.FieldGetI("ResourceTextID"); }
            set { base.FieldPut("ResourceTextID", value); }
        }
        /// <summary>
        /// Field of Character-Type "Omschrijving"
        /// </summary>
        public string Omschrijving {
            get { return base.FieldGetC("Omschrijving"); }
            set { base.FieldPut("Omschrijving", value); }
        }
        /// <summary>
        /// Field of Memo-Type "OmschrijvingMetHtml"
        /// </summary>
        public string OmschrijvingMetHtml {
            get { return base.FieldGetMemo("OmschrijvingMetHtml"); }
            set { base.FieldPut("OmschrijvingMetHtml", value); }
        }
        /// <summary>
        /// Field of Character-Type "Title"
        /// </summary>
        public string Title {
            get { return base.FieldGetC("Title"); }
            set { base.FieldPut("Title", value); }
        }
        /// <summary>
        /// Field of Short-Type "AantalKeerTonen"
        /// </summary>
        public short AantalKeerTonen {
            get { return base.FieldGetSI("AantalKeerTonen"); }
            set { base.FieldPut("AantalKeerTonen", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DatumGeldigVan"
        /// </summary>
        public DateTime DatumGeldigVan {
            get { return base.FieldGetTS("DatumGeldigVan"); }
            set { base.FieldPut("DatumGeldigVan", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DatumGeldigTotMet"
        /// </summary>
        public DateTime DatumGeldigTotMet {
            get { return base.FieldGetTS("DatumGeldigTotMet"); }
            set { base.FieldPut("DatumGeldigTotMet", value); }
        }

        /// <summary>
        /// Field of Logical-Type "AltijdTonen"
        /// </summary>
        public bool AltijdTonen {
            get { return base.FieldGetL("AltijdTonen"); }
            set { base.FieldPut("AltijdTonen", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "CreatieDatum"
        /// </summary>
        public DateTime CreatieDatum {
            get { return base.FieldGetTS("CreatieDatum"); }
            set { base.FieldPut("CreatieDatum", value); }
        }
        /// <summary>
        /// Field of Integer-Type "WebPaginaType"
        /// </summary>
        public int WebPaginaType {
            get { return base.FieldGetI("WebPaginaType"); }
            set { base.FieldPut("WebPaginaType", value); }
        }
        /// <summary>
        /// Field of Character-Type "Url"
        /// </summary>
        public string Url {
            get { return base.FieldGetC("Url"); }
            set { base.FieldPut("Url", value); }
        }

        /// <summary>
        /// TitleTextID is indexed as well, so a message can be found from its title text reference.
        /// </summary>
        public bool SetOrderFast_ID() {
            return base.SetOrderFast("ID");
        }

        public bool SetOrderFast_TitleTextID() {
            return base.SetOrderFast("TitleTextID");
        }

        /// <summary>
        /// The ID index lets a message be found directly by its number.
        /// </summary>
        public bool Seek_ID(int id) {
            base.SetOrderFast("ID");
            return base.SeekIgnoreNullValues(new object[] {
                "id", id
            });
        }

        /// <summary>
        /// More than one message can carry the same TitleTextID, so the seek lands on the first of
        /// them in index order.
        /// </summary>
        public bool Seek_TitleTextID(int titletextid) {
            // Switching to TitleTextID changes the order for all later navigation on this wrapper.
            base.SetOrderFast("TitleTextID");
            return base.SeekIgnoreNullValues(new object[] {
                "titletextid", titletextid
            });
        }

    }
}
