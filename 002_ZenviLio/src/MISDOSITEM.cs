using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! De tabel dosiers       
    /*!
    Deze tabel bevat bestanden die bij een debiteurdossier horen. Een pdf kan bijv. toegevoegd worden aan debiteurdossier 007. De bestanden kunnen later door verschillende processen geraadpleegd worden.
     
    ID: automatisch opgebouwd
    DEBNR: het debiteurnummer
    USERID: het userid van de gebruiker die het dossier heeft aangemaakt
    REGDAT: De registratiedatum
    STATUS: 0=gewoon dossier, 1 = afgesloten dossier
    TYPE: 0 = handmatige bestandstoevoeging, 1 = pdf faktuur printopdracht
    FILEDATA: het bestand
    FILENAME: de bestandsnaam
    */
    public class MISDOSITEM : Table
    {
        /// <summary>
        /// MEMO, FILTER and KLEUR are not described in the header comment above.
        /// </summary>
        public FieldInteger ID; public FieldString DEBNR; public FieldShort STATUS; public FieldShort TYPE; public FieldDateTime REGDAT; public FieldString USERID; public FieldBlob FILEDATA; public FieldString FILENAME; public FieldMemo MEMO; public FieldBoolean FILTER; public FieldInteger KLEUR;
        public MISDOSITEM() { Name = "MISDOSITEM"; SetExportDebug(true); }
        
        public IndexBTree  _FILTER; public IndexBTree _DEBNR; public IndexBTree _ID;
        public override void InitFields()
        {
            ID = Integer("ID");
            DEBNR = String("DEBNR", 6);
            STATUS = Short("STATUS");
            TYPE = Short("TYPE");
            REGDAT = DateTime("REGDAT");
            USERID = String("USERID", 8);
            // The file content itself is stored in this blob column, so rows can be large.
            FILEDATA = Blob("FILEDATA", true);
            FILENAME = String("FILENAME", 80);
            MEMO = Memo("MEMO");
            FILTER = Boolean("FILTER");
            KLEUR = Integer("KLEUR");
        }
        public override void InitIndexes()
        {
            // Index name FILTER, but DEBNR leads the key, so it serves filtering within one
            // customer only.
            _FILTER = Index("FILTER")._(DEBNR)._(FILTER)._(STATUS);
            // Within a customer, files sort by registration date, then type and status.
            _DEBNR = Index("DEBNR")._(DEBNR)._(REGDAT)._(TYPE)._(STATUS);
            _ID = Index("ID")._(ID);
        }
    }
}
