/*
 * Describes the FOTODOWN table to the Pelvirel data layer: the constructor sets its name, index
 * page size and export filter, InitFields creates each column with its type and, for strings, a
 * maximum length, and InitIndexes builds B-tree indexes from those columns. InitIndexes reads the
 * field members that InitFields assigns, so it needs InitFields to have run first, because until
 * then those members are null.
 */
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio
{
    public class FOTODOWN : Table {
        public FieldLong FOTODOWNKEY;
        public FieldString EXFOTOURL;
        public FieldDateTime FOTOLMOD;
        public FieldString FOTONAAM;
        public FieldDateTime DOWNLOAD;
        public FieldBoolean PARTIJLINK;
        public FieldInteger TRIES;
        public FieldString ERRORMSG;
        public FieldString FOTOID;
        public FieldString LEVCOD;
        public FieldString VEILCOD;
        public FieldBlob IMAGEBYTES;
        public FieldBoolean HASBYTES;
        public FieldDateTime DOWNTRY;
        public FieldBoolean LOGINERROR;
        public FieldString TEST;
        public FieldBoolean CREATEHISTPHOTO;
        
        public IndexBTree _FOTONAAM;
        public IndexBTree _FOTOID;
        public IndexBTree _VEILCOD;
        public IndexBTree _DOWNLOAD;
        public IndexBTree _EXFOTOURL;
        
        public FOTODOWN() {
            this.Name="FOTODOWN";
			// Of the five tables here, only this one sets an index page size.
			this.IndexPageSize = 1024;
            // The filter text names the DOWNLOAD column and leaves {0} as the place where a value
            // is formatted in.
            this.SetExportDebug(false,5,"download >= {0}");
        }
        
        public override Field[] GetPrimaryKey()  {
            return base.GetPrimaryKey( );
        }
        public override void InitFields() {
            FOTODOWNKEY = Long("FOTODOWNKEY");
            EXFOTOURL = String("EXFOTOURL",200);
            FOTOLMOD = DateTime("FOTOLMOD");
            FOTONAAM = String("FOTONAAM",50);
            DOWNLOAD = DateTime("DOWNLOAD");
            PARTIJLINK = Boolean("PARTIJLINK");
            TRIES = Integer("TRIES");
            ERRORMSG = String("ERRORMSG",200);
            FOTOID = String("FOTOID",30);
            LEVCOD = String("LEVCOD",6);
            VEILCOD = String("VEILCOD",6);
            IMAGEBYTES = Blob("IMAGEBYTES",true);
            HASBYTES = Boolean("HASBYTES");
            DOWNTRY = DateTime("DOWNTRY");
            LOGINERROR = Boolean("LOGINERROR");
            TEST = String("TEST",1);
            CREATEHISTPHOTO = Boolean("CREATEHISTPHOTO");
        }
        public override void InitIndexes() {
            _FOTONAAM = Index("FOTONAAM").@_(FOTONAAM);
            // Entries sort by LEVCOD first and by FOTOID within it, so FOTOID values are grouped
            // under each LEVCOD.
            _FOTOID = Index("FOTOID").@_(LEVCOD).@_(FOTOID);
            _VEILCOD = Index("VEILCOD").@_(VEILCOD).@_(FOTOID);
            _DOWNLOAD = Index("DOWNLOAD").@_(DOWNLOAD);
            // URL first, then LEVCOD, so the same EXFOTOURL stored for different LEVCOD values
            // gives separate, adjacent entries.
            _EXFOTOURL = Index("EXFOTOURL").@_(EXFOTOURL).@_(LEVCOD);
        }
    }
}
