using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! De tabel acties
    /*!
    Acties zijn opmerkingen die kunnen zweven over de zelfbediening. Soms moeten zaken opgevolgd worden. Iemand moet dit doen of eventueel aandacht aan schenken. De evt. bestanden kunnen teruggevonden worden in de tabel acties.
     
     
     ID: auto increment.
     DOSITEMID: het BESTANDID lidnr van onderstaande tabel. Je krijgt dan het bestand waar de actie bij hoort.
     TYPE: 0 = betreft een opmerking, 1 = gaat over het bestand 
     STATUS: 0 = open ,1 = verloopt, 2 = afgesloten
     DEBNR: het debiteurnummer.
     REGDAT: registratiedatum.
     TODODAT: wanneer moet deze actie uitgevoerd worden? (rood kleurt bijv.)
     MEMO: de inhoud van de actie.
     EXECUSERID: de persoonsinit die het bericht moet opvolgen.
     EXECDAT: uitvoeringsdatum.
     RESULT: 0 = open actie, 1= afgehandeld, 2 = geannuleerd
     REGUSERID: de persoonsinit die het bericht heeft opgesteld.
    */
    public class MISACTIE : Table
    {
        /// <summary>
        /// Field meanings and codes for TYPE, STATUS and RESULT are listed in the header comment;
        /// DOSITEMID refers to the ID of a MISDOSITEM row.
        /// </summary>
        public FieldInteger ID; public FieldInteger DOSITEMID; public FieldShort TYPE; public FieldShort STATUS; public FieldString DEBNR; public FieldDateTime REGDAT; public FieldDate TODODAT; public FieldMemo MEMO; public FieldString EXECUSERID; public FieldDateTime EXECDAT; public FieldShort RESULT; public FieldString REGUSERID;
        public MISACTIE() { Name = "MISACTIE"; }

        public IndexBTree _DEBNR; public IndexBTree _EXECUSERID; public IndexBTree _DOSITEMID; public IndexBTree _ID;
        public override void InitFields()
        {
            ID = Integer("ID");
            DOSITEMID = Integer("DOSITEMID");
            TYPE = Short("TYPE");
            STATUS = Short("STATUS");
            // DEBNR is six characters wide here and in MISDOSITEM, so both tables hold the same
            // customer number format.
            DEBNR = String("DEBNR", 6);
            REGDAT = DateTime("REGDAT");
            TODODAT = Date("TODODAT");
            MEMO = Memo("MEMO");
            EXECUSERID = String("EXECUSERID", 8);
            EXECDAT = DateTime("EXECDAT");
            RESULT = Short("RESULT");
            REGUSERID = String("REGUSERID", 8);
        }
        public override void InitIndexes()
        {
            // Key order matters: lookups must supply DEBNR first, then may narrow by STATUS and
            // TYPE, e.g. all open items of one customer.
            _DEBNR = Index("DEBNR")._(DEBNR)._(STATUS)._(TYPE);
            _EXECUSERID = Index("EXECUSERID")._(EXECUSERID)._(TODODAT)._(STATUS)._(TYPE);
            // Lets the actions attached to one dossier file be found from that file's ID.
            _DOSITEMID = Index("DOSITEMID")._(DOSITEMID);
            _ID = Index("ID")._(ID);
        }
    }
}
