/*
 * Maps the INSPIRATIEITEMS table. Each public field is a typed column handle that InitFields
 * creates, and InitIndexes then builds three single-column B-tree indexes from those handles. The
 * order matters: the index builders read the fields and would get null if InitIndexes ran before
 * InitFields. This class does not override GetPrimaryKey.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class INSPIRATIEITEMS : Table
    {
        public IndexBTree _KEY; // inspiratieidx
        public IndexBTree _DEBNR; // inspiratieidx
        public IndexBTree _DATECREATED; // inspiratieidx
        // 'KEY' [4]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldInteger KEY;
        
        // 'DEBNR' [6]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString DEBNR;
        
        // 'TITEL' [100]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString TITEL;
        
        // 'SUBTITEL' [150]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString SUBTITEL;
        
        // 'DESIGNER' [150]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString DESIGNER;
        
        // 'AFBEELDING' [30]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString AFBEELDING;
        
        // 'ARTIKELEN' [200]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString ARTIKELEN;
        
        // 'GELEGENHEID' [200]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldString GELEGENHEID;
        
        // 'SEIZOEN' [4]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldInteger SEIZOEN;
        
        // 'KLEUR' [4]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldInteger KLEUR;
        
        // 'MEMO' [10]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldMemo MEMO;

        // 'DATECREATED' [8]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldDateTime DATECREATED;
        
        // 'TYPE' [4]    000 001 001 000 000 00 0 000 0 000 000 000 000 000
        public FieldInteger TYPE;
        
        public INSPIRATIEITEMS() : base()
        {
            this.Name = "INSPIRATIEITEMS";
        }
        
        /// <summary>
        /// Only SEIZOEN, KLEUR, TYPE and MEMO get defaults (0, 0, 0 and an empty string). The other
        /// columns are created without a default or NotNull flag, and string lengths run from 6 for
        /// DEBNR up to 200 for ARTIKELEN and GELEGENHEID.
        /// </summary>
        public override void InitFields()
        {
            // 'KEY' [4]
            this.KEY = this.Integer("KEY");
            // 'DEBNR' [6]
            this.DEBNR = this.String("DEBNR", length: 6);
            // 'TITEL' [100]
            this.TITEL = this.String("TITEL", length: 100);
            // 'SUBTITEL' [150]
            this.SUBTITEL = this.String("SUBTITEL", length: 150);
            // 'DESIGNER' [150]
            this.DESIGNER = this.String("DESIGNER", length: 150);
            // 'AFBEELDING' [30]
            this.AFBEELDING = this.String("AFBEELDING", length: 30);
            // 'ARTIKELEN' [200]
            this.ARTIKELEN = this.String("ARTIKELEN", length: 200);
            // 'GELEGENHEID' [200]
            this.GELEGENHEID = this.String("GELEGENHEID", length: 200);
            // 'SEIZOEN' [4]
            this.SEIZOEN = this.Integer("SEIZOEN", @default: 0);
            // 'KLEUR' [4]
            this.KLEUR = this.Integer("KLEUR", @default: 0);
            // 'MEMO' [10]
            this.MEMO = this.Memo("MEMO", @default: string.Empty);
            // 'DATECREATED' [8]
            this.DATECREATED = this.DateTime("DATECREATED");
            // 'TYPE' [4]
            this.TYPE = this.Integer("TYPE", @default: 0);
        }
        
        /// <summary>
        /// None of the three indexes is marked unique, so as far as these definitions go, several
        /// rows may share a KEY, DEBNR or DATECREATED value.
        /// </summary>
        public override void InitIndexes()
        {
            _KEY = Index("KEY")
                ._(KEY);
            
            _DEBNR = Index("DEBNR")
                ._(DEBNR);
            
            // A B-tree on DATECREATED keeps rows ordered by that timestamp, which serves range
            // scans such as all items created after a given moment.
            _DATECREATED = Index("DATECREATED")
                ._(DATECREATED);
        }
    }
}
