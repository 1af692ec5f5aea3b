/*
 * Declares the NotifyMessage table. The constructor names it, InitFields binds thirteen columns,
 * with explicit zero or false defaults on five of them, and GetPrimaryKey reports ID as the sole
 * key field. InitIndexes then indexes ID and TitleTextID separately.
 */
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>
    /// Homepage Popup berichten
    /// </summary>
    public class NotifyMessage : Table<NotifyMessage>
    {
        public FieldInteger ID; public FieldInteger TitleTextID; public FieldInteger ResourceTextID; public FieldString Omschrijving; public FieldMemo OmschrijvingMetHtml; public FieldString Title; public FieldShort AantalKeerTonen; public FieldDateTime DatumGeldigVan; public FieldDateTime DatumGeldigTotMet; public FieldBoolean AltijdTonen; public FieldDateTime CreatieDatum; public FieldInteger WebPaginaType; public FieldString Url;
        public NotifyMessage() { Name = "NotifyMessage"; }

        public IndexBTree _ID, _TITLETEXTID;
        
        /// <summary>
        /// Unlike NotificationCodes, which uses PrimaryKeyAndIndex, this table keeps its key in a
        /// plain Integer column. The key is reported through this override, and its index is built
        /// separately as _ID.
        /// </summary>
        public override Field[] GetPrimaryKey() { return new Field[] { ID }; }

        public override void InitFields()
        {
            ID = Integer("ID", defaultValue: 0);
            TitleTextID = Integer("TitleTextID", defaultValue: 0);
            ResourceTextID = Integer("ResourceTextID", defaultValue: 0);
            // The plain Omschrijving is declared at 500, while OmschrijvingMetHtml is a Memo.
            Omschrijving = String("Omschrijving", 500);
            OmschrijvingMetHtml = Memo("OmschrijvingMetHtml");
            Title = String("Title", 75);
            AantalKeerTonen = Short("AantalKeerTonen", defaultValue: 0);
            DatumGeldigVan = DateTime("DatumGeldigVan");
            DatumGeldigTotMet = DateTime("DatumGeldigTotMet");
            AltijdTonen = Boolean("AltijdTonen", defaultValue: false);
            CreatieDatum = DateTime("CreatieDatum");
            // WebPaginaType is the only Integer column here without an explicit defaultValue.
            WebPaginaType = Integer("WebPaginaType");
            Url = String("Url", 200);
        }
        public override void InitIndexes()
        {
            _ID = Index("ID")._(ID);
            _TITLETEXTID = Index("TitleTextID")._(TitleTextID);
        }
    }
}
