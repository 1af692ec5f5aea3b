/*
 * Describes the FOUTEN table with its 25 columns and five indexes. The constructor sets the name
 * and an export filter on FOUTDAT. InitFields creates the columns, mixing fixed-length strings
 * with Memo columns that take no length. InitIndexes then builds the indexes from the field
 * members that InitFields has assigned.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FOUTEN : Table {
        public FieldDateTime FSDAT;
        public FieldDateTime FOUTDAT;
        public FieldString USERID;
        public FieldString BEDRIJF;
        public FieldInteger HASH;
        public FieldMemo CALLSTACK;
        public FieldString FOUTCLASS;
        public FieldMemo FOUTTXT;
        public FieldInteger GROEPNR;
        public FieldString WINVERSION;
        public FieldString WINUSER;
        public FieldString WINDOMAIN;
        public FieldMemo ERRORMSG;
        public FieldString PCNAAM;
        public FieldDateTime FSSTARTUP;
        public FieldDateTime FOUTEIND;
        public FieldInteger STATUS;
        public FieldMemo OPMERKING;
        public FieldString FOUTMETHOD;
        public FieldString ALTERNATE;
        public FieldMemo GROUPEDBY;
        public FieldLong KLANTVERS;
        public FieldMemo EXCTYPE;
        public FieldString PRODNAME;
        public FieldString BEDRIJFDEBNR;
        
        public IndexBTree _HASH;
        public IndexBTree _GROEPNR;
        public IndexBTree _BEDRFOUT;
        public IndexBTree _STATUS;
        public IndexBTree _BEDRIJFDEBNR;
        public FOUTEN() {
            this.Name="FOUTEN";
            this.SetExportDebug(false,5,"foutdat >= {0}");
        }
        
        public override void InitFields() {
            FSDAT = DateTime("FSDAT");
            FOUTDAT = DateTime("FOUTDAT");
            USERID = String("USERID",8);
            BEDRIJF = String("BEDRIJF",30);
            HASH = Integer("HASH");
            CALLSTACK = Memo("CALLSTACK");
            FOUTCLASS = String("FOUTCLASS",100);
            FOUTTXT = Memo("FOUTTXT");
            GROEPNR = Integer("GROEPNR");
            WINVERSION = String("WINVERSION",50);
            WINUSER = String("WINUSER",50);
            WINDOMAIN = String("WINDOMAIN",50);
            ERRORMSG = Memo("ERRORMSG");
            PCNAAM = String("PCNAAM",50);
            FSSTARTUP = DateTime("FSSTARTUP");
            FOUTEIND = DateTime("FOUTEIND");
            STATUS = Integer("STATUS");
            OPMERKING = Memo("OPMERKING");
            FOUTMETHOD = String("FOUTMETHOD",100);
            ALTERNATE = String("ALTERNATE",100);
            GROUPEDBY = Memo("GROUPEDBY");
            KLANTVERS = Long("KLANTVERS");
            EXCTYPE = Memo("EXCTYPE");
            PRODNAME = String("PRODNAME",50);
            BEDRIJFDEBNR = String("BEDRIJFDEBNR",6);
        }
        public override void InitIndexes() {
            // Rows with the same HASH sort by FOUTDAT in ascending order.
            _HASH = Index("HASH").@_(HASH).@_(FOUTDAT);
            _GROEPNR = Index("GROEPNR").@_(GROEPNR).@_(STATUS);
            // FOUTDAT is added through a lambda that reads it from the record, together with
            // Direction.DESC. Within one BEDRIJF and STATUS the latest FOUTDAT comes first, so a
            // row at 10:05 sorts before one at 09:30.
            _BEDRFOUT = Index("BEDRFOUT").@_(BEDRIJF).@_(STATUS).@_((IRecordValues r) => FOUTDAT[r], Direction.DESC);
            // This has the same descending FOUTDAT tail as BEDRFOUT but is led by STATUS alone, so
            // it orders rows across all BEDRIJF values.
            _STATUS = Index("STATUS").@_(STATUS).@_((IRecordValues r) => FOUTDAT[r], Direction.DESC);
            // This indexes the raw BEDRIJFDEBNR value, with none of the trimming or padding that
            // the FSAICREDITSLOG DEBNR index applies.
            _BEDRIJFDEBNR = Index("BEDRIJFDEBNR").@_(BEDRIJFDEBNR);
        }
    }
}
