/*
 * Gives typed access to a log of per-debtor changes: user, registration timestamp, field name, and
 * old and new text values. Each property forwards to the base FieldGet/FieldPut helper for its
 * column. Three orders are offered: DEBNR, USERID and DEBUSER. Each Seek method selects its order
 * before calling SeekIgnoreNullValues with the name/value pairs it receives.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBLOG : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBLOG() : base(null) {
        }

        public DEBLOG(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public string USERID { get => FieldGetC("USERID"); set => FieldPut("USERID", value); }
        /// <summary>
        /// Read with the timestamp getter FieldGetTS and written as a DateTime.
        /// </summary>
        public DateTime REGDAT { get => FieldGetTS("REGDAT"); set => FieldPut("REGDAT", value); }
        public string VELD { get => FieldGetC("VELD"); set => FieldPut("VELD", value); }
        public string OUD { get => FieldGetC("OUD"); set => FieldPut("OUD", value); }
        public string NIEUW { get => FieldGetC("NIEUW"); set => FieldPut("NIEUW", value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        public bool SetOrderFast_USERID() => this.SetOrderFast("USERID");

        /// <summary>
        /// DEBUSER is an order name, not a column; Seek_DEBUSER pairs it with the keys debnr and
        /// userid.
        /// </summary>
        public bool SetOrderFast_DEBUSER() => this.SetOrderFast("DEBUSER");

        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr);
        }

        public bool Seek_USERID(SeekString userid)
        {
            SetOrderFast_USERID();
            return SeekIgnoreNullValues("userid", userid);
        }

        /// <summary>
        /// Leaving userid at its default passes null for it. For example, Seek_DEBUSER(d) sends
        /// ("debnr", d, "userid", null) to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_DEBUSER(SeekString debnr, SeekString? userid = default)
        {
            SetOrderFast_DEBUSER();
            return SeekIgnoreNullValues("debnr", debnr, "userid", userid);
        }
    }
}
