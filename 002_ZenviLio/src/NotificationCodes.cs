using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! NotificationCodes
    /*!
    In deze tabel staan de (auto-)meldingscodes die naar TEKSTWINKEL worden gezonden.
     
     
    NotificationCode: pk text
    SplitsCod: 0-leeg, 1-splitsing op verkoopvleugel, 2-splitsing op vervoerwijze
    */
    
    public class NotificationCodes : Table<NotificationCodes>
    {
        /// <summary>
        /// This table derives from Table&lt;NotificationCodes&gt; and uses a real primary key
        /// field, unlike the older tables here.
        /// </summary>
        public FieldPrimaryKey ID; public FieldString NotificationCode; public FieldShort SplitsCod;
        public NotificationCodes() { Name = "NotificationCodes"; }
        
        public override void InitFields()
        {
            // PrimaryKeyAndIndex defines the key and its index together, which is why this class
            // has no InitIndexes.
            ID = PrimaryKeyAndIndex("ID");
            // Codes are at most four characters long.
            NotificationCode = String("NotificationCode", 4);
            // Codes follow the header comment: 0 no split, 1 split by sales wing, 2 split by
            // transport mode.
            SplitsCod = Short("SplitsCod");
        }
    }
}
