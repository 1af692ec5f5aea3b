/*
 * Declares the VerdBosFust table. Each row pairs HoofdPartijNr and IngredientPartijNr with
 * BoeketOpdrachtNr, a FustCode and FustAantal, a Creatie time and SGartIndex. The key comes from a
 * GetPrimaryKey override on ID rather than from PrimaryKeyAndIndex, and InitIndexes adds three
 * B-tree indexes over the columns InitFields creates.
 */
namespace ZenviLio {
    public class VerdBosFust : Pelvirel.Data.Meta.Table<VerdBosFust> {
        public Pelvirel.Data.Meta.FieldLong ID;
        public Pelvirel.Data.Meta.FieldLong HoofdPartijNr;
        public Pelvirel.Data.Meta.FieldLong IngredientPartijNr;
        public Pelvirel.Data.Meta.FieldLong BoeketOpdrachtNr;
        public Pelvirel.Data.Meta.FieldString FustCode;
        public Pelvirel.Data.Meta.FieldInteger FustAantal;
        public Pelvirel.Data.Meta.FieldDateTime Creatie;
        public Pelvirel.Data.Meta.FieldInteger SGartIndex;
        public Pelvirel.Data.Meta.IndexBTree _ID;
        public Pelvirel.Data.Meta.IndexBTree _HoofdPartijNr;
        public Pelvirel.Data.Meta.IndexBTree _BoeketOpdrachtNr;
        public VerdBosFust() {
            Name = "VerdBosFust";
        }
        /// <summary>
        /// ID alone is the key. Because ID is made with Long rather than PrimaryKeyAndIndex, it
        /// gets its index separately through _ID.
        /// </summary>
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() {
            return new Pelvirel.Data.Meta.Field[] { ID };
        }
        public override void InitFields() {
            ID = base.Long("ID", id: 346);
            HoofdPartijNr = base.Long("HoofdPartijNr");
            IngredientPartijNr = base.Long("IngredientPartijNr");
            BoeketOpdrachtNr = base.Long("BoeketOpdrachtNr");
            FustCode = base.String("FustCode", 6);
            FustAantal = base.Integer("FustAantal");
            Creatie = base.DateTime("Creatie");
            SGartIndex = base.Integer("SGartIndex");
        }
        public override void InitIndexes() {
            _ID = base.Index("ID")._(ID);
            // Named HoofdPartijNr, but keyed on IngredientPartijNr, then SGartIndex.
            _HoofdPartijNr = base.Index("HoofdPartijNr")._(IngredientPartijNr)._(SGartIndex);
            // Named BoeketOpdrachtNr, but keyed on HoofdPartijNr, then IngredientPartijNr.
            _BoeketOpdrachtNr = base.Index("BoeketOpdrachtNr")._(HoofdPartijNr)._(IngredientPartijNr);
        }
    }
}
