using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! De MOBILE tabel
    /*!
    Deze tabel bevat alle mobiele apparaten die bij deze organisatie zijn aangemeld.  
    
    
    DEVICEID: het id van het device
    MACHINENAME: de computernaam van het mobile apparaat
    TIMESTAMP: het tijdstip waarop dit apparaat data via een webservice naar de server heeft verstuurd.
    USERID: het userid die bij dit apparaat ingelogd is, is niet verplicht.
    LIJNCOD: Scanner kan toegewezen worden aan een lijn
   */
   
    public class MOBILE : Table
    {
        /// <summary>
        /// DEVICEID, up to 100 characters, has no index; only TIMESTAMP is indexed.
        /// </summary>
        public FieldString DEVICEID; public FieldString MACHINENAME; public FieldDateTime TIMESTAMP; public FieldString USERID; public FieldString LIJNCOD;
        public MOBILE() { Name = "MOBILE"; }

        public IndexBTree _TIMESTAMP;
        public override void InitFields()
        {
            DEVICEID = String("DEVICEID", 100);
            // MACHINENAME allows only 20 characters, much shorter than DEVICEID.
            MACHINENAME = String("MACHINENAME", 20);
            TIMESTAMP = DateTime("TIMESTAMP");
            USERID = String("USERID", 8);
            LIJNCOD = String("LIJNCOD", 5);
        }
        public override void InitIndexes()
        {
            // Sorting on TIMESTAMP gives devices by their last contact via the webservice.
            _TIMESTAMP = Index("TIMESTAMP")._(TIMESTAMP);
        }
    }
}
