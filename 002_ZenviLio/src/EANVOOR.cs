/*
 * Sets up the EANVOOR table with six columns and a single index. Unlike the other tables, it
 * extends the non-generic Table and defines no primary key or relations.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Linq;
using System;
using System.Linq;
using System.Linq.Expressions;
using Attribute = Pelvirel.Data.Meta.AttributeAttribute;

namespace ZenviLio {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pelvirel", "10000")]
    public class EANVOOR : Table {
        
        public FieldString EANCODE;
        
        public FieldString VOORCOD;
        
        public FieldString KOPER;
        
        public FieldString VERDDEBNR;
        
        public FieldDouble VERDBEDR;
        
        public FieldDouble VERDPERC;
        
        public IndexBTree _EANCODE;
        
        public EANVOOR() {
            this.Name = "EANVOOR";
        }
        
        public override void InitFields() {
            this.EANCODE = this.String("EANCODE", 13, null);
            this.VOORCOD = this.String("VOORCOD", 6, null);
            this.KOPER = this.String("KOPER", 30, null);
            this.VERDDEBNR = this.String("VERDDEBNR", 6, null);
            this.VERDBEDR = this.Double("VERDBEDR", 2, null);
            this.VERDPERC = this.Double("VERDPERC", 2, null);
        }
        
        public override void InitIndexes() {
            // Sorted by EANCODE, then by VOORCOD, so every row for one EANCODE sits together.
            // Several VOORCOD values per EANCODE are possible, and nothing here makes the pair
            // unique.
            this._EANCODE = this.Index("EANCODE").
                _(this.EANCODE, Direction.Ascending).
                _(this.VOORCOD, Direction.Ascending);
        }
    }
}
