using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! De tabel MODINFO
    /*!
    Deze tabel bevat het softwarepakket dat deze organisatie kan gebruiken. Vroeger was dit EDWIN of COPERNICUS, nu is dit Magazijnmanager.
     
     
    LICTEXT: bevat naam software
    ACTIEF: heeft deze software een actieve licentie
    AANTAL: het maximum aantal gelijktijdige gebruikers 0 = onbeperkt
    DATE: de vervaldatum van de licentie, leeg = onbeperkt
    */
    
    public class MODINFO : Table
    {
        /// <summary>
        /// LICNR is not described in the header. AANTAL 0 means unlimited users and an empty DATE
        /// means no expiry, so checks must treat those as no limit.
        /// </summary>
        public FieldString LICTEXT; public FieldBoolean ACTIEF; public FieldInteger AANTAL; public FieldDate DATE; public FieldInteger LICNR;
        public MODINFO() { Name = "MODINFO"; }

        public IndexBTree __LICTEXT; public IndexBTree __LICNR;
        public override void InitFields()
        {
            LICTEXT = String("LICTEXT", 50);
            ACTIEF = Boolean("ACTIEF");
            AANTAL = Integer("AANTAL");
            DATE = Date("DATE");
            LICNR = Integer("LICNR");
        }
        public override void InitIndexes()
        {
            // The double-underscore names differ from the single-underscore convention of the
            // other tables.
            __LICTEXT = Index("LICTEXT")._(LICTEXT);
            __LICNR = Index("LICNR")._(LICNR);
        }
    }
}
