using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! NOTIFICATION Table
    /*!
    Notificaties voor gebruikers van de browserklant.
     
     
    USERID: aan wie de melding is gericht
    CHANNEL: welk kanaal: EmailOnly / InApp / Both
    TITLE: The notification headline.
    TEXT: Rich text/HTML content for display.
    ORIGIN: What process created this notification? (e.g. "BulkMessageSend", "OverTimeError")
    ORIGINKEY: Unique identifier for the original resource (e.g. 1, "TEKSTWINKEL_BULKMEL2_0").
    CLICKURL: URL to load in a browser when the user opens this item.
    CREATEDAT: Date-time when the notification was created.
    SHOWNAT: Date-time when it was actually shown in the UI.
    READAT: Date-time when the user marked it as read.
    */
    public class NOTIFICATION : Table
    {
        /// <summary>
        /// CHANNEL is stored as free text of up to 20 characters, so the values EmailOnly, InApp
        /// and Both are not enforced by the schema.
        /// </summary>
        public FieldString USERID; public FieldString CHANNEL; public FieldString TITLE; public FieldMemo TEXT; public FieldString ORIGIN; public FieldString ORIGINKEY; public FieldString CLICKURL; public FieldDateTime CREATEDAT; public FieldDateTime SHOWNAT; public FieldDateTime READAT;
        public NOTIFICATION() { Name = "NOTIFICATION"; }

        public IndexBTree _USER_CREATED; public IndexBTree _ORIGIN_KEY;
        public override void InitFields()
        {
            // USERID is 20 characters here, wider than the 8-character user ids in the other
            // tables.
            USERID = String("USERID", 20);
            CHANNEL = String("CHANNEL", 20);
            TITLE = String("TITLE", 120);
            TEXT = Memo("TEXT");
            ORIGIN = String("ORIGIN", 40);
            ORIGINKEY = String("ORIGINKEY", 80);
            CLICKURL = String("CLICKURL", 250);
            CREATEDAT = DateTime("CREATEDAT");
            SHOWNAT = DateTime("SHOWNAT");
            READAT = DateTime("READAT");
        }
        public override void InitIndexes()
        {
            // Key is user first, then creation time, giving one user's notifications in
            // chronological order.
            _USER_CREATED = Index("USER_CREATED")._(USERID)._(CREATEDAT);
            // Finds notifications by origin process and origin key together, e.g. to check whether
            // one was already created for a given resource.
            _ORIGIN_KEY = Index("ORIGIN_KEY")._(ORIGIN)._(ORIGINKEY);
        }
    }
}
