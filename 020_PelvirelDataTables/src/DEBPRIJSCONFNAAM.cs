/*
 * Maps code/text pairs onto an int CODE and a string TEXT property. A single lookup, Seek_CODE,
 * selects the CODE order and then seeks by the integer code.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBPRIJSCONFNAAM : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBPRIJSCONFNAAM() : base(null) {
        }

        public DEBPRIJSCONFNAAM(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public int CODE { get => FieldGetI("CODE"); set => FieldPut("CODE", value); }
        public string TEXT { get => FieldGetC("TEXT"); set => FieldPut("TEXT", value); }

        public bool SetOrderFast_CODE() => this.SetOrderFast("CODE");

        /// <summary>
        /// Sets the CODE order first and passes the pair ("code", code) to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_CODE(int code)
        {
            SetOrderFast_CODE();
            return SeekIgnoreNullValues("code", code);
        }
    }
}
